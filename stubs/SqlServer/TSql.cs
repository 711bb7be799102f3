// Stand-in for SQL Server (TDS on 127.0.0.1, storage in SQLite): T-SQL to SQLite SQL, on tokens.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServer
{
	partial class Sql
	{
		static readonly Regex TokRx = new Regex(@"\s+|--[^\n]*|/\*.*?\*/|N?'(?:[^']|'')*'|\[[^\]]*\]|""[^""]*""|@@?\w+|\d+(?:\.\d+)?(?:[eE][-+]?\d+)?|[\w$#]+|<>|<=|>=|!=|\|\||\S", RegexOptions.Singleline);
		static readonly HashSet<string> Starts = new HashSet<string> { "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "CREATE", "ALTER", "DROP", "SET", "BEGIN", "COMMIT", "ROLLBACK" };
		static readonly HashSet<string> Kw = new HashSet<string> { "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "AS", "ON", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER", "CROSS", "FULL", "GROUP", "ORDER", "BY", "HAVING", "UNION", "ALL", "DISTINCT", "WHEN", "THEN", "ELSE", "END", "IS", "IN", "LIKE", "BETWEEN", "EXISTS", "VALUES", "SET", "INTO", "LIMIT", "ASC", "DESC", "ESCAPE", "UPDATE", "DELETE", "INSERT" };
		static readonly HashSet<string> Ops = new HashSet<string> { "+", "-", "*", "/", "%", "||" };

		static string U(string t) { return t.ToUpperInvariant(); }
		static string Name(string t) { return t.Trim('"'); }

		/// <summary>Tokens of a T-SQL text: [x] becomes "x", N'x' becomes 'x', comments go.</summary>
		static List<string> Lex(string s)
		{
			var l = new List<string>();
			foreach (Match m in TokRx.Matches(s))
			{
				string t = m.Value;
				if (char.IsWhiteSpace(t[0]) || t.StartsWith("--") || t.StartsWith("/*")) continue;
				if (t[0] == '[') t = "\"" + t.Substring(1, t.Length - 2) + "\"";
				else if (t.Length > 1 && t[0] == 'N' && t[1] == '\'') t = t.Substring(1);
				l.Add(t);
			}
			return l;
		}

		/// <summary>Statements of a batch: split on ';' and on a statement keyword that starts a new statement.</summary>
		static List<List<string>> Split(List<string> t)
		{
			var res = new List<List<string>>();
			var cur = new List<string>();
			int depth = 0;
			foreach (var x in t)
			{
				if (x == "(") depth++;
				else if (x == ")") depth--;
				string u = U(x);
				bool split = x == ";" && depth == 0;
				if (depth == 0 && cur.Count > 0 && Starts.Contains(u))
				{
					string first = U(cur[0]), prev = U(cur[^1]);
					split = !(cur.Count > 1 && U(cur[1]) == "FUNCTION"
						|| prev == "ON" || prev == "UNION" || prev == "ALL" || prev == "AS" || prev == "DELETE" || prev == "UPDATE"
						|| u == "SELECT" && first == "INSERT" && !cur.Any(z => U(z) == "VALUES")
						|| u == "SET" && first == "UPDATE");
				}
				if (split && cur.Count > 0) { res.Add(cur); cur = new List<string>(); }
				if (x != ";") cur.Add(x);
			}
			if (cur.Count > 0) res.Add(cur);
			return res;
		}

		static int Close(List<string> t, int i)
		{
			for (int d = 0; i < t.Count; i++)
				if (t[i] == "(") d++;
				else if (t[i] == ")" && --d == 0) return i;
			return t.Count - 1;
		}

		/// <summary>First index of word at the top level of a..b, or b.</summary>
		static int Find(List<string> t, int a, int b, string word)
		{
			for (int i = a; i < b; i++)
				if (t[i] == "(") i = Close(t, i);
				else if (U(t[i]) == word) return i;
			return b;
		}

		/// <summary>Ranges of a..b split on top-level commas.</summary>
		static List<(int, int)> Parts(List<string> t, int a, int b)
		{
			var res = new List<(int, int)>();
			for (int i = a, s = a; i <= b; i++)
				if (i == b || t[i] == ",") { if (i > s) res.Add((s, i)); s = i + 1; }
				else if (t[i] == "(") i = Close(t, i);
			return res;
		}

		/// <summary>T-SQL tokens to SQLite tokens.</summary>
		List<string> Tr(List<string> t)
		{
			t = new List<string>(t);
			for (int i = 0; i < t.Count; i++)
			{
				string u = U(t[i]), nx = i + 1 < t.Count ? t[i + 1] : "";
				if ((u == "DBO" || u == "\"DBO\"") && nx == ".") { t.RemoveRange(i--, 2); continue; }
				if (nx == "(" && Fn.TryGetValue(Name(t[i]), out var f))
				{
					t.RemoveRange(i, Close(t, i + 1) - i + 1);
					// The call and its arguments are replaced by the stored RETURN expression, so
					// arguments are never passed. An @name in that body binds to the batch
					// variable of that name, where SQL Server binds the function's parameters.
					t.InsertRange(i, new[] { "CONVERT", "(", f.type, ",", "(" }.Concat(f.body).Concat(new[] { ")", ")" }));
					u = "CONVERT";
				}
				if (u == "CONVERT" && nx == "(")
				{
					int e = Close(t, i + 1), c = Find(t, i + 2, e, ","), c2 = Find(t, c + 1, e, ",");
					string ty = Norm(Name(t[i + 2]));
					t.RemoveRange(c2, e - c2);
					t.Insert(c2, ", '" + ty + "'");
					t.RemoveRange(i + 2, c - i - 1);
					t[i] = "tcast";
				}
				else if (u == "CAST" && nx == "(")
				{
					int e = Close(t, i + 1), a = Find(t, i + 2, e, "AS");
					string ty = Norm(Name(t[a + 1]));
					t.RemoveRange(a, e - a);
					t.Insert(a, ", '" + ty + "'");
					t[i] = "tcast";
				}
				else if ((u == "DATEPART" || u == "DATEADD" || u == "DATEDIFF") && nx == "(") t[i + 2] = "'" + Name(t[i + 2]).ToLowerInvariant() + "'";
				else if (u == "@@ROWCOUNT") t[i] = "changes()";
				else if (u == "@@IDENTITY" || u == "SCOPE_IDENTITY" && nx == "(") t[i] = u[0] == '@' ? "last_insert_rowid()" : "last_insert_rowid";
				else if (u == "ISNULL" && nx == "(") t[i] = "ifnull";
				else if (u == "LEN" && nx == "(") t[i] = "length";
				else if (TableVariables.Contains(t[i])) t[i] = "\"" + t[i] + "\"";
				else if (u == "WITH" && nx == "(" && U(t[i + 2]) == "NOLOCK") t.RemoveRange(i--, 4);
				else if (u == "TOP")
				{
					int k = nx == "(" ? i + 4 : i + 2;
					string n = nx == "(" ? t[i + 2] : nx;
					bool pct = k < t.Count && U(t[k]) == "PERCENT";
					t.RemoveRange(i, (pct ? k + 1 : k) - i);
					int e = i;
					for (int d = 0; e < t.Count; e++)
						if (t[e] == "(") d++;
						else if (t[e] == ")" && d-- == 0) break;
						else if (d == 0 && (U(t[e]) == "UNION" || U(t[e]) == "EXCEPT" || U(t[e]) == "INTERSECT")) break;
					// TOP n PERCENT is removed with no LIMIT in its place, so every row comes back
					// rather than n percent of them as in SQL Server.
					if (!pct) t.InsertRange(e, new[] { "LIMIT", n });
					i--;
				}
			}
			PlusToConcat(t, 0, t.Count);
			return t;
		}

		/// <summary>Last token of the operand at i (a name, a call, a group or CASE ... END).</summary>
		static int OpEnd(List<string> t, int i, int b)
		{
			if (t[i] == "(") return Close(t, i);
			if (U(t[i]) == "CASE")
			{
				for (int d = 0; i < b; i++)
					if (U(t[i]) == "CASE") d++;
					else if (U(t[i]) == "END" && --d == 0) return i;
				return b - 1;
			}
			while (i + 2 < b && t[i + 1] == ".") i += 2;
			return i + 1 < b && t[i + 1] == "(" ? Close(t, i + 1) : i;
		}

		static bool Operand(string x)
		{
			return x == "(" || x[0] == '\'' || x[0] == '"' || x[0] == '@' || char.IsLetterOrDigit(x[0]) && !Kw.Contains(U(x));
		}

		/// <summary>T-SQL's '+' on strings becomes '||' in every run of operands where one operand is text.</summary>
		void PlusToConcat(List<string> t, int a, int b)
		{
			var ops = new List<int>();
			bool str = false, op = false;
			for (int i = a; i < b; i++)
			{
				if (op && Ops.Contains(t[i])) { if (t[i] == "+") ops.Add(i); op = false; continue; }
				if (op || !Operand(t[i]))
				{
					if (str) foreach (var o in ops) t[o] = "||";
					ops.Clear(); str = op = false;
					if (!Operand(t[i])) continue;
				}
				int e = OpEnd(t, i, b);
				if (t[e] == ")" || U(t[i]) == "CASE") PlusToConcat(t, t[i] == "(" || U(t[i]) == "CASE" ? i + 1 : t.IndexOf("(", i) + 1, e);
				str |= Text(TypeOf(t, i, e + 1));
				i = e; op = true;
			}
			if (str) foreach (var o in ops) t[o] = "||";
		}

		/// <summary>The SQL Server type an expression names, or null.</summary>
		string TypeOf(List<string> t, int a, int b)
		{
			string r = null;
			for (int i = a; i < b; i++)
			{
				if (t[i] == "||") return "nvarchar";
				if (Ops.Contains(t[i]) || !Operand(t[i])) continue;
				int e = OpEnd(t, i, b);
				r ??= OperandType(t, i, e);
				i = e;
			}
			return r;
		}

		string OperandType(List<string> t, int i, int e)
		{
			string x = t[i], u = U(x);
			if (x[0] == '\'') return "nvarchar";
			if (char.IsDigit(x[0])) return x.Contains('.') ? "float" : "int";
			if (x[0] == '@') return VariableTypes.GetValueOrDefault(x);
			if (x == "(") return U(t[i + 1]) == "SELECT" ? Items(t, i + 1).FirstOrDefault() : TypeOf(t, i + 1, e);
			if (u == "CASE")
			{
				for (int k = i + 1; k < e; k++)
					if (U(t[k]) == "THEN" || U(t[k]) == "ELSE")
					{
						int s = k + 1;
						while (k + 1 < e && !(U(t[k + 1]) is "WHEN" or "ELSE" or "END")) k = OpEnd(t, k + 1, e);
						var ty = TypeOf(t, s, k + 1);
						if (ty != null) return ty;
					}
				return null;
			}
			if (t[e] == ")" && e > i)
				switch (x.ToLowerInvariant())
				{
					case "tcast": return t[e - 1].Trim(',', ' ', '\'');
					case "count": case "year": case "month": case "day": case "datepart": case "datediff": case "length": case "changes": return "int";
					case "getdate": case "dateadd": return "datetime";
					case "newid": return "uniqueidentifier";
					case "last_insert_rowid": return "bigint";
					case "upper": case "lower": case "ltrim": case "rtrim": case "substring": case "substr": case "replace": return "nvarchar";
					case "ifnull": case "coalesce": case "sum": case "min": case "max": case "abs": case "round": case "avg":
						int p = t.IndexOf("(", i);
						return TypeOf(t, p + 1, Find(t, p + 1, e, ","));
					default: return null;
				}
			return u == "NULL" ? null : Types.GetValueOrDefault(Name(t[e]));
		}

		/// <summary>Types of the select items of the SELECT at k ("*" for a star).</summary>
		List<string> Items(List<string> t, int k)
		{
			int a = k + 1, b;
			if (a < t.Count && (U(t[a]) == "DISTINCT" || U(t[a]) == "ALL")) a++;
			for (b = a; b < t.Count && t[b] != ")"; b++)
				if (t[b] == "(") b = Close(t, b);
				else if (U(t[b]) is "FROM" or "WHERE" or "GROUP" or "ORDER" or "UNION" or "LIMIT" or "HAVING") break;
			var res = new List<string>();
			foreach (var (x, y) in Parts(t, a, b))
			{
				int e = y;
				if (t[e - 1] == "*") { res.Add("*"); continue; }
				if (e - x > 1 && Operand(t[e - 1]) && t[e - 1] != "(" && !Ops.Contains(t[e - 2]) && t[e - 2] != ".") e -= U(t[e - 2]) == "AS" ? 2 : 1;
				res.Add(TypeOf(t, x, e));
			}
			return res;
		}
	}
}
