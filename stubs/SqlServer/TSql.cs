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
		/// <summary>IF: Sql gives 1 when the condition holds; Then runs then, else Else (when given).</summary>
		public List<Statement> Then, Else;
		/// <summary>DECLARE @Declare: Sql gives a NULL of the variable's type.</summary>
		public string Declare;
		/// <summary>EXEC (…) and EXEC sp_executesql @v: Sql gives the text of the batch to run.</summary>
		public bool Exec;
	}
	#endregion

	#region TSql
	/// <summary>
	/// Rewrites the T-SQL constructs the product sends into PostgreSQL: [identifiers] and "identifiers" (lower
	/// case, as unquoted names fold), N'…', @variables, @@VERSION, SELECT TOP n → LIMIT n, WITH (NOLOCK)
	/// and (NOLOCK), ISNULL, COUNT (int, as in SQL Server), GETDATE, SCOPE_IDENTITY, NVARCHAR/NTEXT/DATETIME/BIT,
	/// IDENTITY(s, i), CONVERT, + on strings (setup.sql), INFORMATION_SCHEMA views, IF … [ELSE …], BEGIN … END,
	/// DECLARE, SET @v = …, SELECT @v = …, EXEC (…), EXEC sp_executesql @v, EXEC sp_rename, DBCC CHECKIDENT,
	/// DROP INDEX owner.table.index, ALTER TABLE's ALTER COLUMN and named defaults, and the SET options the client sends. Statements end at ';' or where the next begins.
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
		/// <summary>Words that begin a statement, so end the one before (but see Begins).</summary>
		private static readonly string[] Starts = { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "TRUNCATE", "DECLARE",
			"SET", "EXEC", "EXECUTE", "IF", "ELSE", "BEGIN", "END", "DBCC", "PRINT", "RAISERROR", "MERGE", "COMMIT", "ROLLBACK", "SAVE", "WHILE", "RETURN", "GO" };

		public static List<Statement> Translate(string text)
		{
			List<Node> nodes = Group(Lex(text));
			int i = 0;
			return Block(nodes, ref i, false);
		}

		/// <summary>The statements up to the END of a BEGIN block (inBlock) or to the end of the text.</summary>
		private static List<Statement> Block(List<Node> nodes, ref int i, bool inBlock)
		{
			List<Statement> statements = new List<Statement>();
			while (true)
			{
				i = Skip(nodes, i);
				if (i >= nodes.Count)
				{
					if (inBlock) { throw new TSqlException(102, "Incorrect syntax: BEGIN without END."); }
					return statements;
				}
				if (inBlock && nodes[i].Is("END")) { i++; return statements; }
				statements.AddRange(Step(nodes, ref i));
			}
		}

		/// <summary>One statement, IF or BEGIN block at i (not a space); i moves past it.</summary>
		private static List<Statement> Step(List<Node> nodes, ref int i)
		{
			Node first = nodes[i];
			Node second = Next(nodes, i);
			if (first.Is("BEGIN") && !(second != null && (second.Is("TRAN") || second.Is("TRANSACTION")))) { i++; return Block(nodes, ref i, true); }

			int start = i;
			i = End(nodes, i + 1, first.Is("IF") ? null : first);
			if (!first.Is("IF")) { return TranslateStatement(nodes.GetRange(start, i - start)); }

			Statement statement = new Statement();
			statement.Sql = "SELECT CASE WHEN " + Render(nodes.GetRange(start + 1, i - start - 1), statement) + " THEN 1 ELSE 0 END";
			if (i >= nodes.Count) { throw new TSqlException(102, "Incorrect syntax near 'IF': no statement follows the condition."); }
			statement.Then = Step(nodes, ref i);
			int next = Skip(nodes, i);
			if (next < nodes.Count && nodes[next].Is("ELSE"))
			{
				i = Skip(nodes, next + 1);
				statement.Else = Step(nodes, ref i);
			}
			return new List<Statement> { statement };
		}

		/// <summary>
		/// Where the statement that begins with first (null: an IF condition) ends: at ';' or at a word that begins the
		/// next statement, but not at the SELECT of INSERT … SELECT, WITH … SELECT or … AS SELECT, the SET of UPDATE, the
		/// ALTER COLUMN or DROP CONSTRAINT inside ALTER TABLE, ON DELETE/UPDATE, or the ELSE and END of a CASE.
		/// </summary>
		private static int End(List<Node> nodes, int i, Node first)
		{
			int cases = 0;
			bool values = false;
			Node previous = first;
			for (; i < nodes.Count; i++)
			{
				Node node = nodes[i];
				if (node.Kind == Kind.Symbol && node.Text == ";") { return i; }
				if (node.Kind != Kind.Word) { if (node.Kind != Kind.Space) { previous = node; } continue; }
				if (node.Is("CASE")) { cases++; }
				else if (node.Is("END") && cases > 0) { cases--; }
				else if (!(node.Is("ELSE") && cases > 0) && Starts.Any(node.Is) && Begins(node, first, previous, values, Next(nodes, i))) { return i; }
				values |= node.Is("VALUES");
				previous = node;
			}
			return i;
		}

		private static bool Begins(Node word, Node first, Node previous, bool values, Node next)
		{
			if (first == null) { return true; }
			bool after = previous != null && new[] { "UNION", "ALL", "EXCEPT", "INTERSECT", "AS", "ON", "FOR", "DELETE", "UPDATE" }.Any(previous.Is);
			switch (word.Text.ToUpperInvariant())
			{
				case "SELECT": return !(first.Is("INSERT") && !values) && !first.Is("WITH") && !after;
				case "SET": return !first.Is("UPDATE") && !after;
				case "UPDATE": case "DELETE": return !after;
				case "ALTER": case "DROP": return !first.Is("ALTER") || (next != null && (next.Is("TABLE") || next.Is("INDEX")));
				default: return true;
			}
		}

		/// <summary>The index of the next node that is not a space or ';'.</summary>
		private static int Skip(List<Node> nodes, int i)
		{
			while (i < nodes.Count && (nodes[i].Kind == Kind.Space || (nodes[i].Kind == Kind.Symbol && nodes[i].Text == ";"))) { i++; }
			return i;
		}

		#region statements
		private static List<Statement> TranslateStatement(List<Node> nodes)
		{
			List<Node> words = nodes.Where(n => n.Kind != Kind.Space).ToList();
			if (words[0].Is("DECLARE")) { return Declare(words); }
			return new List<Statement> { TranslateOne(nodes, words) };
		}

		/// <summary>DECLARE @a type, @b type: one statement a variable.</summary>
		private static List<Statement> Declare(List<Node> words)
		{
			List<Statement> statements = new List<Statement>();
			foreach (List<Node> part in Split(words.Skip(1).ToList()))
			{
				if (part.Count < 2 || part[0].Kind != Kind.Variable) { throw new TSqlException(102, "Incorrect syntax near 'DECLARE': the stand-in takes DECLARE @name type."); }
				Statement statement = new Statement { Declare = part[0].Text };
				statement.Sql = "SELECT CAST(NULL AS " + Render(part.Skip(1).ToList(), statement) + ")";
				statements.Add(statement);
			}
			return statements;
		}

		/// <summary>
		/// ALTER TABLE t ALTER COLUMN c type [NOT] NULL; ADD CONSTRAINT name DEFAULT value FOR c (a default has no name
		/// in PostgreSQL: sys.default_constraints calls it DF_table_column); DROP CONSTRAINT name (setup.sql's
		/// drop_constraint, which also drops such a default). False for the forms PostgreSQL runs as they are.
		/// </summary>
		private static bool AlterTable(List<Node> words, Statement statement)
		{
			int at = words[3].Text == "." ? 5 : 3;
			string table = Render(words.GetRange(2, at - 2), statement);
			List<Node> rest = words.Skip(at).ToList();
			if (rest.Count > 3 && rest[0].Is("ALTER") && rest[1].Is("COLUMN"))
			{
				string column = Render(rest.GetRange(2, 1), statement);
				bool notNull = rest.Count > 5 && rest[rest.Count - 2].Is("NOT") && rest[rest.Count - 1].Is("NULL");
				int type = rest.Count - (notNull ? 2 : rest[rest.Count - 1].Is("NULL") ? 1 : 0) - 3;
				statement.Sql = string.Format("ALTER TABLE {0} ALTER COLUMN {1} TYPE {2}", table, column, Render(rest.GetRange(3, type), statement));
				if (type + 3 < rest.Count) { statement.Sql += string.Format(", ALTER COLUMN {0} {1} NOT NULL", column, notNull ? "SET" : "DROP"); }
				return true;
			}
			int @for = rest.FindIndex(n => n.Is("FOR"));
			if (rest.Count > 5 && rest[0].Is("ADD") && rest[1].Is("CONSTRAINT") && rest[3].Is("DEFAULT") && @for == rest.Count - 2)
			{
				statement.Sql = string.Format("ALTER TABLE {0} ALTER COLUMN {1} SET DEFAULT {2}", table, Render(rest.GetRange(@for + 1, 1), statement), Render(rest.GetRange(4, @for - 4), statement));
				return true;
			}
			if (rest.Count == 3 && rest[0].Is("DROP") && rest[1].Is("CONSTRAINT"))
			{
				statement.Sql = string.Format("SELECT FROM dbo.drop_constraint('{0}', '{1}')", table.Replace("'", "''"), rest[2].Text.ToLowerInvariant().Replace("'", "''"));
				return true;
			}
			return false;
		}

		/// <summary>The nodes between the commas of a list (commas in parentheses are inside their nodes).</summary>
		private static List<List<Node>> Split(List<Node> nodes)
		{
			List<List<Node>> parts = new List<List<Node>> { new List<Node>() };
			foreach (Node node in nodes)
			{
				if (node.Kind == Kind.Symbol && node.Text == ",") { parts.Add(new List<Node>()); }
				else { parts[parts.Count - 1].Add(node); }
			}
			return parts;
		}

		private static Statement TranslateOne(List<Node> nodes, List<Node> words)
		{
			Statement statement = new Statement();
			Node first = words[0];

			// SET TRANSACTION ISOLATION LEVEL …: for the session, as in SQL Server (PostgreSQL reads READ UNCOMMITTED as READ COMMITTED)
			if (first.Is("SET") && words.Count >= 3 && words[1].Is("TRANSACTION"))
			{
				statement.Sql = "SET SESSION CHARACTERISTICS AS " + Render(words.Skip(1).ToList(), statement);
				return statement;
			}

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

			if (first.Is("EXEC") || first.Is("EXECUTE"))
			{
				Node procedure = words.Count > 1 ? words[1] : null;
				if (procedure != null && procedure.Kind == Kind.Open && words.Count == 2)
				{
					statement.Exec = true;
					statement.Sql = "SELECT " + Render(procedure.Items, statement);
				}
				else if (procedure != null && procedure.Is("sp_executesql") && words.Count == 3 && words[2].Kind == Kind.Variable)
				{
					statement.Exec = true;
					statement.Sql = "SELECT " + Render(words.Skip(2).ToList(), statement);
				}
				else if (procedure != null && procedure.Is("sp_rename"))
				{
					statement.Sql = "SELECT FROM dbo.sp_rename(" + Render(words.Skip(2).ToList(), statement) + ")";
				}
				else { throw new TSqlException(2812, "Could not find stored procedure '" + (procedure == null ? "" : procedure.Text) + "': the stand-in runs EXEC (…), sp_executesql @v and sp_rename."); }
				return statement;
			}

			if (first.Is("DBCC"))
			{
				List<List<Node>> arguments = words.Count == 3 && words[1].Is("CHECKIDENT") && words[2].Kind == Kind.Open ? Split(words[2].Items) : null;
				if (arguments == null || arguments.Count != 3 || !arguments[1].Any(n => n.Is("RESEED")))
				{
					throw new TSqlException(2526, "Incorrect DBCC statement: the stand-in takes DBCC CHECKIDENT (table, RESEED, value).");
				}
				statement.Sql = "SELECT FROM dbo.checkident(" + Render(arguments[0], statement) + ", " + Render(arguments[2], statement) + ")";
				return statement;
			}

			if (first.Is("ALTER") && words.Count > 5 && words[1].Is("TABLE") && AlterTable(words, statement)) { return statement; }

			// DROP INDEX owner.table.index: PostgreSQL names an index within its schema
			if (first.Is("DROP") && words.Count == 7 && words[1].Is("INDEX") && words[3].Text == "." && words[5].Text == ".")
			{
				statement.Sql = "DROP INDEX " + Render(new List<Node> { words[2], words[3], words[6] }, statement);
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
				case "CONVERT":
					List<List<Node>> arguments = call ? Split(following.Items) : null;
					if (arguments == null || arguments.Count < 2) { break; }
					// the style (120: yyyy-mm-dd hh:mi:ss) is the form PostgreSQL reads anyway
					sql.Append("CAST(").Append(Render(arguments[1], statement)).Append(" AS ").Append(Render(arguments[0], statement)).Append(')');
					return next;
				case "INFORMATION_SCHEMA": if (following != null && following.Text == ".") { sql.Append("ss_information_schema"); return i; } break;
				case "SYSNAME": sql.Append("varchar(128)"); return i;
				case "CLUSTERED": case "NONCLUSTERED": return i;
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
