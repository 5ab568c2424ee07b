/*
 * Writes one row into manager_log per call, storing the given user name and content with
 * DateTime.Now, the local clock at insert time, as addtime.
 */
using System;
using System.Data.SqlClient;
using DBase;

namespace Model
{
    public static class manager_log
    {
        public static void add(string userName, string content)
        {
            DbHelperSQL.ExecuteSql("insert into manager_log(userName,content,addtime) values(@userName,@content,@addtime)",
                new SqlParameter("@userName", userName), new SqlParameter("@content", content), new SqlParameter("@addtime", DateTime.Now));
        }
    }
}
