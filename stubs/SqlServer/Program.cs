// Stand-in for SQL Server, which can't be had here. Started as `SqlServer PORT SCRIPT.sql...`, it runs the
// scripts into one SQLite database and listens on 127.0.0.1:PORT, speaking the part of TDS 7.4 that
// System.Data.SqlClient sends for HR_Sysytem: PRELOGIN (no encryption), LOGIN7 (any login is let in),
// SQL batches and sp_executesql calls with NVARCHAR parameters. The SQL goes on to SQLite as it is, and
// every column comes back as NVARCHAR.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
	internal static class Program
	{
		private static readonly byte[] collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

		private static SqliteConnection db = new SqliteConnection("Data Source=:memory:");

		private static void Main(string[] args)
		{
			db.Open();
			for (int i = 1; i < args.Length; i++)
			{
				SqliteCommand command = db.CreateCommand();
				command.CommandText = File.ReadAllText(args[i]);
				command.ExecuteNonQuery();
			}
			TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
			listener.Start();
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() =>
				{
					try
					{
						Serve(client.GetStream());
					}
					catch (IOException)
					{
					}
				}).Start();
			}
		}

		private static void Serve(NetworkStream stream)
		{
			byte[] header = new byte[8];
			MemoryStream message = new MemoryStream();
			while (stream.ReadAtLeast(header, 8, false) == 8)
			{
				byte[] payload = new byte[(header[2] << 8 | header[3]) - 8];
				stream.ReadExactly(payload);
				message.Write(payload);
				if ((header[1] & 1) == 0)
				{
					continue;
				}
				byte[] data = message.ToArray();
				message.SetLength(0);
				MemoryStream response = new MemoryStream();
				BinaryWriter writer = new BinaryWriter(response);
				switch (header[0])
				{
					case 0x12:
						// PRELOGIN: version 15.0.2000, encryption not supported.
						writer.Write(new byte[] { 0x00, 0x00, 0x0B, 0x00, 0x06, 0x01, 0x00, 0x11, 0x00, 0x01, 0xFF, 0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00, 0x02 });
						break;
					case 0x10:
						// LOGIN7: database, collation and packet size, then LOGINACK for TDS 7.4.
						EnvChange(writer, 1, Name("db_a7f3af_hrdata"), Name(""));
						EnvChange(writer, 7, new byte[] { 5 }.Concat(collation).ToArray(), new byte[] { 0 });
						EnvChange(writer, 4, Name("4096"), Name("4096"));
						byte[] program = Name("SqlServer");
						writer.Write((byte)0xAD);
						writer.Write((ushort)(program.Length + 9));
						writer.Write(new byte[] { 0x01, 0x74, 0x00, 0x00, 0x04 });
						writer.Write(program);
						writer.Write(new byte[] { 0x0F, 0x00, 0x07, 0xD0 });
						Done(writer, 0, 0);
						break;
					case 0x01:
						// SQL batch, after its headers.
						int headers = BitConverter.ToInt32(data, 0);
						Execute(writer, Encoding.Unicode.GetString(data, headers, data.Length - headers), new List<KeyValuePair<string, string>>());
						break;
					case 0x03:
						// RPC sp_executesql: the statement, the parameters' declaration, then each parameter.
						int position = BitConverter.ToInt32(data, 0);
						ushort procedure = BitConverter.ToUInt16(data, position);
						position += (procedure == 0xFFFF ? 4 : 2 + procedure * 2) + 2;
						List<KeyValuePair<string, string>> parameters = new List<KeyValuePair<string, string>>();
						while (position < data.Length)
						{
							string name = Encoding.Unicode.GetString(data, position + 1, data[position] * 2);
							position += 1 + data[position] * 2 + 9;
							ushort length = BitConverter.ToUInt16(data, position);
							position += 2 + (length == 0xFFFF ? 0 : length);
							parameters.Add(new KeyValuePair<string, string>(name, length == 0xFFFF ? null : Encoding.Unicode.GetString(data, position - length, length)));
						}
						Execute(writer, parameters[0].Value, parameters.GetRange(2, parameters.Count - 2));
						break;
				}
				Send(stream, response.ToArray());
			}
			stream.Close();
		}

		private static void Execute(BinaryWriter writer, string sql, List<KeyValuePair<string, string>> parameters)
		{
			lock (db)
			{
				try
				{
					SqliteCommand command = db.CreateCommand();
					command.CommandText = sql;
					foreach (KeyValuePair<string, string> parameter in parameters)
					{
						command.Parameters.AddWithValue(parameter.Key, (object)parameter.Value ?? DBNull.Value);
					}
					using SqliteDataReader reader = command.ExecuteReader();
					bool more;
					do
					{
						long rows = 0;
						if (reader.FieldCount > 0)
						{
							writer.Write((byte)0x81);
							writer.Write((ushort)reader.FieldCount);
							for (int i = 0; i < reader.FieldCount; i++)
							{
								writer.Write(0);
								writer.Write((ushort)1);
								writer.Write((byte)0xE7);
								writer.Write((ushort)8000);
								writer.Write(collation);
								writer.Write(Name(reader.GetName(i)));
							}
							for (; reader.Read(); rows++)
							{
								writer.Write((byte)0xD1);
								for (int i = 0; i < reader.FieldCount; i++)
								{
									byte[] value = reader.IsDBNull(i) ? new byte[0] : Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture));
									writer.Write((ushort)(reader.IsDBNull(i) ? 0xFFFF : value.Length));
									writer.Write(value);
								}
							}
						}
						more = reader.NextResult();
						// Only rows returned are counted, so an INSERT or UPDATE reports 0, unlike
						// SQL Server, which reports the rows it affected.
						Done(writer, more ? 0x11 : 0x10, rows);
					}
					while (more);
				}
				catch (SqliteException exception)
				{
					// On an error the reply built so far is dropped and a single error with number
					// 50000 is sent, whatever the SQLite error. SQL Server sends the real error
					// number and keeps results it has already produced.
					writer.BaseStream.SetLength(0);
					byte[] message = Encoding.Unicode.GetBytes(exception.Message);
					writer.Write((byte)0xAA);
					writer.Write((ushort)(message.Length + 14));
					writer.Write(50000);
					writer.Write(new byte[] { 1, 16 });
					writer.Write((ushort)(message.Length / 2));
					writer.Write(message);
					writer.Write(new byte[] { 0, 0 });
					writer.Write(1);
					Done(writer, 0x02, 0);
				}
			}
		}

		private static byte[] Name(string text)
		{
			byte[] name = new byte[1 + text.Length * 2];
			name[0] = (byte)text.Length;
			Encoding.Unicode.GetBytes(text, 0, text.Length, name, 1);
			return name;
		}

		private static void EnvChange(BinaryWriter writer, byte type, byte[] newValue, byte[] oldValue)
		{
			writer.Write((byte)0xE3);
			writer.Write((ushort)(1 + newValue.Length + oldValue.Length));
			writer.Write(type);
			writer.Write(newValue);
			writer.Write(oldValue);
		}

		private static void Done(BinaryWriter writer, int status, long rows)
		{
			writer.Write((byte)0xFD);
			writer.Write((ushort)status);
			writer.Write((ushort)0xC1);
			writer.Write(rows);
		}

		private static void Send(NetworkStream stream, byte[] data)
		{
			byte id = 1;
			for (int offset = 0; offset == 0 || offset < data.Length; offset += 4088)
			{
				int length = Math.Min(4088, data.Length - offset);
				bool last = offset + length == data.Length;
				stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, id++, 0 });
				stream.Write(data, offset, length);
			}
		}
	}
}
