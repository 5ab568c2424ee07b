/*
 * Writes one row into sms_log per call; the five given strings go in under the column of the same
 * name, and addtime takes DateTime.Now at the moment of the insert.
 */
using System;
using System.Data.SqlClient;
using DBase;

namespace Model
{
    public static class sms_log
    {
        public static void add(string userName, string content, string sms_log_FaSongChengGong, string sms_log_ChePai, string sms_log_ShouJiHao)
        {
            // The values travel as parameters, so quotes or other SQL characters in them need no
            // escaping.
            DbHelperSQL.ExecuteSql("insert into sms_log(userName,content,sms_log_FaSongChengGong,sms_log_ChePai,sms_log_ShouJiHao,addtime) values(@userName,@content,@sms_log_FaSongChengGong,@sms_log_ChePai,@sms_log_ShouJiHao,@addtime)",
                new SqlParameter("@userName", userName), new SqlParameter("@content", content), new SqlParameter("@sms_log_FaSongChengGong", sms_log_FaSongChengGong),
                new SqlParameter("@sms_log_ChePai", sms_log_ChePai), new SqlParameter("@sms_log_ShouJiHao", sms_log_ShouJiHao), new SqlParameter("@addtime", DateTime.Now));
        }
    }
}
