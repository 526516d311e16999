// Stand-in for Microsoft SQL Server: the small procedural subset of T-SQL that the database's
// procedures and functions use (DECLARE, SET, IF/ELSE and WHILE with BEGIN...END blocks,
// RETURN, and plain statements), each expression evaluated by SQLite.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
	/// <summary>
	/// IF and WHILE are parsed only as condition BEGIN...END, with an optional ELSE BEGIN...END.
	/// SQL Server also accepts a single statement with no BEGIN, which this stub does not
	/// recognise.
	/// </summary>
	internal class Interpreter
	{
		private static readonly RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
		private readonly Engine _engine;
		private readonly Dictionary<string, object> _vars;
		private readonly HashSet<string> _textVars = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private readonly Action<string, Dictionary<string, object>> _statement;
		private bool _returned;
		private object _result;

		public Interpreter(Engine engine, Dictionary<string, object> vars, Action<string, Dictionary<string, object>> statement)
		{
			_engine = engine;
			_vars = vars;
			_statement = statement;
		}

		/// <summary>Runs a body; returns the value of RETURN (for a function).</summary>
		public object Block(string body)
		{
			string text = body.Trim();
			while (text.Length > 0 && !_returned)
			{
				string keyword = Regex.Match(text, @"^\w+").Value.ToUpperInvariant();
				if (keyword == "BEGIN")
				{
					int end = MatchingEnd(text, 5);
					Block(text.Substring(5, end - 5));
					text = text.Substring(end + 3).Trim().TrimStart(';').Trim();
				}
				else if (keyword == "IF" || keyword == "WHILE")
				{
					int begin = Regex.Match(text, @"\bBEGIN\b", I).Index;
					string condition = text.Substring(keyword.Length, begin - keyword.Length);
					int end = MatchingEnd(text, begin + 5);
					string inner = text.Substring(begin + 5, end - begin - 5);
					text = text.Substring(end + 3).Trim().TrimStart(';').Trim();
					string elseBlock = null;
					Match other = Regex.Match(text, @"^ELSE\s+BEGIN\b", I);
					if (keyword == "IF" && other.Success)
					{
						int elseEnd = MatchingEnd(text, other.Length);
						elseBlock = text.Substring(other.Length, elseEnd - other.Length);
						text = text.Substring(elseEnd + 3).Trim().TrimStart(';').Trim();
					}
					if (keyword == "IF")
					{
						if (Test(condition)) Block(inner);
						else if (elseBlock != null) Block(elseBlock);
					}
					else
						while (!_returned && Test(condition)) Block(inner);
				}
				else
				{
					string[] parts = Engine.SplitOutsideQuotes(text, ';');
					string statement = parts[0].Trim();
					text = text.Substring(parts[0].Length).TrimStart(';').Trim();
					Simple(statement, keyword);
				}
			}
			return _result;
		}

		private void Simple(string statement, string keyword)
		{
			Match m;
			if (keyword == "DECLARE")
			{
				foreach (string one in Engine.SplitOutsideQuotes(statement.Substring(7), ','))
				{
					m = Regex.Match(one.Trim(), @"^(@\w+)\s+(\w+)[^=]*(?:=\s*(.*))?$", I);
					if (Regex.IsMatch(m.Groups[2].Value, "char|text", RegexOptions.IgnoreCase)) _textVars.Add(m.Groups[1].Value);
					// The value stays as SQLite returns it. Unlike SQL Server, it is not converted
					// to the declared type or cut to the declared length.
					_vars[m.Groups[1].Value] = m.Groups[3].Success ? Evaluate(m.Groups[3].Value, _textVars.Contains(m.Groups[1].Value)) : null;
				}
			}
			else if (keyword == "SET" && (m = Regex.Match(statement, @"^SET\s+(@\w+)\s*=\s*(.*)$", I)).Success)
				_vars[m.Groups[1].Value] = Evaluate(m.Groups[2].Value, _textVars.Contains(m.Groups[1].Value));
			else if (keyword == "RETURN")
			{
				string expression = statement.Substring(6).Trim();
				// Here '+' always joins strings, so RETURN @a + @b joins two numbers as text where
				// SQL Server adds them.
				_result = expression.Length > 0 ? Evaluate(expression, true) : null;
				_returned = true;
			}
			else if (statement.Length > 0)
			{
				if (_statement != null) _statement(statement, _vars);
				else using (var cmd = _engine.Command(Engine.Translate(statement), _vars)) cmd.ExecuteNonQuery();
			}
		}

		/// <summary>Evaluates an expression; for a text value, '+' at the top level joins strings.</summary>
		private object Evaluate(string expression, bool text)
		{
			if (text) expression = string.Join("||", Engine.SplitOutsideQuotes(expression, '+'));
			return _engine.Evaluate(expression, _vars);
		}

		private bool Test(string condition)
		{
			object v = _engine.Evaluate("CASE WHEN " + condition + " THEN 1 ELSE 0 END", _vars);
			return v != null && Convert.ToInt64(v) == 1;
		}

		/// <summary>The index of the END closing the block whose body starts at <paramref name="from"/> (CASE...END counted too).</summary>
		private static int MatchingEnd(string text, int from)
		{
			int depth = 1;
			foreach (Match m in Regex.Matches(text.Substring(from), @"'(?:[^']|'')*'|\b(BEGIN|CASE|END)\b", I))
			{
				if (!m.Groups[1].Success) continue;
				if (m.Groups[1].Value.ToUpperInvariant() == "END") depth--; else depth++;
				if (depth == 0) return from + m.Index;
			}
			throw new InvalidOperationException("BEGIN without END");
		}
	}
}
