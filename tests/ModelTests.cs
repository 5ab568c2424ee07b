/*
 * Tests the model's client lookup, exists check and log writers over SqlClient against the
 * in-process server from Stubs. The static constructor runs once before the first test. It starts
 * the server on a free port, points DbHelperSQL at it and inserts client 5, which the lookup and
 * exists tests then read. logsKeepTheirValues expects exactly one row in each log table, so
 * nothing else in the run may add log rows.
 */
using System;
using System.Data.SqlClient;
using DBase;
using Model;
using Stubs;
using Xunit;

namespace Model.Tests
{
	/// <summary>
	/// The model's jobs against the SQL Server stand-in, started in-process with src/schema.sql.
	/// </summary>
	public class ModelTests
	{
		/// <summary>
		/// The value has whole seconds only, so it compares equal after the server's round trip,
		/// which keeps time of day in 1/300-second steps.
		/// </summary>
		private static readonly DateTime added = new DateTime(2026, 5, 6, 7, 8, 9);

		static ModelTests()
		{
			// The schema path climbs four levels from the test build output to reach src.
			int port = SqlServer.Start(0, AppContext.BaseDirectory + "../../../../src/schema.sql");
			DbHelperSQL.connectionString = "Data Source=127.0.0.1," + port + ";User ID=sa;Password=sa";
			DbHelperSQL.ExecuteSql("insert into sys_clients(id,Clients_Number,Clients_Name,Clients_addtime,Clients_BaoYangShiJian,Clients_ZuiXinLiCheng) values(@id,@number,@name,@added,@serviced,@mileage)",
				new SqlParameter("@id", 5), new SqlParameter("@number", "C-005"), new SqlParameter("@name", "王芳"),
				new SqlParameter("@added", added), new SqlParameter("@serviced", added.AddDays(30)), new SqlParameter("@mileage", 12000));
		}

		[Fact]
		public void getLoadsStoredClientWithDefaultsForNullColumns()
		{
			sys_clients client = new sys_clients().Get(5);
			Assert.Equal(new object[] { 5, "C-005", "王芳", added, added.AddDays(30), 12000 },
				new object[] { client.id, client.Clients_Number, client.Clients_Name, client.Clients_addtime, client.Clients_BaoYangShiJian, client.Clients_ZuiXinLiCheng });
			// Columns left out of the insert are expected back as null for strings and
			// DateTime.MinValue for a date.
			Assert.Equal(new object[] { null, null, DateTime.MinValue },
				new object[] { client.Clients_telephone, client.Clients_BaoYangLiCheng, client.Clients_XiaCiNianShenShiJian });
			Assert.Null(new sys_clients().Get(404));
		}

		[Fact]
		public void existsByClientNumber()
		{
			Assert.True(new sys_clients().exists("C-005"));
			Assert.False(new sys_clients().exists("C-404"));
		}

		[Fact]
		public void logsKeepTheirValues()
		{
			manager_log.add("admin", "stored C-005");
			sms_log.add("admin", "service due", "1", "A-12345", "13800000000");
			Assert.Equal("admin|stored C-005", readRow("select userName, content, addtime from manager_log"));
			Assert.Equal("admin|service due|1|A-12345|13800000000", readRow("select userName, content, sms_log_FaSongChengGong, sms_log_ChePai, sms_log_ShouJiHao, addtime from sms_log"));
		}

		/// <summary>
		/// The one row's values but the last, joined, after checking that the last (addtime) is now.
		/// </summary>
		private static string readRow(string sql)
		{
			using (SqlDataReader reader = DbHelperSQL.ExecuteReader(sql))
			{
				Assert.True(reader.Read());
				object[] values = new object[reader.FieldCount];
				reader.GetValues(values);
				Assert.InRange((DateTime)values[values.Length - 1], DateTime.Now.AddMinutes(-1), DateTime.Now);
				// A second row, for example from another add call, fails here.
				Assert.False(reader.Read());
				return string.Join("|", values[..^1]);
			}
		}
	}
}
