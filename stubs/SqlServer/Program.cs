// Stand-in for SQL Server: speaks TDS (7.3, as SQL Server 2008) on 127.0.0.1 to SqlClient and LINQ to SQL,
// and keeps the data in SQLite files (Microsoft.Data.Sqlite).
//   dotnet SqlServer.dll [--port N]                 serve (default port 14330)
//   dotnet SqlServer.dll --init <dbfile> <script>   build a fresh database file from a T-SQL script (batches split on GO)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServer
{
	/// <summary>
	/// Serves TDS on the loopback address, starting one background thread for each accepted
	/// connection. Each Tds object reads a client's packets, dispatches on the message type and
	/// buffers its reply tokens until Send writes them back in packets. The data lives in the
	/// SQLite files that Sql opens. The --init form builds such a file by running a script's
	/// GO-separated batches in order, and stops with exit code 1 at the first batch that fails.
	/// </summary>
	static class Program
	{
		static int Main(string[] args)
		{
			if (args.Length == 3 && args[0] == "--init")
			{
				File.Delete(args[1]);
				using var db = new Sql(args[1]);
				foreach (var b in Regex.Split(File.ReadAllText(args[2]), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
					if (b.Trim() != "")
						try { db.Run(b, null, r => { }); }
						catch (Exception e) { Console.Error.WriteLine(e.Message + "\n in: " + b.Trim()); return 1; }
				return 0;
			}
			int port = args.Length == 2 && args[0] == "--port" ? int.Parse(args[1]) : 14330;
			var l = new TcpListener(IPAddress.Loopback, port);
			l.Start();
			Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
			while (true)
			{
				var c = l.AcceptTcpClient();
				new Thread(() => new Tds(c).Serve()) { IsBackground = true }.Start();
			}
		}
	}

	/// <summary>One client connection: TDS messages in, tokens out.</summary>
	class Tds
	{
		static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
		readonly TcpClient Client;
		readonly Stream S;
		readonly MemoryStream O = new MemoryStream();
		readonly BinaryWriter W;
		int PacketSize = 4096;
		Sql Db;

		public Tds(TcpClient c) { Client = c; S = c.GetStream(); W = new BinaryWriter(O); }

		public void Serve()
		{
			try
			{
				while (true)
				{
					var (type, status, d) = Read();
					if ((status & 0x18) != 0 && Db != null)
					{
						if ((status & 0x08) != 0) Db.Rollback();
						Env(18, new byte[0], new byte[0]);
					}
					switch (type)
					{
						case 0x12: PreLogin(); break;
						case 0x10: Login(d); break;
						case 0x01: Exec(Encoding.Unicode.GetString(d, BitConverter.ToInt32(d, 0), d.Length - BitConverter.ToInt32(d, 0)), null, false); break;
						case 0x03: Rpc(d); break;
						case 0x0E: TransactionManager(d); break;
						case 0x06: Done(0xFD, 0x20, 0, 0); break;
					}
					Send();
				}
			}
			catch (Exception e) when (e is IOException || e is EndOfStreamException || e is SocketException) { }
			finally { Db?.Dispose(); Client.Close(); }
		}

		#region Packets
		byte[] Fill(int n)
		{
			var b = new byte[n];
			for (int o = 0, k; o < n; o += k)
				if ((k = S.Read(b, o, n - o)) <= 0) throw new EndOfStreamException();
			return b;
		}

		(byte, byte, byte[]) Read()
		{
			var m = new MemoryStream();
			byte type = 0, status = 0;
			for (bool first = true; ; first = false)
			{
				var h = Fill(8);
				type = h[0];
				if (first) status = h[1];
				m.Write(Fill((h[2] << 8 | h[3]) - 8));
				if ((h[1] & 1) != 0) return (type, status, m.ToArray());
			}
		}

		void Send()
		{
			var d = O.ToArray();
			int max = PacketSize - 8, id = 1, o = 0;
			do
			{
				int n = Math.Min(max, d.Length - o);
				S.Write(new byte[] { 4, (byte)(o + n >= d.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, (byte)id++, 0 });
				S.Write(d, o, n);
				o += n;
			} while (o < d.Length);
			O.SetLength(0);
		}
		#endregion

		#region Login
		void PreLogin()
		{
			// VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS; then their data.
			W.Write(new byte[] { 0, 0, 26, 0, 6, 1, 0, 32, 0, 1, 2, 0, 33, 0, 1, 3, 0, 34, 0, 0, 4, 0, 34, 0, 1, 0xFF,
				10, 0, 0x06, 0x40, 0, 0, 2, 0, 0 });
		}

		/// <summary>
		/// No user name or password is checked, so any login succeeds once the database file opens,
		/// unlike SQL Server, which authenticates the login. The file comes from the login record;
		/// when that is empty, the database name plus .mdf is used, or master.mdf.
		/// </summary>
		void Login(byte[] d)
		{
			string Str(int p) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, p), BitConverter.ToUInt16(d, p + 2) * 2);
			int size = BitConverter.ToInt32(d, 8);
			string file = Str(82), name = Str(68);
			if (file == "") file = (name == "" ? "master" : name) + ".mdf";
			file = file.Replace('\\', '/');
			try { Db = new Sql(file); }
			catch (Exception e)
			{
				Error("Cannot open database \"" + file + "\". " + e.Message, 4060);
				Done(0xFD, 2, 0, 0);
				return;
			}
			if (size >= 512 && size <= 32767) PacketSize = size;
			Env(1, Ucs2(Path.GetFileNameWithoutExtension(file)), Ucs2("master"));
			Env(7, Collation, new byte[0]);
			Env(4, Ucs2(PacketSize.ToString()), Ucs2("4096"));
			var prog = Ucs2("Microsoft SQL Server");
			W.Write((byte)0xAD);
			W.Write((ushort)(1 + 4 + prog.Length + 1 + 4));
			W.Write(new byte[] { 1, 0x73, 0x0B, 0x00, 0x03 });
			W.Write((byte)(prog.Length / 2));
			W.Write(prog);
			W.Write(new byte[] { 10, 0, 0x06, 0x40 });
			Done(0xFD, 0, 0, 0);
		}
		#endregion

		#region Requests
		/// <summary>Transaction manager request: begin (5), commit (7), rollback (8).</summary>
		void TransactionManager(byte[] d)
		{
			int req = BitConverter.ToUInt16(d, BitConverter.ToInt32(d, 0));
			// Every transaction gets the descriptor 1, unlike SQL Server, which hands out a
			// distinct one for each transaction.
			var id = BitConverter.GetBytes(1L);
			try
			{
				if (req == 5) { Db.Begin(); Env(8, id, new byte[0]); }
				else if (req == 7) { Db.Commit(); Env(9, new byte[0], id); }
				else if (req == 8) { Db.Rollback(); Env(10, new byte[0], id); }
				Done(0xFD, 0, 0, 0);
			}
			catch (Exception e) { Error(e.Message); Done(0xFD, 2, 0, 0); }
		}

		/// <summary>RPC: sp_executesql with its statement, declarations and typed parameters.</summary>
		void Rpc(byte[] d)
		{
			var r = new BinaryReader(new MemoryStream(d, BitConverter.ToInt32(d, 0), d.Length - BitConverter.ToInt32(d, 0)), Encoding.Unicode);
			int n = r.ReadUInt16();
			string proc = n == 0xFFFF ? "#" + r.ReadUInt16() : new string(r.ReadChars(n));
			r.ReadUInt16();
			var ps = new List<(string name, string type, object v)>();
			while (r.BaseStream.Position < r.BaseStream.Length) ps.Add(Param(r));
			// Any procedure other than sp_executesql gets error 2812 and is not run, unlike SQL
			// Server, which runs its other procedures.
			if (proc != "#10" && !proc.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase))
			{
				Error("Could not find stored procedure '" + proc + "'.", 2812);
				Done(0xFE, 2, 0, 0);
				return;
			}
			var pars = new Dictionary<string, (object, string)>(StringComparer.OrdinalIgnoreCase);
			for (int i = 2; i < ps.Count; i++) pars[ps[i].name] = (ps[i].v, ps[i].type);
			Exec((string)ps[0].v, pars, true);
		}

		void Exec(string sql, Dictionary<string, (object, string)> pars, bool rpc)
		{
			byte tok = rpc ? (byte)0xFF : (byte)0xFD;
			try
			{
				Db.Run(sql, pars, res =>
				{
					if (res.Rows != null) Rows(res);
					Done(tok, (ushort)(res.Count >= 0 ? 0x11 : 1), res.Cmd, res.Count);
				});
				if (rpc) { W.Write((byte)0x79); W.Write(0); }
				Done(rpc ? (byte)0xFE : (byte)0xFD, 0, 0, 0);
			}
			catch (Exception e)
			{
				Error(e.Message);
				Done(rpc ? (byte)0xFE : (byte)0xFD, 2, 0, 0);
			}
		}

		/// <summary>One RPC parameter: name, the SQL Server type name, and the value in its stored form.</summary>
		static (string, string, object) Param(BinaryReader r)
		{
			string name = new string(r.ReadChars(r.ReadByte()));
			r.ReadByte();
			byte ty = r.ReadByte();
			switch (ty)
			{
				case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:
					{
						int len = r.ReadByte(), n = r.ReadByte();
						string t = ty switch
						{
							0x24 => "uniqueidentifier", 0x68 => "bit", 0x6D => "float", 0x6E => "money",
							0x6F => len == 4 ? "smalldatetime" : "datetime",
							_ => len == 1 ? "tinyint" : len == 2 ? "smallint" : len == 4 ? "int" : "bigint"
						};
						if (n == 0) return (name, t, null);
						object v = ty switch
						{
							0x24 => new Guid(r.ReadBytes(16)).ToString().ToUpperInvariant(),
							0x6D => n == 4 ? r.ReadSingle() : r.ReadDouble(),
							0x6E => n == 4 ? r.ReadInt32() / 10000.0 : ((long)r.ReadInt32() << 32 | r.ReadUInt32()) / 10000.0,
							0x6F => n == 4 ? Sql.Canon(r.ReadUInt16(), r.ReadUInt16() * 18000L) : Sql.Canon(r.ReadInt32(), r.ReadUInt32()),
							_ => n == 1 ? r.ReadByte() : n == 2 ? r.ReadInt16() : n == 4 ? r.ReadInt32() : r.ReadInt64()
						};
						return (name, t, v is float f ? (double)f : v is string || v is double ? v : (object)Convert.ToInt64(v));
					}
				case 0x6A: case 0x6C:
					{
						r.ReadBytes(2);
						byte scale = r.ReadByte();
						int n = r.ReadByte();
						if (n == 0) return (name, "decimal", null);
						bool neg = r.ReadByte() == 0;
						var b = new byte[16];
						r.Read(b, 0, n - 1);
						// Decimal parameters are handed on as double, not as the exact decimal
						// values that SQL Server keeps.
						return (name, "decimal", (double)new decimal(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4), BitConverter.ToInt32(b, 8), neg, scale));
					}
				case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
					{
						int max = r.ReadUInt16();
						if (ty != 0xA5 && ty != 0xAD) r.ReadBytes(5);
						byte[] b;
						if (max == 0xFFFF) b = Plp(r);
						else { int n = r.ReadUInt16(); b = n == 0xFFFF ? null : r.ReadBytes(n); }
						return Bytes(name, ty, b);
					}
				case 0x63: case 0x23: case 0x22:
					{
						r.ReadInt32();
						if (ty != 0x22) r.ReadBytes(5);
						int n = r.ReadInt32();
						return Bytes(name, ty, n == -1 ? null : r.ReadBytes(n));
					}
			}
			throw new NotSupportedException("Parameter type 0x" + ty.ToString("X2") + " is not supported.");
		}

		static (string, string, object) Bytes(string name, byte ty, byte[] b)
		{
			if (ty == 0xA5 || ty == 0xAD || ty == 0x22) return (name, "image", b);
			var s = b == null ? null : (ty == 0xA7 || ty == 0xAF || ty == 0x23 ? Encoding.Latin1 : Encoding.Unicode).GetString(b);
			return (name, ty == 0x63 || ty == 0x23 ? "ntext" : "nvarchar", s);
		}

		static byte[] Plp(BinaryReader r)
		{
			if (r.ReadUInt64() == ulong.MaxValue) return null;
			var m = new MemoryStream();
			for (uint n; (n = r.ReadUInt32()) != 0;) m.Write(r.ReadBytes((int)n));
			return m.ToArray();
		}
		#endregion

		#region Tokens
		static byte[] Ucs2(string s) { return Encoding.Unicode.GetBytes(s); }

		void Env(byte type, byte[] nv, byte[] ov)
		{
			bool chars = type == 1 || type == 4;
			W.Write((byte)0xE3);
			W.Write((ushort)(3 + nv.Length + ov.Length));
			W.Write(type);
			W.Write((byte)(chars ? nv.Length / 2 : nv.Length)); W.Write(nv);
			W.Write((byte)(chars ? ov.Length / 2 : ov.Length)); W.Write(ov);
		}

		void Done(byte tok, ushort status, ushort cmd, long count)
		{
			W.Write(tok); W.Write(status); W.Write(cmd); W.Write(count);
		}

		void Error(string msg, int number = 50000)
		{
			msg = Regex.Replace(msg, @"^SQLite Error \d+: '(.*)'\.$", "$1", RegexOptions.Singleline);
			var m = Ucs2(msg);
			W.Write((byte)0xAA);
			W.Write((ushort)(4 + 1 + 1 + 2 + m.Length + 1 + 1 + 4));
			W.Write(number); W.Write((byte)1); W.Write((byte)16);
			W.Write((ushort)msg.Length); W.Write(m);
			W.Write((byte)0); W.Write((byte)0); W.Write(1);
		}

		/// <summary>COLMETADATA and ROWs, each column in the SQL Server type that its type name says.</summary>
		void Rows(Res res)
		{
			int k = res.Types.Length;
			var plp = new bool[k];
			W.Write((byte)0x81);
			W.Write((ushort)k);
			for (int i = 0; i < k; i++)
			{
				string t = res.Types[i];
				W.Write(0); W.Write((ushort)1);
				switch (t)
				{
					case "uniqueidentifier": W.Write(new byte[] { 0x24, 16 }); break;
					case "bigint": W.Write(new byte[] { 0x26, 8 }); break;
					case "int": W.Write(new byte[] { 0x26, 4 }); break;
					case "smallint": W.Write(new byte[] { 0x26, 2 }); break;
					case "tinyint": W.Write(new byte[] { 0x26, 1 }); break;
					case "bit": W.Write(new byte[] { 0x68, 1 }); break;
					// Decimal and numeric columns go out as money, so with four decimal places.
					// Date and datetime2 columns go out as datetime. SQL Server sends each of
					// these in its own type.
					case "money": case "smallmoney": case "decimal": case "numeric": W.Write(new byte[] { 0x6E, 8 }); break;
					case "float": case "real": W.Write(new byte[] { 0x6D, 8 }); break;
					case "smalldatetime": W.Write(new byte[] { 0x6F, 4 }); break;
					case "datetime": case "date": case "datetime2": W.Write(new byte[] { 0x6F, 8 }); break;
					case "ntext": case "text": case "image": case "varbinary": case "binary":
						bool img = t[0] != 'n' && t[0] != 't';
						W.Write(img ? (byte)0x22 : (byte)0x63); W.Write(int.MaxValue - (img ? 0 : 1));
						if (!img) W.Write(Collation);
						W.Write((byte)1); W.Write((ushort)1); W.Write(Ucs2("t"));
						res.Types[i] = img ? "image" : "ntext";
						break;
					// Every other type name, char and varchar included, goes out as nvarchar. It
					// switches to the unlimited form when any value in that column is longer than
					// 4000 characters.
					default:
						plp[i] = res.Rows.Exists(r => r[i] != null && Convert.ToString(r[i], System.Globalization.CultureInfo.InvariantCulture).Length > 4000);
						W.Write((byte)0xE7); W.Write((ushort)(plp[i] ? 0xFFFF : 8000)); W.Write(Collation);
						res.Types[i] = "nvarchar";
						break;
				}
				var name = Ucs2(res.Names[i]);
				W.Write((byte)(name.Length / 2)); W.Write(name);
			}
			foreach (var row in res.Rows)
			{
				W.Write((byte)0xD1);
				for (int i = 0; i < k; i++) Value(res.Types[i], plp[i], row[i]);
			}
		}

		void Value(string t, bool plp, object v)
		{
			var inv = System.Globalization.CultureInfo.InvariantCulture;
			if (v == null)
			{
				if (t == "nvarchar") { if (plp) W.Write(ulong.MaxValue); else W.Write((ushort)0xFFFF); }
				else W.Write((byte)0);
				return;
			}
			switch (t)
			{
				case "uniqueidentifier":
					W.Write((byte)16); W.Write(v is byte[] g ? g : Guid.Parse((string)v).ToByteArray()); return;
				case "bigint": W.Write((byte)8); W.Write(Convert.ToInt64(v, inv)); return;
				case "int": W.Write((byte)4); W.Write(Convert.ToInt32(v, inv)); return;
				case "smallint": W.Write((byte)2); W.Write(Convert.ToInt16(v, inv)); return;
				case "tinyint": W.Write((byte)1); W.Write(Convert.ToByte(v, inv)); return;
				case "bit": W.Write((byte)1); W.Write((byte)(Convert.ToDouble(v, inv) != 0 ? 1 : 0)); return;
				case "money": case "smallmoney": case "decimal": case "numeric":
					long m = (long)Math.Round(Convert.ToDecimal(v, inv) * 10000);
					W.Write((byte)8); W.Write((int)(m >> 32)); W.Write((uint)m); return;
				case "float": case "real": W.Write((byte)8); W.Write(Convert.ToDouble(v, inv)); return;
				case "smalldatetime":
					var (sdays, st) = Sql.Tds(Sql.Date(Sql.Canon(Sql.Date(v), true)));
					W.Write((byte)4); W.Write((ushort)sdays); W.Write((ushort)(st / 18000)); return;
				case "datetime": case "date": case "datetime2":
					var (days, t300) = Sql.Tds(Sql.Date(v));
					W.Write((byte)8); W.Write(days); W.Write((uint)t300); return;
				case "ntext": case "image":
					var b = v as byte[] ?? (t == "image" ? Encoding.UTF8 : Encoding.Unicode).GetBytes(Convert.ToString(v, inv));
					W.Write((byte)16); W.Write(new byte[24]); W.Write(b.Length); W.Write(b); return;
			}
			var s = Ucs2(v is byte[] x ? Encoding.Unicode.GetString(x) : Convert.ToString(v, inv));
			if (!plp) { W.Write((ushort)s.Length); W.Write(s); return; }
			W.Write((ulong)s.Length);
			if (s.Length > 0) { W.Write(s.Length); W.Write(s); }
			W.Write(0);
		}
		#endregion
	}
}
