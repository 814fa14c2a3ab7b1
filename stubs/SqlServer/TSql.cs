// Part of the SQL Server stand-in (Program.cs): rewrites the T-SQL the product sends into PostgreSQL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Welririx.Stubs.SqlServer
{
	#region TSqlException
	/// <summary>A statement the stand-in cannot hand on; answered as an ERROR token with a SQL Server number.</summary>
	internal sealed class TSqlException : Exception
	{
		public readonly int Number;
		public TSqlException(int number, string message) : base(message) { Number = number; }
	}
	#endregion

	#region Statement
	/// <summary>One T-SQL statement as PostgreSQL runs it, or a session option.</summary>
	internal sealed class Statement
	{
		/// <summary>PostgreSQL text; variables are $1..$n in the order of Variables.</summary>
		public string Sql;
		public readonly List<string> Variables = new List<string>();
		/// <summary>SET @a = … / SELECT @a = …, @b = …: the variables that take the last row.</summary>
		public List<string> Assign;
		/// <summary>SET NOCOUNT, FMTONLY, NO_BROWSETABLE or IDENTITY_INSERT (then Table holds the table).</summary>
		public string Option;
		public bool On;
		public string Table;
	}
	#endregion

	#region TSql
	/// <summary>
	/// Rewrites the T-SQL constructs the product sends into PostgreSQL: [identifiers] and "identifiers" (lower
	/// case, as unquoted names fold), N'…', @variables, @@VERSION, SELECT TOP n → LIMIT n, WITH (NOLOCK)
	/// and (NOLOCK), ISNULL, COUNT (int, as in SQL Server), GETDATE, SCOPE_IDENTITY, NVARCHAR/NTEXT/DATETIME/BIT,
	/// IDENTITY(s, i), IF cond statement, SET @v = …, SELECT @v = …, and the SET options the client sends.
	/// Constructs known not to run on PostgreSQL are refused here; the rest is left to PostgreSQL's own errors.
	/// </summary>
	internal static class TSql
	{
		private enum Kind { Word, Quoted, String, Number, Variable, SystemVariable, Symbol, Open, Close, Space }

		private sealed class Node
		{
			public Kind Kind;
			public string Text;
			public List<Node> Items;
			public bool Is(string word) { return Kind == Kind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
		}

		private static readonly string[] Options = { "NOCOUNT", "FMTONLY", "NO_BROWSETABLE", "IDENTITY_INSERT" };
		private static readonly string[] Refused = { "NOLOCK", "EXEC", "EXECUTE", "GO", "DECLARE", "PRINT", "RAISERROR", "MERGE", "OUTPUT",
			"APPLY", "DATEADD", "DATEPART", "DATEDIFF", "CONVERT", "LEN", "CHARINDEX", "IIF", "NEWID", "IDENT_CURRENT", "IDENT_SEED", "IDENT_INCR" };
		private static readonly string[] Transactions = { "BEGIN", "COMMIT", "ROLLBACK", "SAVE" };

		public static List<Statement> Translate(string text)
		{
			List<Statement> statements = new List<Statement>();
			List<Node> current = new List<Node>();
			List<Node> tokens = Lex(text);
			int depth = 0;

			for (int i = 0; i <= tokens.Count; i++)
			{
				Node token = i < tokens.Count ? tokens[i] : null;
				if (token != null) { depth += token.Kind == Kind.Open ? 1 : token.Kind == Kind.Close ? -1 : 0; }
				// statements end at ';' and, as the client appends "SET NO_BROWSETABLE OFF;" without one, before SET <option>
				bool ends = token == null || (depth == 0 && token.Kind == Kind.Symbol && token.Text == ";")
					|| (depth == 0 && token.Is("SET") && Options.Any(o => Next(tokens, i) is Node n && n.Is(o)));
				if (!ends) { current.Add(token); continue; }
				if (current.Any(n => n.Kind != Kind.Space)) { statements.Add(TranslateStatement(Group(current))); }
				current = new List<Node>();
				if (token != null && token.Kind != Kind.Symbol) { current.Add(token); }
			}

			return statements;
		}

		#region statements
		private static Statement TranslateStatement(List<Node> nodes)
		{
			Statement statement = new Statement();
			List<Node> words = nodes.Where(n => n.Kind != Kind.Space).ToList();
			Node first = words[0];

			if (first.Is("SET") && words.Count >= 3 && words[1].Kind == Kind.Word)
			{
				statement.Option = words[1].Text.ToUpperInvariant();
				if (!Options.Contains(statement.Option)) { throw new TSqlException(195, "SET " + statement.Option + " is not known to the stand-in."); }
				statement.On = words[words.Count - 1].Is("ON");
				if (statement.Option == "IDENTITY_INSERT") { statement.Table = Render(words.Skip(2).Take(words.Count - 3).ToList(), statement); }
				return statement;
			}

			if (first.Is("SET") && words.Count >= 3 && words[1].Kind == Kind.Variable && words[2].Text == "=")
			{
				statement.Assign = new List<string> { words[1].Text };
				statement.Sql = "SELECT " + Render(words.Skip(3).ToList(), statement);
				return statement;
			}

			if (first.Is("SELECT") && words.Count >= 3 && words[1].Kind == Kind.Variable && words[2].Text == "=")
			{
				return AssigningSelect(words, statement);
			}

			if (first.Is("IF"))
			{
				int at = words.FindIndex(1, n => n.Kind == Kind.Word && new[] { "ALTER", "DROP", "CREATE", "INSERT", "UPDATE", "DELETE" }.Contains(n.Text.ToUpperInvariant()));
				if (at < 0) { throw new TSqlException(102, "Incorrect syntax near 'IF': the stand-in takes IF <condition> <statement>."); }
				statement.Sql = string.Format("DO $tds$ BEGIN IF {0} THEN {1}; END IF; END $tds$",
					Render(words.Skip(1).Take(at - 1).ToList(), statement), Render(words.Skip(at).ToList(), statement));
				if (statement.Variables.Count > 0) { throw new TSqlException(137, "The stand-in takes no variables in IF statements."); }
				return statement;
			}

			if (Transactions.Any(first.Is))
			{
				throw new TSqlException(102, first.Text.ToUpperInvariant() + ": the stand-in takes transactions through SqlTransaction only.");
			}

			statement.Sql = Render(nodes, statement);
			return statement;
		}

		/// <summary>SELECT @a = x, @b = y FROM … → SELECT x, y FROM …, assigning a and b.</summary>
		private static Statement AssigningSelect(List<Node> words, Statement statement)
		{
			List<Node> select = new List<Node> { words[0] };
			statement.Assign = new List<string>();
			int i = 1;

			for (bool more = true; more; )
			{
				if (words[i].Kind != Kind.Variable || i + 1 >= words.Count || words[i + 1].Text != "=")
				{
					throw new TSqlException(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
				}
				statement.Assign.Add(words[i].Text);
				for (i += 2; i < words.Count && words[i].Text != "," && !new[] { "FROM", "WHERE", "GROUP", "ORDER", "HAVING" }.Any(words[i].Is); i++)
				{
					select.Add(words[i]);
				}
				more = i < words.Count && words[i].Text == ",";
				if (more) { select.Add(words[i++]); }
			}

			select.AddRange(words.Skip(i));
			statement.Sql = Render(select, statement);
			return statement;
		}
		#endregion

		#region rendering
		private static string Render(List<Node> nodes, Statement statement)
		{
			StringBuilder sql = new StringBuilder();
			string limit = null;
			Kind? last = null;

			for (int i = 0; i < nodes.Count; i++)
			{
				Node node = nodes[i];
				int next = NextIndex(nodes, i);
				Node following = next < nodes.Count ? nodes[next] : null;

				// nodes taken from a list without spaces must not run together ("a b", "- -1")
				bool wordLike = node.Kind != Kind.Symbol && node.Kind != Kind.Open && node.Kind != Kind.Space;
				if ((wordLike && last != Kind.Symbol && last != Kind.Space && last != null) || (node.Kind == Kind.Symbol && last == Kind.Symbol)) { sql.Append(' '); }
				last = node.Kind;

				switch (node.Kind)
				{
					case Kind.Space: sql.Append(' '); break;
					case Kind.Quoted: sql.Append('"').Append(node.Text.ToLowerInvariant().Replace("\"", "\"\"")).Append('"'); break;
					case Kind.Variable:
						int index = statement.Variables.FindIndex(v => string.Equals(v, node.Text, StringComparison.OrdinalIgnoreCase));
						if (index < 0) { statement.Variables.Add(node.Text); index = statement.Variables.Count - 1; }
						sql.Append('$').Append(index + 1);
						break;
					case Kind.SystemVariable:
						if (node.Text.Equals("@@VERSION", StringComparison.OrdinalIgnoreCase)) { sql.Append("dbo.sqlserver_version()"); }
						else { throw new TSqlException(137, node.Text + " is not known to the stand-in."); }
						break;
					case Kind.Open:
						if (IsNoLock(node)) { break; }
						sql.Append('(').Append(Render(node.Items, statement)).Append(')');
						break;
					case Kind.Word:
						i = RenderWord(nodes, i, following, next, sql, statement, ref limit);
						break;
					default: sql.Append(node.Text); break;
				}
			}

			if (limit != null) { sql.Append(" LIMIT ").Append(limit); }
			return sql.ToString();
		}

		/// <summary>Writes one word (and what it takes after it); returns the index of the last node used.</summary>
		private static int RenderWord(List<Node> nodes, int i, Node following, int next, StringBuilder sql, Statement statement, ref string limit)
		{
			Node node = nodes[i];
			bool call = following != null && following.Kind == Kind.Open;

			switch (node.Text.ToUpperInvariant())
			{
				case "SELECT":
					sql.Append(node.Text);
					if (following != null && following.Is("DISTINCT")) { sql.Append(" DISTINCT"); i = next; next = NextIndex(nodes, i); }
					if (next >= nodes.Count || !nodes[next].Is("TOP")) { return i; }
					i = NextIndex(nodes, next);
					if (i >= nodes.Count) { throw new TSqlException(102, "Incorrect syntax near 'TOP'."); }
					limit = nodes[i].Kind == Kind.Open ? "(" + Render(nodes[i].Items, statement) + ")" : nodes[i].Text;
					int after = NextIndex(nodes, i);
					if (after < nodes.Count && (nodes[after].Is("PERCENT") || nodes[after].Is("WITH"))) { throw new TSqlException(102, "TOP … PERCENT/WITH TIES is not known to the stand-in."); }
					return i;
				case "TOP": throw new TSqlException(102, "TOP outside SELECT is not known to the stand-in.");
				case "WITH":
					if (following != null && IsNoLock(following)) { return next; }
					break;
				case "ISNULL": if (call) { sql.Append("COALESCE"); return i; } break;
				case "COUNT":
					if (call) { sql.Append("CAST(COUNT(").Append(Render(following.Items, statement)).Append(") AS int)"); return next; }
					break;
				case "SCOPE_IDENTITY": if (call) { sql.Append("CAST(dbo.scope_identity() AS numeric(38,0))"); return next; } break;
				case "GETDATE": if (call) { sql.Append("dbo.getdate"); return i; } break;
				case "NVARCHAR": sql.Append("varchar"); return i;
				case "NTEXT": sql.Append("text"); return i;
				case "DATETIME": sql.Append("timestamp(3)"); return i;
				case "BIT": sql.Append("boolean"); return i;
				case "IDENTITY":
					sql.Append("GENERATED BY DEFAULT AS IDENTITY");
					if (!call) { return i; }
					string[] seed = Render(following.Items, statement).Split(',');
					sql.AppendFormat(" (START WITH {0} INCREMENT BY {1})", seed[0].Trim(), seed.Length > 1 ? seed[1].Trim() : "1");
					return next;
			}

			if (Refused.Any(node.Is)) { throw new TSqlException(195, "The T-SQL construct " + node.Text.ToUpperInvariant() + " is not known to the stand-in."); }
			sql.Append(node.Text);
			return i;
		}

		private static bool IsNoLock(Node node)
		{
			List<Node> inside = node.Kind == Kind.Open ? node.Items.Where(n => n.Kind != Kind.Space).ToList() : null;
			return inside != null && inside.Count == 1 && inside[0].Is("NOLOCK");
		}

		private static int NextIndex(List<Node> nodes, int i)
		{
			for (i++; i < nodes.Count && nodes[i].Kind == Kind.Space; i++) { }
			return i;
		}

		private static Node Next(List<Node> nodes, int i)
		{
			int next = NextIndex(nodes, i);
			return next < nodes.Count ? nodes[next] : null;
		}
		#endregion

		#region lexing
		/// <summary>Nests the tokens of one statement by parentheses.</summary>
		private static List<Node> Group(List<Node> tokens)
		{
			Stack<List<Node>> open = new Stack<List<Node>>();
			List<Node> level = new List<Node>();

			foreach (Node token in tokens)
			{
				if (token.Kind == Kind.Open) { token.Items = new List<Node>(); level.Add(token); open.Push(level); level = token.Items; }
				else if (token.Kind == Kind.Close)
				{
					if (open.Count == 0) { throw new TSqlException(102, "Incorrect syntax near ')'."); }
					level = open.Pop();
				}
				else { level.Add(token); }
			}

			if (open.Count > 0) { throw new TSqlException(102, "Incorrect syntax: a '(' is not closed."); }
			return level;
		}

		private static List<Node> Lex(string s)
		{
			List<Node> tokens = new List<Node>();
			int i = 0;

			while (i < s.Length)
			{
				char c = s[i];
				int start = i;
				Kind kind;

				if (char.IsWhiteSpace(c)) { while (i < s.Length && char.IsWhiteSpace(s[i])) { i++; } kind = Kind.Space; }
				else if (c == '-' && At(s, i + 1) == '-') { while (i < s.Length && s[i] != '\n') { i++; } kind = Kind.Space; }
				else if (c == '/' && At(s, i + 1) == '*')
				{
					i = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
					if (i < 0) { throw new TSqlException(113, "Missing end comment mark '*/'."); }
					i += 2; kind = Kind.Space;
				}
				else if (c == '\'' || ((c == 'N' || c == 'n') && At(s, i + 1) == '\''))
				{
					start = c == '\'' ? i : i + 1;
					i = Close(s, start, '\'');
					kind = Kind.String;
				}
				else if (c == '[' || c == '"')
				{
					i = Close(s, i, c == '[' ? ']' : '"');
					char end = c == '[' ? ']' : '"';
					tokens.Add(new Node { Kind = Kind.Quoted, Text = s.Substring(start + 1, i - start - 2).Replace(new string(end, 2), end.ToString()) });
					continue;
				}
				else if (c == '@')
				{
					kind = At(s, i + 1) == '@' ? Kind.SystemVariable : Kind.Variable;
					for (i += kind == Kind.SystemVariable ? 2 : 1; i < s.Length && IsWordChar(s[i]); i++) { }
					if (kind == Kind.Variable) { start++; }
				}
				else if (char.IsLetter(c) || c == '_' || c == '#') { while (i < s.Length && IsWordChar(s[i])) { i++; } kind = Kind.Word; }
				else if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(s, i + 1))))
				{
					while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) { i++; }
					kind = Kind.Number;
				}
				else if (c == '(') { i++; kind = Kind.Open; }
				else if (c == ')') { i++; kind = Kind.Close; }
				else
				{
					i += new[] { "<>", "<=", ">=", "!=", "::" }.Contains(s.Substring(i, Math.Min(2, s.Length - i))) ? 2 : 1;
					kind = Kind.Symbol;
				}

				tokens.Add(new Node { Kind = kind, Text = kind == Kind.Space ? " " : s.Substring(start, i - start) });
			}

			return tokens;
		}

		private static char At(string s, int i) { return i < s.Length ? s[i] : '\0'; }
		private static bool IsWordChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@'; }

		/// <summary>Index just after the closing quote; a doubled quote stays inside.</summary>
		private static int Close(string s, int open, char quote)
		{
			for (int i = open + 1; i < s.Length; i++)
			{
				if (s[i] != quote) { continue; }
				if (At(s, i + 1) == quote) { i++; continue; }
				return i + 1;
			}
			throw new TSqlException(105, "Unclosed quotation mark after the character string '" + s.Substring(open) + "'.");
		}
		#endregion
	}
	#endregion
}
