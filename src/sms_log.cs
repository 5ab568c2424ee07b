using System.Data.SqlClient;
using DBase;

namespace Model
{
    /// <summary>
    /// Static entry point for the text-message log; callers need no instance.
    /// </summary>
    public static class sms_log
    {
        public static void add(string userName, string content, string sms_log_FaSongChengGong, string sms_log_ChePai, string sms_log_ShouJiHao)
        {
        }
    }
}
