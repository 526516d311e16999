// Stand-in for Microsoft SQL Server: runs the T-SQL that the programs send on SQLite
// (Mono.Data.Sqlite), rewriting what SQLite spells otherwise, and runs the procedures and
// functions defined in the loaded scripts with a small interpreter (DECLARE, SET, IF, WHILE,
// RETURN, SELECT).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
	internal class Routine
	{
		public string Name, Body;
		public bool IsFunction;
		public List<KeyValuePair<string, string>> Parameters = new List<KeyValuePair<string, string>>();
	}

	internal class Engine : IDisposable
	{
		private static readonly Dictionary<string, Routine> Routines = new Dictionary<string, Routine>(StringComparer.OrdinalIgnoreCase);
		private static readonly RegexOptions I = RegexOptions.IgnoreCase;
		private readonly SqliteConnection _db;
		private SqliteTransaction _transaction;

		public Engine(string file)
		{
			_db = Open(file);
		}

		private static SqliteConnection Open(string file)
		{
			var db = new SqliteConnection("Data Source=" + file);
			db.Open();
			using (var cmd = new SqliteCommand("PRAGMA busy_timeout=10000;", db)) cmd.ExecuteNonQuery();
			return db;
		}

		public void Dispose()
		{
			_db.Dispose();
		}

		#region 建库
		/// <summary>Creates the database from the scripts when the file does not exist, and loads its routines.</summary>
		public static void CreateDatabase(string file, string[] scripts)
		{
			SqliteFunction.RegisterFunction(typeof(LeftFunction));
			SqliteFunction.RegisterFunction(typeof(RightFunction));
			SqliteFunction.RegisterFunction(typeof(LenFunction));
			SqliteFunction.RegisterFunction(typeof(GetDateFunction));
			SqliteFunction.RegisterFunction(typeof(SubstringFunction));
			SqliteFunction.RegisterFunction(typeof(RoutineFunction));
			bool exists = File.Exists(file);
			using (SqliteConnection db = Open(file))
			{
				// WAL is kept in the file: readers are not blocked by another connection's transaction.
				Exec(db, "PRAGMA journal_mode=WAL");
				if (!exists)
				{
					Exec(db, "CREATE TABLE sys_routines (name TEXT COLLATE NOCASE, script TEXT)");
					Exec(db, "CREATE TABLE sysobjects (id INTEGER PRIMARY KEY, name TEXT COLLATE NOCASE, xtype TEXT COLLATE NOCASE)");
					Exec(db, "CREATE TABLE syscolumns (id INT, colid INT, name TEXT COLLATE NOCASE)");
					Exec(db, "BEGIN");
					foreach (string script in scripts)
						foreach (string batch in Regex.Split(File.ReadAllText(script), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
							if (batch.Trim().Length > 0) LoadBatch(db, batch.Trim());
					Exec(db, "COMMIT");
				}
				using (var cmd = new SqliteCommand("SELECT script FROM sys_routines", db))
				using (SqliteDataReader r = cmd.ExecuteReader())
					while (r.Read()) Define(r.GetString(0));
			}
		}

		private static void LoadBatch(SqliteConnection db, string batch)
		{
			batch = Regex.Replace(batch, @"^(\s*--[^\n]*\n)+", "").Trim();
			if (!Regex.IsMatch(batch, @"^CREATE\s+(PROC|PROCEDURE|FUNCTION)\b", I))
			{
				foreach (string statement in Split(batch)) Exec(db, Translate(statement));
				return;
			}
			Routine routine = Define(batch);
			Exec(db, "INSERT INTO sys_routines VALUES (@n, @s)", "@n", routine.Name, "@s", batch);
			// Only procedures and functions go into sysobjects and syscolumns, the latter with
			// their parameters; SQL Server lists tables, views and their columns there as well.
			Exec(db, "INSERT INTO sysobjects (name, xtype) VALUES (@n, @x)", "@n", routine.Name, "@x", routine.IsFunction ? "FN" : "P");
			long id = (long)Scalar(db, "SELECT last_insert_rowid()");
			for (int i = 0; i < routine.Parameters.Count; i++)
				Exec(db, "INSERT INTO syscolumns VALUES (@i, @c, @n)", "@i", id, "@c", i + 1, "@n", routine.Parameters[i].Key);
		}

		/// <summary>Reads the name, parameters (with defaults) and body of CREATE PROCEDURE/FUNCTION.</summary>
		private static Routine Define(string script)
		{
			Match m = Regex.Match(script, @"^CREATE\s+(PROC|PROCEDURE|FUNCTION)\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?\s*(.*?)\bAS\b\s*(.*)$", I | RegexOptions.Singleline);
			var routine = new Routine { Name = m.Groups[2].Value, IsFunction = m.Groups[1].Value.ToUpper() == "FUNCTION", Body = m.Groups[4].Value };
			string head = Regex.Replace(m.Groups[3].Value, @"\bRETURNS\b.*$", "", I | RegexOptions.Singleline).Trim();
			if (head.StartsWith("(")) head = head.Substring(1, head.LastIndexOf(')') - 1);
			foreach (Match p in Regex.Matches(head, @"(@\w+)\s+[\w]+(?:\s*\([\d,\s]+\))?(?:\s*=\s*('(?:[^']|'')*'|[-\w.]+))?", I))
				routine.Parameters.Add(new KeyValuePair<string, string>(p.Groups[1].Value, p.Groups[2].Success ? p.Groups[2].Value : "NULL"));
			Routines[routine.Name] = routine;
			return routine;
		}
		#endregion

		#region 事务
		/// <summary>
		/// A second Begin is ignored and one Commit or Rollback ends everything, unlike SQL Server,
		/// where BEGIN TRAN nests and only the outermost COMMIT commits.
		/// </summary>
		public void Begin() { if (_transaction == null) _transaction = _db.BeginTransaction(); }
		public void Commit() { if (_transaction != null) _transaction.Commit(); _transaction = null; }
		public void Rollback() { if (_transaction != null) _transaction.Rollback(); _transaction = null; }
		#endregion

		#region 执行
		/// <summary>Runs a batch (or an RPC name with its arguments) and writes its results.</summary>
		public void Run(string text, Writer reply, bool rpc = false)
		{
			var results = new List<Action<bool>>();
			try
			{
				text = text.Trim().TrimEnd(';');
				Match call = Regex.Match(text, @"^(?:EXEC(?:UTE)?\s+)?(?:\[?dbo\]?\.)?\[?(\w+)\]?(?=\s|$)(.*)$", I | RegexOptions.Singleline);
				Routine routine;
				if (call.Success && Routines.TryGetValue(call.Groups[1].Value, out routine) && !routine.IsFunction)
				{
					var vars = Arguments(routine, call.Groups[2].Value);
					new Interpreter(this, vars, (sql, v) => results.Add(Statement(sql, v, reply))).Block(routine.Body);
				}
				else
					foreach (string statement in Split(text)) results.Add(Statement(statement, null, reply));
			}
			catch (Exception e)
			{
				for (int i = 0; i < results.Count; i++) results[i](true);
				reply.Error(e is SqliteException ? e.Message.Replace("\r", "").Replace("\n", " ").Trim() : e.Message);
				reply.Done(0x02, 0, 0);
				return;
			}
			if (rpc)
			{
				// An RPC ends with the return status and DONEPROC; its statements end with DONEINPROC.
				reply.InProc = true;
				for (int i = 0; i < results.Count; i++) results[i](true);
				reply.InProc = false;
				reply.Byte(0x79);
				// The return status sent is always 0, while SQL Server sends the value the
				// procedure gives with RETURN.
				reply.Int32(0);
				reply.DoneToken(0xFE, 0, 0xE0, 0);
				return;
			}
			if (results.Count == 0) reply.Done(0, 0, 0);
			for (int i = 0; i < results.Count; i++) results[i](i < results.Count - 1);
		}

		/// <summary>Runs one statement now; the returned action writes its result (with or without the "more" flag).</summary>
		private Action<bool> Statement(string statement, Dictionary<string, object> vars, Writer reply)
		{
			string sql = Translate(statement);
			using (var cmd = Command(sql, vars))
			{
				if (!Regex.IsMatch(sql, @"^\s*(SELECT|WITH|VALUES|PRAGMA)\b", I))
				{
					int count = cmd.ExecuteNonQuery();
					bool counted = Regex.IsMatch(sql, @"^\s*(INSERT|UPDATE|DELETE)\b", I);
					return more => reply.Done((counted ? 0x10 : 0) | (more ? 1 : 0), 0, counted ? count : 0);
				}
				List<Column> columns;
				List<object[]> rows = Query(cmd, out columns);
				return more => { reply.ResultSet(columns, rows); reply.Done(0x10 | (more ? 1 : 0), 0xC1, rows.Count); };
			}
		}

		internal SqliteCommand Command(string sql, Dictionary<string, object> vars)
		{
			var cmd = new SqliteCommand(sql, _db, _transaction);
			if (vars != null)
				foreach (var v in vars)
					if (sql.IndexOf(v.Key, StringComparison.OrdinalIgnoreCase) >= 0) cmd.Parameters.AddWithValue(v.Key, v.Value ?? DBNull.Value);
			return cmd;
		}

		internal object Evaluate(string expression, Dictionary<string, object> vars)
		{
			using (var cmd = Command("SELECT " + Translate(expression), vars))
			{
				object v = cmd.ExecuteScalar();
				return v is DBNull ? null : v;
			}
		}

		/// <summary>Reads all rows, then types each column from its declared type or, for an expression, from its values.</summary>
		private static List<object[]> Query(SqliteCommand cmd, out List<Column> columns)
		{
			var rows = new List<object[]>();
			using (SqliteDataReader r = cmd.ExecuteReader())
			{
				columns = new List<Column>();
				for (int i = 0; i < r.FieldCount; i++) columns.Add(Declared(r.GetName(i), r.GetDataTypeName(i)));
				while (r.Read())
				{
					var row = new object[r.FieldCount];
					for (int i = 0; i < r.FieldCount; i++)
					{
						object v;
						try { v = r.GetValue(i); }
						catch (FormatException) { v = r.GetString(i); }
						row[i] = v is DBNull ? null : v;
					}
					rows.Add(row);
				}
			}
			for (int i = 0; i < columns.Count; i++)
			{
				Column c = columns[i];
				if (c.Type == ColumnType.DateTime)
					foreach (object[] row in rows) row[i] = ToDate(row[i]);
				if (c.Typed) continue;
				bool allLong = true, allNumber = true, any = false;
				foreach (object[] row in rows)
				{
					if (row[i] == null) continue;
					any = true;
					allLong &= row[i] is long || row[i] is int;
					allNumber &= row[i] is long || row[i] is int || row[i] is double || row[i] is decimal;
				}
				// An expression column whose values are all null, or mix numbers and text, goes
				// out as text, where SQL Server would give it the type of the expression.
				if (any && allLong) { c.Type = ColumnType.Int; c.Size = 8; }
				else if (any && allNumber) c.Type = ColumnType.Float;
				else c.Type = ColumnType.Text;
			}
			return rows;
		}

		/// <summary>The column type from the declared type; an expression (no declared type) is typed later by its values.</summary>
		private static Column Declared(string name, string declared)
		{
			var c = new Column { Name = name, Typed = declared != null && declared.Trim() != "" };
			string t = (declared ?? "").ToLowerInvariant();
			Match scale = Regex.Match(t, @"\(\s*\d+\s*,\s*(\d+)\s*\)");
			if (t == "") c.Type = ColumnType.Text;
			else if (t.StartsWith("bit")) c.Type = ColumnType.Bit;
			else if (t.StartsWith("bigint")) { c.Type = ColumnType.Int; c.Size = 8; }
			else if (t.StartsWith("int") || t.StartsWith("smallint") || t.StartsWith("tinyint") || t == "integer") c.Type = ColumnType.Int;
			else if (t.StartsWith("datetime") || t.StartsWith("date") || t.StartsWith("smalldatetime")) c.Type = ColumnType.DateTime;
			else if (t.StartsWith("money") || t.StartsWith("smallmoney")) { c.Type = ColumnType.Decimal; c.Scale = 4; }
			else if (t.StartsWith("decimal") || t.StartsWith("numeric")) { c.Type = ColumnType.Decimal; c.Scale = (byte)(scale.Success ? int.Parse(scale.Groups[1].Value) : 0); }
			else if (t.StartsWith("float") || t.StartsWith("real")) c.Type = ColumnType.Float;
			else c.Type = ColumnType.Text;
			return c;
		}

		private static object ToDate(object v)
		{
			if (v == null || v is DateTime) return v;
			DateTime d;
			return DateTime.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? (object)d : null;
		}

		public static bool ToBool(object v)
		{
			if (v is bool) return (bool)v;
			string s = Convert.ToString(v, CultureInfo.InvariantCulture).Trim().ToLowerInvariant();
			return s == "1" || s == "true" || s == "t" || s == "是";
		}

		/// <summary>The procedure's parameters: its defaults, then the call's positional or named arguments.</summary>
		private static Dictionary<string, object> Arguments(Routine routine, string list)
		{
			var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (var p in routine.Parameters) vars[p.Key] = Literal(p.Value);
			string[] args = SplitOutsideQuotes(list.Trim(), ',');
			for (int i = 0; i < args.Length; i++)
			{
				string a = args[i].Trim();
				if (a.Length == 0) continue;
				// A named argument that no parameter has is still added, and positional arguments
				// past the last parameter are dropped; SQL Server rejects both calls.
				Match named = Regex.Match(a, @"^(@\w+)\s*=\s*(.*)$", RegexOptions.Singleline);
				if (named.Success) vars[named.Groups[1].Value] = Literal(named.Groups[2].Value);
				else if (i < routine.Parameters.Count) vars[routine.Parameters[i].Key] = Literal(a);
			}
			return vars;
		}

		private static object Literal(string s)
		{
			s = s.Trim();
			if (s.StartsWith("N'")) s = s.Substring(1);
			if (s.StartsWith("'")) return s.Substring(1, s.Length - 2).Replace("''", "'");
			if (s.ToUpper() == "NULL") return null;
			long l;
			if (long.TryParse(s, out l)) return l;
			double d;
			if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
			return s;
		}
		#endregion

		#region 改写
		/// <summary>Rewrites T-SQL that SQLite spells otherwise; string literals are left as they are.</summary>
		internal static string Translate(string sql)
		{
			var sb = new StringBuilder();
			string[] parts = Regex.Split(sql, @"('(?:[^']|'')*')");
			// Bits arrive as quoted 'True'/'False' in INSERT and UPDATE statements.
			bool write = Regex.IsMatch(sql, @"^\s*(INSERT|UPDATE)\b", I);
			for (int i = 0; i < parts.Length; i++)
			{
				string p = parts[i];
				if (i % 2 == 1)
				{
					sb.Append(write && Regex.IsMatch(p, "^'(true|false)'$", I) ? (p.ToLower() == "'true'" ? "1" : "0") : p);
					continue;
				}
				if (p.EndsWith("N") && i + 1 < parts.Length && (p.Length == 1 || !char.IsLetterOrDigit(p[p.Length - 2]))) p = p.Substring(0, p.Length - 1);
				p = Regex.Replace(p, @"\[?\bdbo\]?\.", "", I);
				// '+' next to a string literal joins strings.
				if (i + 1 < parts.Length) p = Regex.Replace(p, @"\+\s*$", "|| ");
				// '+' between two columns with no literal beside it stays addition in SQLite,
				// where SQL Server joins two strings.
				if (i > 0) p = Regex.Replace(p, @"^\s*\+", " ||");
				p = Regex.Replace(p, @"\bISNULL\s*\(", "ifnull(", I);
				// LEFT and RIGHT are join keywords in SQLite: the functions go by other names.
				p = Regex.Replace(p, @"\b(LEFT|RIGHT)\s*\(", "$1str(", I);
				p = Regex.Replace(p, @"\b(n?varchar|n?char|text|ntext)\b(\s*\(\s*(\d+|max)\s*\))?(?=\s*(,|\)|NOT|NULL|DEFAULT|PRIMARY|UNIQUE|$))", "$1$2 COLLATE NOCASE", I);
				p = Regex.Replace(p, @"\bIDENTITY\s*(\(\s*\d+\s*,\s*\d+\s*\))?", "PRIMARY KEY AUTOINCREMENT", I);
				p = Regex.Replace(p, @"\bint\s+PRIMARY KEY AUTOINCREMENT", "INTEGER PRIMARY KEY AUTOINCREMENT", I);
				sb.Append(p);
			}
			string result = sb.ToString();
			foreach (Routine r in Routines.Values)
				if (r.IsFunction) result = Regex.Replace(result, @"\b" + r.Name + @"\s*\(", "call_routine('" + r.Name + "', ", I);
			// COLLATE belongs to column definitions only: drop it inside CAST(... AS type).
			result = Regex.Replace(result, @"(\bAS\s+\w+(\s*\(\s*(\d+|max)\s*\))?) COLLATE NOCASE", "$1", I);
			// Only a TOP right after the leading SELECT becomes LIMIT; a TOP anywhere else is
			// passed on to SQLite, which does not know it.
			Match top = Regex.Match(result, @"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s+(\d+)\s+", I);
			if (top.Success) result = top.Groups[1].Value + result.Substring(top.Length) + " LIMIT " + top.Groups[2].Value;
			return result;
		}

		internal static string[] Split(string batch)
		{
			var list = new List<string>();
			foreach (string s in SplitOutsideQuotes(batch, ';'))
				if (s.Trim().Length > 0) list.Add(s.Trim());
			return list.ToArray();
		}

		internal static string[] SplitOutsideQuotes(string text, char separator)
		{
			var list = new List<string>();
			var sb = new StringBuilder();
			bool quoted = false;
			int depth = 0;
			foreach (char ch in text)
			{
				if (ch == '\'') quoted = !quoted;
				if (!quoted && ch == '(') depth++;
				if (!quoted && ch == ')') depth--;
				if (ch == separator && !quoted && depth == 0) { list.Add(sb.ToString()); sb.Clear(); }
				else sb.Append(ch);
			}
			list.Add(sb.ToString());
			return list.ToArray();
		}

		private static void Exec(SqliteConnection db, string sql, params object[] args)
		{
			using (var cmd = new SqliteCommand(sql, db))
			{
				for (int i = 0; i < args.Length; i += 2) cmd.Parameters.AddWithValue((string)args[i], args[i + 1]);
				cmd.ExecuteNonQuery();
			}
		}

		private static object Scalar(SqliteConnection db, string sql)
		{
			using (var cmd = new SqliteCommand(sql, db)) return cmd.ExecuteScalar();
		}
		#endregion

		#region 函数
		/// <summary>Runs a scalar function defined in the scripts (dbo.Name(args) in a statement).</summary>
		internal static object CallFunction(string name, object[] args)
		{
			Routine routine;
			if (!Routines.TryGetValue(name, out routine)) throw new InvalidOperationException("no function " + name);
			var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			for (int i = 0; i < routine.Parameters.Count; i++)
				vars[routine.Parameters[i].Key] = i < args.Length ? (args[i] is DBNull ? null : args[i]) : Literal(routine.Parameters[i].Value);
			// Functions run against a new in-memory database, so their bodies see none of the
			// file's tables, unlike SQL Server, where a scalar function can read them.
			using (var engine = new Engine(":memory:"))
				return new Interpreter(engine, vars, null).Block(routine.Body);
		}
		#endregion
	}

	[SqliteFunction(Name = "leftstr", Arguments = 2, FuncType = FunctionType.Scalar)]
	internal class LeftFunction : SqliteFunction
	{
		public override object Invoke(object[] a)
		{
			if (a[0] is DBNull) return null;
			string s = Convert.ToString(a[0], CultureInfo.InvariantCulture);
			int n = Convert.ToInt32(a[1]);
			// A negative length gives an empty string here, as in rightstr, where SQL Server
			// raises an error.
			return s.Length <= n ? s : s.Substring(0, Math.Max(0, n));
		}
	}

	[SqliteFunction(Name = "rightstr", Arguments = 2, FuncType = FunctionType.Scalar)]
	internal class RightFunction : SqliteFunction
	{
		public override object Invoke(object[] a)
		{
			if (a[0] is DBNull) return null;
			string s = Convert.ToString(a[0], CultureInfo.InvariantCulture);
			int n = Convert.ToInt32(a[1]);
			return s.Length <= n ? s : s.Substring(s.Length - Math.Max(0, n));
		}
	}

	[SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
	internal class LenFunction : SqliteFunction
	{
		public override object Invoke(object[] a)
		{
			// TrimEnd here drops trailing tabs and line breaks as well, where SQL Server's LEN
			// leaves out trailing spaces only.
			return a[0] is DBNull ? null : (object)Convert.ToString(a[0], CultureInfo.InvariantCulture).TrimEnd().Length;
		}
	}

	[SqliteFunction(Name = "substring", Arguments = 3, FuncType = FunctionType.Scalar)]
	internal class SubstringFunction : SqliteFunction
	{
		public override object Invoke(object[] a)
		{
			if (a[0] is DBNull) return null;
			string s = Convert.ToString(a[0], CultureInfo.InvariantCulture);
			// A start below 1 becomes 1 with the length kept: substring('abc', 0, 2) gives 'ab'
			// here but 'a' in SQL Server.
			int start = Math.Max(1, Convert.ToInt32(a[1])) - 1, n = Convert.ToInt32(a[2]);
			return start >= s.Length ? "" : s.Substring(start, Math.Min(n, s.Length - start));
		}
	}

	[SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
	internal class GetDateFunction : SqliteFunction
	{
		public override object Invoke(object[] a)
		{
			// The time comes back as text to the second, where SQL Server's GETDATE returns a
			// datetime with fractions of a second.
			return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
		}
	}

	/// <summary>call_routine('Name', args...): how a script-defined function is reached from SQLite.</summary>
	[SqliteFunction(Name = "call_routine", Arguments = -1, FuncType = FunctionType.Scalar)]
	internal class RoutineFunction : SqliteFunction
	{
		public override object Invoke(object[] a)
		{
			var args = new object[a.Length - 1];
			Array.Copy(a, 1, args, 0, args.Length);
			return Engine.CallFunction((string)a[0], args);
		}
	}
}
