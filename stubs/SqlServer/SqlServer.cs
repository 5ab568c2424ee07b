// A stand-in for SQL Server, not SQL Server itself: it speaks the part of TDS that System.Data.SqlClient
// uses, on 127.0.0.1, and runs every statement on one in-memory SQLite database made from a schema file.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Data.Sqlite;
using static System.BitConverter;

namespace Stubs
{
	/// <summary>
	/// Serves one SQLite database to SqlClient connections, a thread each.
	/// </summary>
	public static class SqlServer
	{
		private static readonly DateTime epoch = new DateTime(1900, 1, 1);

		/// <summary>
		/// Serves on background threads; port 0 takes any free port. Returns the port.
		/// </summary>
		public static int Start(int port, string schemaFile)
		{
			SqliteConnection db = new SqliteConnection("Data Source=:memory:");
			db.Open();
			using (SqliteCommand cmd = db.CreateCommand())
			{
				// Statements run in SQLite's dialect, not SQL Server's; the only translation is
				// turning int identity(1,1) in the schema into integer.
				cmd.CommandText = File.ReadAllText(schemaFile).Replace("int identity(1,1)", "integer");
				cmd.ExecuteNonQuery();
			}
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			background(() =>
			{
				while (true)
				{
					Stream stream = listener.AcceptTcpClient().GetStream();
					background(() => serve(stream, db));
				}
			});
			return ((IPEndPoint)listener.LocalEndpoint).Port;
		}

		/// <summary>
		/// Arguments: port and schema file; serves until stopped.
		/// </summary>
		public static void Main(string[] args)
		{
			Console.WriteLine("listening on 127.0.0.1," + Start(int.Parse(args[0]), args[1]));
			Thread.Sleep(Timeout.Infinite);
		}

		private static void background(ThreadStart work)
		{
			new Thread(work) { IsBackground = true }.Start();
		}

		private static void serve(Stream stream, SqliteConnection db)
		{
			byte[] head = new byte[8];
			try
			{
				while (true)
				{
					MemoryStream message = new MemoryStream();
					do
					{
						stream.ReadExactly(head);
						byte[] payload = new byte[(head[2] << 8 | head[3]) - 8];
						stream.ReadExactly(payload);
						message.Write(payload);
					}
					while ((head[1] & 1) == 0);
					BinaryWriter w = new BinaryWriter(new MemoryStream());
					if (head[0] == 0x12)
					{
						w.Write(new byte[] { 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 16, 0, 0, 0, 0, 0, 2 });
					}
					else if (head[0] == 0x10)
					{
						w.Write(new byte[] { 0xE3, 8, 0, 7, 5, 9, 4, 0xD0, 0, 0x34, 0, 0xAD, 10, 0, 1, 0x74, 0, 0, 4, 0, 16, 0, 0, 0 });
						done(w, 0, 0);
					}
					else if (head[0] == 6)
					{
						done(w, 0x20, 0);
					}
					else
					{
						// All connections share this one in-memory database, one statement at a
						// time; unlike SQL Server, nothing outlives the process.
						lock (db)
						{
							execute(db, message.ToArray(), head[0] == 3, w);
						}
					}
					byte[] reply = ((MemoryStream)w.BaseStream).ToArray();
					for (int at = 0; at < reply.Length; at += 4088)
					{
						int n = Math.Min(4088, reply.Length - at);
						stream.Write(new byte[] { 4, (byte)(at + n == reply.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, 1, 0 });
						stream.Write(reply, at, n);
					}
				}
			}
			catch (IOException)
			{
			}
		}

		/// <summary>
		/// Runs a SQL batch, or an sp_executesql RPC with its parameters.
		/// </summary>
		private static void execute(SqliteConnection db, byte[] m, bool rpc, BinaryWriter w)
		{
			int p = ToInt32(m, 0);
			using (SqliteCommand cmd = db.CreateCommand())
			{
				if (!rpc)
				{
					cmd.CommandText = Encoding.Unicode.GetString(m, p, m.Length - p);
					p = m.Length;
				}
				else
				{
					p += (ToUInt16(m, p) == 0xFFFF ? 4 : 2 + ToUInt16(m, p) * 2) + 2;
				}
				for (int i = 0; p < m.Length; i++)
				{
					string name = Encoding.Unicode.GetString(m, p + 1, m[p] * 2);
					p += m[p] * 2 + 2;
					object value = readValue(m, ref p);
					if (i == 0)
					{
						cmd.CommandText = (string)value;
					}
					else if (i > 1)
					{
						cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
					}
				}
				try
				{
					result(cmd, w);
				}
				catch (Exception e)
				{
					// Errors carry SQLite's exception message and drop any output already written
					// for the batch, unlike SQL Server, which reports its own messages.
					w.BaseStream.SetLength(0);
					byte[] text = Encoding.Unicode.GetBytes(e.Message);
					w.Write((byte)0xAA);
					w.Write((short)(14 + text.Length));
					w.Write(50000);
					w.Write(new byte[] { 1, 16 });
					w.Write((short)e.Message.Length);
					w.Write(text);
					w.Write((short)0);
					w.Write(0);
					done(w, 2, 0);
				}
			}
		}

		/// <summary>
		/// Reads one parameter value after its status byte: INTN, DATETIMN or NVARCHAR (PLP when max).
		/// </summary>
		private static object readValue(byte[] m, ref int p)
		{
			byte type = m[p];
			if (type != 0xE7)
			{
				int length = m[p + 2];
				p += 3 + length;
				if (length == 0)
				{
					return null;
				}
				if (type == 0x6F)
				{
					return epoch.AddDays(ToInt32(m, p - 8)).AddTicks(ToUInt32(m, p - 4) * 100000L / 3);
				}
				return length == 8 ? ToInt64(m, p - 8) : length == 4 ? ToInt32(m, p - 4) : length == 2 ? ToInt16(m, p - 2) : m[p - 1];
			}
			MemoryStream text = new MemoryStream();
			if (ToUInt16(m, p + 1) != 0xFFFF)
			{
				int length = ToUInt16(m, p + 8);
				p += 10;
				if (length == 0xFFFF)
				{
					return null;
				}
				text.Write(m, p, length);
				p += length;
			}
			else if (ToInt64(m, p += 16) == -1)
			{
				return null;
			}
			else
			{
				for (int n; (n = ToInt32(m, p)) != 0; p += n)
				{
					text.Write(m, p += 4, n);
				}
				p += 4;
			}
			return Encoding.Unicode.GetString(text.ToArray());
		}

		/// <summary>
		/// Writes each result set with its columns typed as the schema declares them.
		/// </summary>
		private static void result(SqliteCommand cmd, BinaryWriter w)
		{
			using (SqliteDataReader r = cmd.ExecuteReader())
			{
				do
				{
					int count = r.FieldCount;
					if (count == 0)
					{
						continue;
					}
					byte[] types = new byte[count];
					w.Write((byte)0x81);
					w.Write((short)count);
					for (int i = 0; i < count; i++)
					{
						string declared = r.GetDataTypeName(i).ToLowerInvariant();
						// Types follow the declared name alone: names containing int go out as
						// four-byte GetInt32 values, names containing date as DateTime values, and
						// all else as text. So a bigint or decimal column reads back as int or
						// string, unlike SQL Server.
						types[i] = (byte)(declared.Contains("int") ? 0x26 : declared.Contains("date") ? 0x6F : 0xE7);
						w.Write(0);
						w.Write((short)1);
						w.Write(types[i] == 0xE7 ? new byte[] { 0xE7, 0x40, 0x1F, 9, 4, 0xD0, 0, 0x34 } : new byte[] { types[i], (byte)(types[i] == 0x26 ? 4 : 8) });
						w.Write((byte)r.GetName(i).Length);
						w.Write(Encoding.Unicode.GetBytes(r.GetName(i)));
					}
					long rows = 0;
					for (; r.Read(); rows++)
					{
						w.Write((byte)0xD1);
						for (int i = 0; i < count; i++)
						{
							if (r.IsDBNull(i))
							{
								w.Write(types[i] == 0xE7 ? new byte[] { 0xFF, 0xFF } : new byte[] { 0 });
							}
							else if (types[i] == 0x26)
							{
								w.Write((byte)4);
								w.Write(r.GetInt32(i));
							}
							else if (types[i] == 0x6F)
							{
								DateTime d = r.GetDateTime(i);
								w.Write((byte)8);
								w.Write((d.Date - epoch).Days);
								w.Write((uint)Math.Round(d.TimeOfDay.Ticks * 3 / 100000.0));
							}
							else
							{
								byte[] text = Encoding.Unicode.GetBytes(r.GetString(i));
								w.Write((ushort)text.Length);
								w.Write(text);
							}
						}
					}
					done(w, 0x11, rows);
				}
				while (r.NextResult());
				done(w, r.RecordsAffected < 0 ? 0 : 0x10, r.RecordsAffected);
			}
		}

		private static void done(BinaryWriter w, int status, long count)
		{
			w.Write((byte)0xFD);
			w.Write((short)status);
			w.Write((short)0);
			w.Write(Math.Max(count, 0));
		}
	}
}
