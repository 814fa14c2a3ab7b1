// Part of the Oracle.DataAccess stand-in (Client.cs): turns the Oracle SQL that the providers send into
// PostgreSQL and PostgreSQL's errors into Oracle's numbers. Text it does not know passes unchanged.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace Oracle.DataAccess.Client
{
	internal sealed class OracleSql
	{
		private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

		/// <summary>The statement in PostgreSQL, its parameters written @name.</summary>
		public string Text;
		/// <summary>The parameter names in the order they first stand in the text.</summary>
		public readonly List<string> Placeholders = new List<string>();
		/// <summary>The OUT parameters that RETURNING ... INTO fills, in the order of the returned columns.</summary>
		public readonly List<string> ReturningInto = new List<string>();

		public OracleSql(string sql)
		{
			// String literals are set aside while the rest is rewritten.
			var literals = new List<string>();
			var text = new StringBuilder();
			for (int i = 0; i < sql.Length; i++)
			{
				char c = sql[i];
				if (c == '\'' || c == '"')
				{
					int end = sql.IndexOf(c, i + 1);
					while (end > 0 && end + 1 < sql.Length && sql[end + 1] == c) end = sql.IndexOf(c, end + 2);
					if (end < 0) end = sql.Length - 1;
					string quoted = sql.Substring(i, end - i + 1);
					i = end;
					if (c == '\'')
					{
						text.Append('\u0001').Append(literals.Count).Append('\u0001');
						literals.Add(quoted);
					}
					else
					{
						// Oracle folds unquoted names to upper case, PostgreSQL to lower case: "NAME" is NAME.
						text.Append(quoted.Any(char.IsLower) ? quoted : quoted.ToLowerInvariant());
					}
				}
				else if (c == ':' && i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_') && (i == 0 || sql[i - 1] != ':'))
				{
					text.Append('@');
				}
				else
				{
					text.Append(c);
				}
			}
			string s = text.ToString();

			Match returning = Regex.Match(s, @"\bRETURNING\s+(.+?)\s+INTO\s+(.+?)\s*;?\s*$", Options | RegexOptions.Singleline);
			if (returning.Success)
			{
				ReturningInto.AddRange(returning.Groups[2].Value.Split(',').Select(n => n.Trim().TrimStart('@')));
				s = s.Substring(0, returning.Index) + "RETURNING " + returning.Groups[1].Value;
			}
			s = Regex.Replace(s, @"([\w$]+(?:\.[\w$]+)?)\.(NEXTVAL|CURRVAL)\b", m => m.Groups[2].Value.ToLowerInvariant() + "('" + m.Groups[1].Value + "')", Options);
			s = Regex.Replace(s, @"\bSYSDATE\b", "LOCALTIMESTAMP(0)", Options);
			s = Regex.Replace(s, @"\bNVL\s*\(", "COALESCE(", Options);
			s = Regex.Replace(s, @"\s+FROM\s+DUAL\b", "", Options);
			// ROWNUM: as a column it numbers the rows read, as the only condition it limits them (a LIMIT,
			// which is the same for the plain selects the providers send, not for an aggregate over them).
			s = Regex.Replace(s, @"\bROWNUM\s+(?:AS\s+)?(?!FROM\b)(\w+)", "row_number() over () AS $1", Options);
			s = Regex.Replace(s, @"\bWHERE\s+ROWNUM\s*(<=|<|=)\s*(@?\w+)", m => "LIMIT " + (m.Groups[1].Value == "<" ? "(" + m.Groups[2].Value + ") - 1" : m.Groups[2].Value), Options);
			s = NameSubqueries(s);

			foreach (Match m in Regex.Matches(s, @"@(\w+)"))
			{
				if (!Placeholders.Contains(m.Groups[1].Value, StringComparer.OrdinalIgnoreCase)) Placeholders.Add(m.Groups[1].Value);
			}
			Text = Regex.Replace(s, "\u0001(\\d+)\u0001", m => literals[int.Parse(m.Groups[1].Value)]);
		}

		/// <summary>
		/// PostgreSQL wants a name for each subquery in FROM, Oracle does not: one without gets q__N.
		/// </summary>
		private static string NameSubqueries(string s)
		{
			var open = new Stack<bool>();
			var named = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				named.Append(s[i]);
				if (s[i] == '(')
				{
					open.Push(Regex.IsMatch(s.Substring(0, i), @"\bFROM\s*$", Options));
				}
				else if (s[i] == ')' && open.Count > 0 && open.Pop() && !Regex.IsMatch(s.Substring(i + 1), @"^\s*(AS\s+)?(?!(WHERE|ORDER|GROUP|UNION|LIMIT)\b)[A-Za-z_]", Options))
				{
					named.Append(" q__").Append(i);
				}
			}
			return named.ToString();
		}

		/// <summary>
		/// The Oracle error for a PostgreSQL error: ORA-00001 unique constraint, ORA-02291/02292 parent
		/// key not found / child record found, ORA-01400 NULL into a NOT NULL column, ORA-00942 no such
		/// table, ORA-00904 no such column, ORA-00900 bad SQL; others ORA-00600 with PostgreSQL's text.
		/// </summary>
		public static OracleError ToOracleError(PostgresException e, int arrayBindIndex)
		{
			int number;
			switch (e.SqlState)
			{
				case "23505": number = 1; break;
				case "23503": number = e.MessageText.StartsWith("update or delete", StringComparison.Ordinal) ? 2292 : 2291; break;
				case "23502": number = 1400; break;
				case "42P01": number = 942; break;
				case "42703": number = 904; break;
				case "42601": number = 900; break;
				default: number = 600; break;
			}
			return new OracleError(number, string.Format("ORA-{0:00000}: {1}", number, e.MessageText), arrayBindIndex);
		}
	}
}
