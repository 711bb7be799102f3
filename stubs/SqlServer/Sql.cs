// Stand-in for SQL Server (TDS on 127.0.0.1, storage in SQLite): one session on a database file.
// Turns the T-SQL that the program's callers send into SQLite SQL and runs it; see TSql.cs for the translation.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
	/// <summary>The outcome of one statement: a result set (Rows) or a row count (Count, -1 for none).</summary>
	class Res
	{
		public string[] Names, Types;
		public List<object[]> Rows;
		public int Count = -1;
		public ushort Cmd;
	}

	partial class Sql : IDisposable
	{
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
		static readonly DateTime Base = new DateTime(1900, 1, 1);
		readonly SqliteConnection C;
		readonly Dictionary<string, object> Variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		readonly Dictionary<string, string> VariableTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		readonly HashSet<string> TableVariables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		Dictionary<string, string> Types;
		Dictionary<string, (string type, List<string> body)> Fn;
		public bool InTx;

		public Sql(string file)
		{
			C = new SqliteConnection("Data Source=" + file + ";Pooling=False;Default Timeout=30");
			C.Open();
			C.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
			C.CreateFunction("getdate", () => Canon(DateTime.Now, false));
			C.CreateFunction("tcast", (object x, string t) => Cast(x, t));
			C.CreateFunction("year", (object d) => Part("year", d));
			C.CreateFunction("month", (object d) => Part("month", d));
			C.CreateFunction("day", (object d) => Part("day", d));
			C.CreateFunction("datepart", (string p, object d) => Part(p, d));
			C.CreateFunction("dateadd", (string p, object n, object d) => DateAdd(p, n, d));
			C.CreateFunction("datediff", (string p, object a, object b) => DateDiff(p, a, b));
			Do("PRAGMA trusted_schema=1; PRAGMA foreign_keys=1; CREATE TABLE IF NOT EXISTS __functions(name TEXT PRIMARY KEY, type TEXT, body TEXT);" +
				" CREATE TABLE IF NOT EXISTS __coltypes(name TEXT PRIMARY KEY, type TEXT)");
		}

		public void Dispose() { C.Dispose(); }

		#region Transactions
		public void Begin() { if (!InTx) Do("BEGIN IMMEDIATE"); InTx = true; }
		public void Commit() { if (InTx) Do("COMMIT"); InTx = false; }
		public void Rollback() { if (InTx) Do("ROLLBACK"); InTx = false; }
		#endregion

		/// <summary>Runs a batch; pars are the typed RPC parameters (value, type name).</summary>
		public void Run(string text, Dictionary<string, (object v, string t)> pars, Action<Res> emit)
		{
			Variables.Clear(); VariableTypes.Clear();
			if (pars != null)
				foreach (var p in pars) { Variables[p.Key] = p.Value.v; VariableTypes[p.Key] = p.Value.t; }
			Load();
			try
			{
				foreach (var st in Split(Lex(text))) Exec(st, emit);
			}
			finally
			{
				foreach (var tv in TableVariables) Do("DROP TABLE IF EXISTS temp.\"" + tv + "\"");
				TableVariables.Clear();
			}
		}

		/// <summary>Reads the declared column types (tables, then typed view columns) and the scalar functions.</summary>
		void Load()
		{
			Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			Fn = new Dictionary<string, (string, List<string>)>(StringComparer.OrdinalIgnoreCase);
			foreach (var r in Query("SELECT p.name, p.type FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite%' AND substr(m.name, 1, 2) <> '__'" +
				" UNION ALL SELECT name, type FROM __coltypes").Rows)
				Types.TryAdd((string)r[0], Norm((string)r[1]));
			foreach (var r in Query("SELECT name, type, body FROM __functions").Rows)
				Fn[(string)r[0]] = ((string)r[1], Lex((string)r[2]));
		}

		void Exec(List<string> st, Action<Res> emit)
		{
			string u0 = U(st[0]), u1 = st.Count > 1 ? U(st[1]) : "";
			switch (u0)
			{
				case "DECLARE":
					if (U(st[2]) == "TABLE") { TableVariables.Add(st[1]); Do("CREATE TEMP TABLE \"" + st[1] + "\" (" + Cols(st, 4, st.Count - 1, false) + ")"); }
					else { Variables[st[1]] = null; VariableTypes[st[1]] = Norm(Name(st[2])); }
					return;
				case "SET":
					if (st[1][0] == '@') Assign(new List<string> { "SELECT" }.Concat(st.Skip(1)).ToList());
					return;
				case "SELECT":
					if (st.Count > 2 && st[1][0] == '@' && st[2] == "=") Assign(st);
					else emit(Query(Tr(st)));
					return;
				case "INSERT": Insert(st, emit); return;
				case "UPDATE":
				case "DELETE":
					var t = Tr(st);
					if (u0 == "DELETE" && u1 != "FROM") t.Insert(1, "FROM");
					emit(new Res { Count = Cmd(t).ExecuteNonQuery(), Cmd = (ushort)(u0 == "DELETE" ? 0xC4 : 0xC5) });
					return;
				case "CREATE":
				case "ALTER":
					Ddl(st, u0 == "ALTER", u1);
					Load();
					return;
				case "DROP":
					if (u1 == "FUNCTION") Do("DELETE FROM __functions WHERE name = '" + Name(st[^1]) + "'");
					else Cmd(Tr(st)).ExecuteNonQuery();
					Load();
					return;
				case "BEGIN": Begin(); return;
				case "COMMIT": Commit(); return;
				case "ROLLBACK": Rollback(); return;
			}
			throw new Exception("Incorrect syntax near '" + st[0] + "'.");
		}

		/// <summary>SELECT @a = x, @b = y FROM ... (and SET @a = x): keeps the last row's values.</summary>
		void Assign(List<string> st)
		{
			var vars = new List<string>();
			var q = new List<string> { "SELECT" };
			int end = Find(st, 1, st.Count, "FROM");
			foreach (var (a, b) in Parts(st, 1, end))
			{
				vars.Add(st[a]);
				if (q.Count > 1) q.Add(",");
				q.AddRange(st.GetRange(a + 2, b - a - 2));
			}
			q.AddRange(st.Skip(end));
			var r = Query(Tr(q));
			for (int i = 0; i < vars.Count; i++)
			{
				if (r.Rows.Count > 0) Variables[vars[i]] = r.Rows[^1][i];
				VariableTypes[vars[i]] = VariableTypes.GetValueOrDefault(vars[i]) ?? r.Types[i];
			}
		}

		/// <summary>INSERT, with LINQ to SQL's OUTPUT INSERTED.x [INTO @table] clause.</summary>
		void Insert(List<string> st, Action<Res> emit)
		{
			List<string> outCols = null;
			string into = null;
			int o = Find(st, 0, st.Count, "OUTPUT");
			if (o < st.Count)
			{
				int e = o + 1;
				outCols = new List<string>();
				for (; e < st.Count && U(st[e]) != "INTO" && U(st[e]) != "VALUES" && U(st[e]) != "SELECT" && U(st[e]) != "DEFAULT"; e++)
					if (st[e] != "," && st[e] != "." && U(st[e]) != "INSERTED") outCols.Add(st[e]);
				if (U(st[e]) == "INTO") into = st[++e];
				st.RemoveRange(o, (into != null ? e + 1 : e) - o);
			}
			var t = Tr(st);
			if (U(t[1]) != "INTO") t.Insert(1, "INTO");
			int n = Cmd(t).ExecuteNonQuery();
			if (outCols != null)
			{
				// Only the row with the last rowid is output. A multi-row INSERT therefore gives
				// one OUTPUT row here, where SQL Server gives one per inserted row.
				var sel = "SELECT " + string.Join(", ", outCols) + " FROM " + t[2] + " WHERE rowid = " + Cmd(Lex("SELECT last_insert_rowid()")).ExecuteScalar();
				if (into != null) Do("INSERT INTO \"" + into + "\" " + sel);
				else emit(Query(Tr(Lex(sel))));
			}
			emit(new Res { Count = n, Cmd = 0xC3 });
		}

		/// <summary>CREATE/ALTER of tables, views, functions and indexes.</summary>
		void Ddl(List<string> st, bool alter, string what)
		{
			int i = 2;
			if ((U(st[2]) == "DBO" || st[2] == "\"dbo\"") && st[3] == ".") i = 4;
			string name = Name(st[i]), q = "\"" + name + "\"";
			switch (what)
			{
				case "TABLE":
					string op = alter ? U(st[i + 1]) : "";
					if (!alter) Do("CREATE TABLE " + q + " (" + Cols(st, i + 2, Close(st, i + 1), st.Any(x => U(x) == "IDENTITY")) + ")");
					else if (op == "ADD" && U(st[i + 2]) != "CONSTRAINT")
						foreach (var (a, b) in Parts(st, i + 2, st.Count))
							Do("ALTER TABLE " + q + " ADD COLUMN " + Col(st.GetRange(a, b - a), false));
					else if (op == "DROP") Do("ALTER TABLE " + q + " DROP COLUMN \"" + Name(st[^1]) + "\"");
					// Date columns are kept in the stored date form, whatever writes them.
					var dates = Query("SELECT name, type FROM pragma_table_info('" + name + "') WHERE type LIKE '%date%'").Rows;
					foreach (var ev in new[] { "INSERT", "UPDATE" })
					{
						Do("DROP TRIGGER IF EXISTS \"" + name + "__" + ev + "\"");
						if (dates.Count > 0)
							Do("CREATE TRIGGER \"" + name + "__" + ev + "\" AFTER " + ev + " ON " + q + " BEGIN UPDATE " + q + " SET " +
								string.Join(", ", dates.Select(c => "\"" + c[0] + "\" = tcast(\"" + c[0] + "\", '" + c[1] + "')")) + " WHERE rowid = new.rowid; END");
					}
					return;
				case "VIEW":
					int s = Find(st, i, st.Count, "AS") + 1;
					var t = Tr(st.GetRange(s, st.Count - s));
					if (alter) Do("DROP VIEW IF EXISTS " + q);
					Do("CREATE VIEW " + q + " AS " + string.Join(" ", t));
					// Typed view columns: the first select's item types, blanks filled from the later UNION branches.
					var names = Query(Lex("SELECT * FROM " + q + " LIMIT 0")).Names;
					var types = new string[names.Length];
					for (int k = 0; k < t.Count; k++)
						if (U(t[k]) == "SELECT" && (k == 0 || U(t[k - 1]) == "ALL" || U(t[k - 1]) == "UNION"))
						{
							var it = Items(t, k);
							for (int c = 0; c < Math.Min(it.Count, types.Length); c++) types[c] ??= it[c];
						}
					for (int c = 0; c < names.Length; c++)
						if (types[c] != null && types[c] != "*")
							Do("INSERT OR REPLACE INTO __coltypes VALUES ('" + names[c].Replace("'", "''") + "', '" + types[c] + "')");
					return;
				case "FUNCTION":
					int r = Find(st, i, st.Count, "RETURNS"), rb = Find(st, r, st.Count, "RETURN");
					int e = st.FindLastIndex(x => U(x) == "END");
					Do("INSERT OR REPLACE INTO __functions VALUES ('" + name + "', '" + Norm(Name(st[r + 1])) + "', '" +
						string.Join(" ", st.GetRange(rb + 1, e - rb - 1)).Replace("'", "''") + "')");
					return;
			}
			Cmd(Tr(st.Where(x => U(x) != "CLUSTERED" && U(x) != "NONCLUSTERED").ToList())).ExecuteNonQuery();
		}

		/// <summary>Column and constraint list of CREATE TABLE / DECLARE @t TABLE, tokens a..b.</summary>
		string Cols(List<string> st, int a, int b, bool identity)
		{
			var res = new List<string>();
			foreach (var (x, y) in Parts(st, a, b))
			{
				var c = st.GetRange(x, y - x);
				int k = c.FindIndex(z => U(z) == "PRIMARY" || U(z) == "UNIQUE");
				if (U(c[0]) == "CONSTRAINT" || U(c[0]) == "PRIMARY" || U(c[0]) == "UNIQUE")
				{
					int f = c.FindIndex(z => U(z) == "FOREIGN");
					if (f >= 0) res.Add(string.Join(" ", Tr(c.GetRange(f, c.Count - f))));
					if (k < 0) continue;
					int p = c.IndexOf("(");
					res.Add((U(c[k]) == "UNIQUE" || identity ? "UNIQUE (" : "PRIMARY KEY (") +
						string.Join(", ", c.GetRange(p + 1, Close(c, p) - p - 1).Where(z => U(z) != "ASC" && U(z) != "DESC")) + ")");
				}
				else res.Add(Col(c, identity));
			}
			return string.Join(", ", res);
		}

		/// <summary>One column: the T-SQL type name stays the declared type; IDENTITY becomes SQLite's rowid alias.</summary>
		string Col(List<string> c, bool identity)
		{
			string type = Norm(Name(c[1])), s = "\"" + Name(c[0]) + "\" " + type;
			// The IDENTITY seed and increment are ignored: SQLite numbers from one in steps of
			// one, whereas SQL Server's IDENTITY(100, 5) starts at 100 and steps by 5.
			if (c.Any(x => U(x) == "IDENTITY")) return "\"" + Name(c[0]) + "\" integer PRIMARY KEY AUTOINCREMENT";
			if (type == "uniqueidentifier" || Text(type)) s += " COLLATE NOCASE";
			for (int i = 2; i < c.Count; i++)
			{
				string u = U(c[i]);
				if (u == "NOT") s += " NOT NULL";
				else if (u == "PRIMARY") s += identity ? " UNIQUE" : " PRIMARY KEY";
				else if (u == "UNIQUE") s += " UNIQUE";
				else if (u == "REFERENCES")
				{
					int e = c[i + 2] == "." ? i + 4 : i + 2;
					if (e < c.Count && c[e] == "(") e = Close(c, e) + 1;
					while (e + 2 < c.Count && U(c[e]) == "ON") e += U(c[e + 2]) == "SET" || U(c[e + 2]) == "NO" ? 4 : 3;
					s += " " + string.Join(" ", Tr(c.GetRange(i, e - i)));
					i = e - 1;
				}
				else if (u == "DEFAULT")
				{
					int e = c[i + 1] == "(" ? Close(c, i + 1) : c[i + 1] == "-" ? i + 2 : i + 1;
					s += " DEFAULT (" + string.Join(" ", Tr(c.GetRange(i + 1, e - i))) + ")";
					i = e;
				}
			}
			return s;
		}

		#region Running SQLite commands
		void Do(string sql) { Cmd(new List<string> { sql }).ExecuteNonQuery(); }

		/// <summary>A command with the batch's variables bound where the tokens name them.</summary>
		SqliteCommand Cmd(List<string> t)
		{
			var cmd = C.CreateCommand();
			cmd.CommandText = string.Join(" ", t);
			foreach (var x in t)
				if (x[0] == '@' && x.Length > 1 && !cmd.Parameters.Contains(x))
				{
					if (!Variables.TryGetValue(x, out var v)) throw new Exception("Must declare the scalar variable \"" + x + "\".");
					cmd.Parameters.AddWithValue(x, v ?? DBNull.Value);
				}
			return cmd;
		}

		Res Query(string sql) { return Query(new List<string> { sql }); }

		/// <summary>Runs a SELECT. A column's type is its declared type (table columns, also through views); else the
		/// type its select item names (CAST/CONVERT, function, operands); else the declared or view type of a column of
		/// that name; else the kind of value SQLite holds.</summary>
		Res Query(List<string> t)
		{
			var items = U(t[0]) == "SELECT" ? Items(t, 0) : null;
			if (items != null && items.Contains("*")) items = null;
			using var r = Cmd(t).ExecuteReader();
			var res = new Res { Names = new string[r.FieldCount], Types = new string[r.FieldCount], Rows = new List<object[]>(), Cmd = 0xC1 };
			for (int i = 0; i < r.FieldCount; i++)
			{
				res.Names[i] = r.GetName(i);
				string d = null;
				try { d = r.GetDataTypeName(i); } catch (Exception) { }
				res.Types[i] = d == "INTEGER" || d == "REAL" || d == "TEXT" || d == "BLOB" ? null : Norm(d);
				if (res.Types[i] == null && items != null && i < items.Count) res.Types[i] = items[i];
				if (res.Types[i] == null) res.Types[i] = Types?.GetValueOrDefault(res.Names[i]);
			}
			while (r.Read())
			{
				var row = new object[r.FieldCount];
				for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
				res.Rows.Add(row);
			}
			for (int i = 0; i < res.Types.Length; i++)
				res.Types[i] ??= res.Rows.Select(x => x[i]).FirstOrDefault(x => x != null) switch
				{
					long l => l == (int)l ? "int" : "bigint",
					double _ => "float",
					byte[] _ => "image",
					_ => "nvarchar"
				};
			res.Count = res.Rows.Count;
			return res;
		}
		#endregion

		#region Values: stored forms and built-ins
		static bool Text(string t) { return t != null && (t.Contains("char") || t.Contains("text") || t == "sysname"); }

		static string Norm(string d)
		{
			if (string.IsNullOrEmpty(d)) return null;
			d = d.ToLowerInvariant();
			int p = d.IndexOf('(');
			if (p >= 0) d = d.Substring(0, p).Trim();
			return d == "integer" ? "bigint" : d;
		}

		/// <summary>Days since 1900 and 1/300 s ticks of a datetime, as TDS sends them.</summary>
		public static (int days, long t300) Tds(DateTime d)
		{
			long t = (long)Math.Round((d - d.Date).Ticks * 3 / 100000.0, MidpointRounding.AwayFromZero);
			return ((d.Date - Base).Days, t);
		}

		/// <summary>The stored form of a datetime: text rounded as SQL Server keeps it (1/300 s, or minutes).</summary>
		public static string Canon(int days, long t300)
		{
			return Base.AddDays(days).AddMilliseconds(Math.Round(t300 * 10 / 3.0)).ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
		}

		public static string Canon(DateTime d, bool small)
		{
			if (small) d = Base.AddMinutes(Math.Round((d - Base).TotalMinutes, MidpointRounding.AwayFromZero));
			var (days, t) = Tds(d);
			return Canon(days, t);
		}

		public static DateTime Date(object v)
		{
			if (v is string s)
				return DateTime.TryParse(s, Inv, DateTimeStyles.None, out var d) ? d : DateTime.ParseExact(s, "yyyyMMdd", Inv);
			return Base.AddDays(Convert.ToDouble(v, Inv));
		}

		static object Cast(object x, string t)
		{
			if (x == null || x is DBNull) return null;
			switch (t)
			{
				case "bigint": case "int": case "smallint": case "tinyint":
					// A string is parsed as a number and truncated, so '1.5' gives 1 where SQL
					// Server raises a conversion error. No target size is checked either: 300 cast
					// to tinyint stays 300 here but overflows in SQL Server.
					return x is string s ? (long)double.Parse(s, Inv) : (long)Convert.ToDouble(x, Inv);
				case "bit": return Convert.ToDouble(x, Inv) != 0 ? 1L : 0L;
				// Every numeric type becomes a double, and the precision and scale are never
				// passed on. CAST(2.345 AS decimal(10,2)) therefore stays 2.345 here, whereas SQL
				// Server rounds it to 2.35 and keeps decimal and money exact.
				case "money": case "smallmoney": case "decimal": case "numeric": case "float": case "real":
					return Convert.ToDouble(x, Inv);
				case "datetime": case "smalldatetime": case "date": case "datetime2":
					// The time of day is kept for date, and datetime2 is rounded to 1/300 s. In
					// SQL Server, date holds no time and datetime2 keeps 100 ns steps by default.
					return Canon(Date(x), t == "smalldatetime");
				case "uniqueidentifier": return Guid.Parse((string)x).ToString().ToUpperInvariant();
				case "image": case "varbinary": case "binary": return x is string b ? System.Text.Encoding.Unicode.GetBytes(b) : x;
			}
			return Text(t) ? Convert.ToString(x, Inv) : x;
		}

		static object Part(string p, object d)
		{
			if (d == null || d is DBNull) return null;
			var x = Date(d);
			return (long)(Unit(p) switch { 'y' => x.Year, 'M' => x.Month, 'd' => x.Day, 'h' => x.Hour, 'm' => x.Minute, 's' => x.Second, 'w' => (int)x.DayOfWeek + 1, _ => x.DayOfYear });
		}

		static char Unit(string p)
		{
			switch (p.ToLowerInvariant())
			{
				case "year": case "yy": case "yyyy": return 'y';
				case "month": case "mm": case "m": return 'M';
				case "day": case "dd": case "d": return 'd';
				case "hour": case "hh": return 'h';
				case "minute": case "mi": case "n": return 'm';
				case "second": case "ss": case "s": return 's';
				case "weekday": case "dw": return 'w';
			}
			// Any other unit, such as week or quarter, falls back to day of year in Part and to
			// days in DateAdd. So DATEADD(week, 1, d) adds one day here and seven days in SQL
			// Server.
			return 'j';
		}

		static object DateAdd(string p, object n, object d)
		{
			if (d == null || d is DBNull || n == null || n is DBNull) return null;
			var x = Date(d);
			int k = Convert.ToInt32(n, Inv);
			x = Unit(p) switch { 'y' => x.AddYears(k), 'M' => x.AddMonths(k), 'h' => x.AddHours(k), 'm' => x.AddMinutes(k), 's' => x.AddSeconds(k), _ => x.AddDays(k) };
			return Canon(x, false);
		}

		static object DateDiff(string p, object a, object b)
		{
			if (a == null || a is DBNull || b == null || b is DBNull) return null;
			DateTime x = Date(a), y = Date(b);
			// Hours, minutes and seconds count whole elapsed units, whereas SQL Server counts the
			// boundaries crossed. From 10:59 to 11:01 gives 0 hours here and 1 hour in SQL Server.
			return Unit(p) switch
			{
				'y' => y.Year - x.Year,
				'M' => (y.Year - x.Year) * 12L + y.Month - x.Month,
				'h' => (long)(y - x).TotalHours,
				'm' => (long)(y - x).TotalMinutes,
				's' => (long)(y - x).TotalSeconds,
				_ => (long)(y.Date - x.Date).TotalDays
			};
		}
		#endregion
	}
}
