/*
 * Runs the model end to end against whatever database args[0] names. It inserts client 1, number
 * C-001, directly through DbHelperSQL, then calls exists for a stored number and an unstored one.
 * It loads the client back by id, writes one manager log and one SMS log, and then prints both log
 * tables.
 */
using System;
using System.Data.SqlClient;
using DBase;
using Model;

namespace Example
{
	/// <summary>
	/// Does the host program's part: sets the connection string (the one argument), stores a client,
	/// then uses the model's lookups and logs.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			// This must come first, because every DbHelperSQL call builds its connection from this
			// string; with no argument, args[0] throws.
			DbHelperSQL.connectionString = args[0];
			DbHelperSQL.ExecuteSql("insert into sys_clients(id,Clients_Number,Clients_Name,Clients_ChePai,Clients_addtime,Clients_ZuiXinLiCheng) values(@id,@number,@name,@plate,@added,@mileage)",
				new SqlParameter("@id", 1), new SqlParameter("@number", "C-001"), new SqlParameter("@name", "Li Wei"),
				new SqlParameter("@plate", "A-12345"), new SqlParameter("@added", DateTime.Today), new SqlParameter("@mileage", 42000));
			Console.WriteLine("exists C-001: " + new sys_clients().exists("C-001") + "; exists C-999: " + new sys_clients().exists("C-999"));
			sys_clients client = new sys_clients().Get(1);
			Console.WriteLine("client: " + string.Join(" | ", client.id, client.Clients_Number, client.Clients_Name, client.Clients_ChePai, client.Clients_addtime, client.Clients_ZuiXinLiCheng));
			manager_log.add("admin", "stored client C-001");
			sms_log.add("admin", "Your car is due for service", "1", "A-12345", "13800000000");
			print("select * from manager_log");
			print("select * from sms_log");
		}

		private static void print(string sql)
		{
			using (SqlDataReader reader = DbHelperSQL.ExecuteReader(sql))
			{
				while (reader.Read())
				{
					// The array is sized per row from FieldCount, so any table's columns print,
					// joined with " | ".
					object[] values = new object[reader.FieldCount];
					reader.GetValues(values);
					Console.WriteLine(string.Join(" | ", values));
				}
			}
		}
	}
}
