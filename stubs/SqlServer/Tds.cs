// Stand-in for Microsoft SQL Server (which cannot run here): the part of the TDS protocol that
// the programs' System.Data.SqlClient uses, served on 127.0.0.1, with the statements run on
// SQLite by Engine. Start: mono SqlServerStandIn.exe <port> <sqlite file> <script.sql>...
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.Error.WriteLine("usage: SqlServerStandIn <port> <sqlite file> [script.sql...]");
				return 2;
			}
			string[] scripts = new string[args.Length - 2];
			Array.Copy(args, 2, scripts, 0, scripts.Length);
			Engine.CreateDatabase(args[1], scripts);
			var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
			listener.Start();
			Console.WriteLine("listening on 127.0.0.1:" + args[0]);
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() => new Session(client, new Engine(args[1])).Run()) { IsBackground = true }.Start();
			}
		}
	}

	/// <summary>One client connection: reads TDS messages and answers them.</summary>
	internal class Session
	{
		private const byte TabularResult = 0x04;
		private readonly TcpClient _client;
		private readonly Stream _stream;
		private readonly Engine _engine;
		private readonly byte[] _descriptor = new byte[8];

		public Session(TcpClient client, Engine engine)
		{
			_client = client;
			_stream = client.GetStream();
			_engine = engine;
		}

		public void Run()
		{
			try
			{
				byte type, status;
				byte[] message;
				while (ReadMessage(out type, out status, out message))
				{
					var reply = new Writer();
					// Both reset flags only roll back the open transaction here. SQL Server also
					// resets the session's state, and with the second flag it keeps the
					// transaction.
					if ((status & 0x08) != 0 || (status & 0x10) != 0)
					{
						_engine.Rollback();
						reply.EnvChange(18, new byte[] { 0 }, new byte[] { 0 });
					}
					switch (type)
					{
						case 0x12: PreLogin(reply); break;
						case 0x10: Login(reply); break;
						case 0x01: Batch(reply, Encoding.Unicode.GetString(message, HeadersLength(message), message.Length - HeadersLength(message))); break;
						case 0x03: Rpc(reply, message); break;
						case 0x0E: Transaction(reply, message); break;
						case 0x06: reply.Done(0x20, 0, 0); break;
						default: reply.Error("unsupported TDS message " + type); reply.Done(0x02, 0, 0); break;
					}
					Send(reply.ToArray());
				}
			}
			catch (IOException) { }
			catch (ObjectDisposedException) { }
			finally
			{
				_engine.Dispose();
				_client.Close();
			}
		}

		private bool ReadMessage(out byte type, out byte status, out byte[] message)
		{
			var body = new MemoryStream();
			type = 0;
			status = 0;
			byte[] header = new byte[8];
			do
			{
				if (!ReadExactly(header, 8)) { message = null; return false; }
				type = header[0];
				status = (byte)(status | header[1]);
				int length = (header[2] << 8) | header[3];
				byte[] part = new byte[length - 8];
				if (!ReadExactly(part, part.Length)) { message = null; return false; }
				body.Write(part, 0, part.Length);
			} while ((header[1] & 0x01) == 0);
			message = body.ToArray();
			return true;
		}

		private bool ReadExactly(byte[] buffer, int count)
		{
			int read = 0;
			while (read < count)
			{
				int n = _stream.Read(buffer, read, count - read);
				if (n <= 0) return false;
				read += n;
			}
			return true;
		}

		private void Send(byte[] data)
		{
			const int size = 4096;
			int offset = 0;
			byte packetId = 1;
			do
			{
				int chunk = Math.Min(size - 8, data.Length - offset);
				bool last = offset + chunk >= data.Length;
				var packet = new byte[chunk + 8];
				packet[0] = TabularResult;
				packet[1] = (byte)(last ? 1 : 0);
				packet[2] = (byte)((chunk + 8) >> 8);
				packet[3] = (byte)(chunk + 8);
				packet[6] = packetId++;
				Buffer.BlockCopy(data, offset, packet, 8, chunk);
				_stream.Write(packet, 0, packet.Length);
				offset += chunk;
			} while (offset < data.Length);
			_stream.Flush();
		}

		private static int HeadersLength(byte[] message)
		{
			return message.Length >= 4 ? BitConverter.ToInt32(message, 0) : 0;
		}

		private static void PreLogin(Writer reply)
		{
			// Options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator.
			byte[][] values = { new byte[] { 16, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
			int offset = values.Length * 5 + 1;
			for (int i = 0; i < values.Length; i++)
			{
				reply.Byte((byte)i);
				reply.UInt16BE(offset);
				reply.UInt16BE(values[i].Length);
				offset += values[i].Length;
			}
			reply.Byte(0xFF);
			foreach (byte[] v in values) reply.Bytes(v);
		}

		private static void Login(Writer reply)
		{
			// Every login succeeds without its credentials being read, and the database is always
			// reported as master. SQL Server checks the login and moves to the requested database.
			reply.EnvChange(1, Writer.BVarChar("master"), Writer.BVarChar("master"));
			reply.EnvChange(7, Writer.Collation, new byte[] { 0 });
			// The packet size is always 4096, the fixed size Send uses, whatever size the client
			// asked for.
			reply.EnvChange(4, Writer.BVarChar("4096"), Writer.BVarChar("4096"));
			var ack = new Writer();
			ack.Byte(1);
			ack.Bytes(new byte[] { 0x74, 0, 0, 0x04 });
			ack.BVarCharRaw("Microsoft SQL Server");
			ack.Bytes(new byte[] { 16, 0, 0x07, 0xD0 });
			reply.Byte(0xAD);
			reply.UInt16(ack.Length);
			reply.Bytes(ack.ToArray());
			reply.Done(0, 0, 0);
		}

		private void Batch(Writer reply, string text)
		{
			_engine.Run(text, reply);
		}

		private void Rpc(Writer reply, byte[] message)
		{
			int pos = HeadersLength(message);
			int length = BitConverter.ToUInt16(message, pos);
			pos += 2;
			if (length == 0xFFFF)
			{
				reply.Error("procedure ids are not supported");
				reply.Done(0x02, 0, 0);
				return;
			}
			// Only the procedure name reaches the engine. The option flags and parameters that
			// follow it in the message are never read, while SQL Server binds them.
			_engine.Run(Encoding.Unicode.GetString(message, pos, length * 2), reply, true);
		}

		private void Transaction(Writer reply, byte[] message)
		{
			int pos = HeadersLength(message);
			int request = BitConverter.ToUInt16(message, pos);
			byte[] none = new byte[0];
			// Only begin, commit and rollback requests act. Other transaction requests get a bare
			// DONE, and the isolation level and name sent with a begin are ignored.
			if (request == 5)
			{
				_engine.Begin();
				BitConverter.GetBytes(DateTime.Now.Ticks).CopyTo(_descriptor, 0);
				reply.EnvChange(8, Writer.BVarByte(_descriptor), new byte[] { 0 });
			}
			else if (request == 7 || request == 8)
			{
				if (request == 7) _engine.Commit(); else _engine.Rollback();
				reply.EnvChange((byte)(request == 7 ? 9 : 10), new byte[] { 0 }, Writer.BVarByte(_descriptor));
			}
			reply.Done(0, 0, 0);
		}
	}

	/// <summary>Builds the tokens of a tabular result.</summary>
	internal class Writer
	{
		// LCID 1033, case-insensitive; as an ENVCHANGE value it goes with its length byte.
		private static readonly byte[] CollationBytes = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
		public static readonly byte[] Collation = BVarByte(CollationBytes);
		private readonly MemoryStream _buffer = new MemoryStream();

		public int Length { get { return (int)_buffer.Length; } }
		public byte[] ToArray() { return _buffer.ToArray(); }
		public void Byte(byte b) { _buffer.WriteByte(b); }
		public void Bytes(byte[] b) { _buffer.Write(b, 0, b.Length); }
		public void UInt16(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
		public void UInt16BE(int v) { Byte((byte)(v >> 8)); Byte((byte)v); }
		public void Int32(int v) { Bytes(BitConverter.GetBytes(v)); }
		public void Int64(long v) { Bytes(BitConverter.GetBytes(v)); }

		public void BVarCharRaw(string s) { Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

		public static byte[] BVarChar(string s)
		{
			var w = new Writer();
			w.BVarCharRaw(s);
			return w.ToArray();
		}

		public static byte[] BVarByte(byte[] b)
		{
			var w = new Writer();
			w.Byte((byte)b.Length);
			w.Bytes(b);
			return w.ToArray();
		}

		public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
		{
			Byte(0xE3);
			UInt16(1 + newValue.Length + oldValue.Length);
			Byte(type);
			Bytes(newValue);
			Bytes(oldValue);
		}

		/// <summary>While set, Done writes DONEINPROC (the statements of an RPC).</summary>
		public bool InProc;

		public void Done(int status, int command, long rows)
		{
			DoneToken(InProc ? (byte)0xFF : (byte)0xFD, status, command, rows);
		}

		public void DoneToken(byte token, int status, int command, long rows)
		{
			Byte(token);
			UInt16(status);
			UInt16(command);
			Int64(rows);
		}

		public void Error(string message)
		{
			var body = new Writer();
			body.Int32(50000);
			body.Byte(1);
			body.Byte(16);
			body.UInt16(message.Length);
			body.Bytes(Encoding.Unicode.GetBytes(message));
			body.BVarCharRaw("127.0.0.1");
			body.BVarCharRaw("");
			body.Int32(1);
			Byte(0xAA);
			UInt16(body.Length);
			Bytes(body.ToArray());
		}

		/// <summary>COLMETADATA and the ROW tokens of one result set.</summary>
		public void ResultSet(IList<Column> columns, IList<object[]> rows)
		{
			Byte(0x81);
			UInt16(columns.Count);
			foreach (Column c in columns)
			{
				Int32(0);
				UInt16(0x0001 | 0x0008);
				// Columns of any type not listed are sent as nvarchar(max), and decimals always
				// with precision 38, whatever the source column declares.
				switch (c.Type)
				{
					case ColumnType.Int: Byte(0x26); Byte(c.Size); break;
					case ColumnType.Bit: Byte(0x68); Byte(1); break;
					case ColumnType.Float: Byte(0x6D); Byte(8); break;
					case ColumnType.Decimal: Byte(0x6A); Byte(17); Byte(38); Byte(c.Scale); break;
					case ColumnType.DateTime: Byte(0x6F); Byte(8); break;
					default: Byte(0xE7); UInt16(0xFFFF); Bytes(CollationBytes); break;
				}
				BVarCharRaw(c.Name);
			}
			foreach (object[] row in rows)
			{
				Byte(0xD1);
				for (int i = 0; i < columns.Count; i++) Value(columns[i], row[i]);
			}
		}

		private void Value(Column c, object v)
		{
			if (v == null)
			{
				if (c.Type == ColumnType.Text) Bytes(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF });
				else Byte(0);
				return;
			}
			switch (c.Type)
			{
				case ColumnType.Int:
					Byte(c.Size);
					if (c.Size == 4) Int32((int)Convert.ToInt64(v)); else Int64(Convert.ToInt64(v));
					return;
				case ColumnType.Bit:
					Byte(1);
					Byte((byte)(Engine.ToBool(v) ? 1 : 0));
					return;
				case ColumnType.Float:
					Byte(8);
					Bytes(BitConverter.GetBytes(Convert.ToDouble(v)));
					return;
				case ColumnType.Decimal:
					decimal d = Math.Round(Convert.ToDecimal(v), c.Scale, MidpointRounding.AwayFromZero);
					for (int i = 0; i < c.Scale; i++) d *= 10;
					int[] bits = decimal.GetBits(Math.Abs(decimal.Truncate(d)));
					Byte(17);
					Byte((byte)(d < 0 ? 0 : 1));
					Int32(bits[0]); Int32(bits[1]); Int32(bits[2]); Int32(0);
					return;
				case ColumnType.DateTime:
					DateTime t = (DateTime)v;
					Byte(8);
					Int32((t.Date - new DateTime(1900, 1, 1)).Days);
					Int32((int)Math.Round(t.TimeOfDay.TotalMilliseconds * 0.3));
					return;
				default:
					byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
					Int64(text.Length);
					if (text.Length > 0) { Int32(text.Length); Bytes(text); }
					Int32(0);
					return;
			}
		}
	}

	internal enum ColumnType { Text, Int, Bit, Float, Decimal, DateTime }

	internal class Column
	{
		public string Name;
		public ColumnType Type;
		public byte Size = 4;
		public byte Scale;
		public bool Typed;
	}
}
