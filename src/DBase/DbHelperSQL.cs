using System.Data;
using System.Data.SqlClient;

namespace DBase
{
	/// <summary>
	/// Data-access helper for SQL Server: every statement runs on a new connection made from
	/// connectionString, with its values passed as parameters.
	/// </summary>
	public static class DbHelperSQL
	{
		/// <summary>
		/// Set by the host program before the first call.
		/// </summary>
		public static string connectionString;

		/// <summary>
		/// Runs a statement and returns the number of rows it affected.
		/// </summary>
		public static int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
		{
			using (SqlConnection connection = new SqlConnection(connectionString))
			{
				using (SqlCommand cmd = new SqlCommand(SQLString, connection))
				{
					cmd.Parameters.AddRange(cmdParms);
					connection.Open();
					return cmd.ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// Runs a query; closing the reader closes its connection.
		/// </summary>
		public static SqlDataReader ExecuteReader(string strSQL, params SqlParameter[] cmdParms)
		{
			SqlConnection connection = new SqlConnection(connectionString);
			SqlCommand cmd = new SqlCommand(strSQL, connection);
			cmd.Parameters.AddRange(cmdParms);
			try
			{
				connection.Open();
				return cmd.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch
			{
				connection.Close();
				throw;
			}
		}

		/// <summary>
		/// True when the count query gives more than 0.
		/// </summary>
		public static bool Exists(string strSql, params SqlParameter[] cmdParms)
		{
			using (SqlConnection connection = new SqlConnection(connectionString))
			{
				using (SqlCommand cmd = new SqlCommand(strSql, connection))
				{
					cmd.Parameters.AddRange(cmdParms);
					connection.Open();
					return System.Convert.ToInt32(cmd.ExecuteScalar()) > 0;
				}
			}
		}
	}
}
