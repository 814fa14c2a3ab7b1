/*
 * Supplies the SQL Server text that the shared dialect contract asks for: the quote and
 * parameter-prefix characters, a table of named functions filled in the constructor, and catalog
 * queries against sysobjects, syscolumns and sysusers. Date and null expressions are not written
 * inline but looked up in the Functions registry by key. The constructor must therefore register
 * "isnull", "dateadd" and "datepart" before any of those render methods run. Names spliced into
 * catalog queries pass through EscapeLiteral because they land inside quoted string literals.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using Welririx.Core.Data;
using Welririx.Core.Data.Provider.Dialect.Function;

namespace Welririx.Core.Data.Provider.Dialect
{
	public class SqlServerDialect : Dialect
	{
		public override ValueQualifiers ValueQualifier
		{
			get { return ValueQualifiers.SingleQuote; }
		}

		public override char? ParameterPrefix
		{
			get { return '@'; }
		}

		public SqlServerDialect()
		{
			// Maps portable function keys to SQL Server built-ins; "currentdate" renders as
			// getdate and "concat" is built from the '(' '+' ')' pieces, so string concatenation
			// uses the + operator.
			RegisterFunction("isnull", new StandardSqlFunction("isnull", 2, 2));
			RegisterFunction("currentdate", new StandardSqlFunction("getdate", 0, 0));
			RegisterFunction("concat", new VariableArgsSqlFunction("(", "+", ")"));
			RegisterFunction("dateadd", new StandardSqlFunction("dateadd", 3, 3));
			RegisterFunction("datepart", new StandardSqlFunction("datepart", 2, 2));
		}

		public override string RenderNullFunction()
		{
			return "ISNULL";
		}

		public override string RenderDateAddFunction(string column, object dateValue, DateType dateType)
		{
			if (String.IsNullOrEmpty(column)) throw new ArgumentNullException("column");
			if (dateValue == null) throw new ArgumentNullException("dateValue");

			// The amount is passed on as text with no quoting, so it must already be a valid SQL
			// number or expression.
			return ProcessDateAddFunction(column, dateValue.ToString(), dateType);
		}

		public override string RenderDatePartFunction(string column, DateType dateType)
		{
			if (String.IsNullOrEmpty(column)) throw new ArgumentNullException("column");

			return ProcessDatePartFunction(column, dateType);
		}

		public override string RenderNullExpression(string column, object value)
		{
			// value is converted with ToString and inserted as is, so a null value throws
			// NullReferenceException and string literals must arrive already quoted;
			// RenderIdentityCurrentValueExpression passes a whole IDENT_SEED call here.
			return Functions["isnull"].Render(this, new[] { column, value.ToString() });
		}
		
		public override string RenderUpperExpression(string column, ComparisonOperator @operator, object value, bool isLiteral)
		{
			// Produces column, operator and value separated by spaces, with no case conversion or
			// quoting applied whatever isLiteral is.
			return JoinStrings(new[] { column, " ", @operator.ToComparisonOperatorValue(), " ", value.ToString() });
		}

		public override string RenderUpperExpression(string column, ArrayComparisonOperator @operator, IEnumerable<object> values)
		{
			// Each value's text is trimmed and the list joined with bare commas, so an operator
			// that renders as IN with values 1, 2, 3 gives "col IN (1,2,3)"; an empty sequence
			// yields "()".
			var textValues = values.Select(x => x.ToString().Trim()).ToArray();
			return JoinStrings(new[] { column, " ", @operator.ToArrayComparisonOperatorValue(), " (", string.Join(",", textValues), ")" });
		}

		public override string RenderIdentityCurrentValueExpression(string schema, string table)
		{
			// IDENT_CURRENT and IDENT_SEED take the object name as a string, hence the quotes
			// around the name from CoalesceSchemaAndTable; when IDENT_CURRENT yields NULL, the
			// ISNULL wrapper falls back to the seed.
			string resolvedSchema = CoalesceSchemaAndTable(schema, table);
			string getCurrent = JoinStrings(new[] { "IDENT_CURRENT('", resolvedSchema, "')" });
			string getSeed = JoinStrings(new[] { "IDENT_SEED('", resolvedSchema, "')" });

			return RenderNullExpression(getCurrent, getSeed);
		}

		public override string RenderIdentityNextValueExpression(string schema, string table)
		{
			string resolvedSchema = CoalesceSchemaAndTable(schema, table);
			string getIncrement = JoinStrings(new[] { "IDENT_INCR('", resolvedSchema, "')" });

			// The next value is the current value plus the table's identity increment, e.g. a
			// current value of 41 and an increment of 1 evaluate to 42.
			return JoinStrings(new[] { RenderIdentityCurrentValueExpression(schema, table), "+", getIncrement });
		}

		public override string GetServerVersionSql()
		{
			// Lower-cased so the result lines up with the lower-case keys of the provider's
			// ServerVersionMap.
			return "SELECT LOWER(@@VERSION)";
		}

		public override string GetColumnExistsSql(string schema, string table, string column)
		{
			// Returns a row count rather than a boolean; OBJECT_ID on the bracketed two-part name
			// limits the match to that schema, and IsUserTable excludes views and other object
			// types.
			return string.Format(
				@"SELECT COUNT(*) FROM dbo.sysobjects so INNER JOIN dbo.syscolumns sc ON so.id = sc.id AND sc.name = '{2}' WHERE so.id = OBJECT_ID(N'[{0}].[{1}]') AND OBJECTPROPERTY(so.id, N'IsUserTable') = 1",
				EscapeLiteral(schema), EscapeLiteral(table), EscapeLiteral(column));
		}

		public override string GetTableExistsSql(string schema, string table)
		{
			return string.Format(
				@"SELECT COUNT(*) FROM dbo.sysobjects WHERE id = OBJECT_ID(N'[{0}].[{1}]') AND OBJECTPROPERTY(id, N'IsUserTable') = 1",
			EscapeLiteral(schema), EscapeLiteral(table));
		}

		public override string GetViewExistsSql(string schema, string view)
		{
			return string.Format(
				"SELECT COUNT(*) FROM dbo.sysobjects WHERE id = OBJECT_ID(N'[{0}].[{1}]') AND OBJECTPROPERTY(id, N'IsView') = 1",
				EscapeLiteral(schema), EscapeLiteral(view));
		}

		public override string GetColumnListSql(string schema, string table)
		{
			return string.Format(
				@"SELECT sc.name FROM dbo.sysobjects so INNER JOIN dbo.syscolumns sc ON so.id = sc.id WHERE so.id = OBJECT_ID(N'[{0}].[{1}]') AND OBJECTPROPERTY(so.id, N'IsUserTable') = 1",
				EscapeLiteral(schema), EscapeLiteral(table));
		}

		public override string GetTableListSql(string schema)
		{
			StringBuilder tableListSql = new StringBuilder();
			tableListSql.Append("SELECT so.name AS [Name] FROM dbo.sysobjects so ");
			tableListSql.Append("INNER JOIN sysusers su ON so.uid = su.uid ");
			// Type 'S' rows pass the type filter but are removed again by the
			// IsMSShipped/IsSystemTable check, which keeps only objects where both are false; the
			// owner comes from sysusers.
			tableListSql.Append("WHERE ((so.type='U' or so.type='S')) and (CAST(CASE WHEN (OBJECTPROPERTY(so.id, N'IsMSShipped')=1) THEN 1 WHEN 1 = OBJECTPROPERTY(so.id, N'IsSystemTable') THEN 1 ELSE 0 END AS bit)=0) ");
			tableListSql.AppendFormat("AND su.name = '{0}'", EscapeLiteral(schema));
			return tableListSql.ToString();
		}

		public override string GetViewListSql(string schema)
		{
			StringBuilder viewListSql = new StringBuilder();
			viewListSql.Append("SELECT so.name AS [Name] FROM dbo.sysobjects so ");
			viewListSql.Append("INNER JOIN sysusers su ON so.uid = su.uid ");
			viewListSql.Append("WHERE ((so.type='V')) and (CAST(CASE WHEN (OBJECTPROPERTY(so.id, N'IsMSShipped')=1) THEN 1 WHEN 1 = OBJECTPROPERTY(so.id, N'IsSystemTable') THEN 1 ELSE 0 END AS bit)=0) ");
			viewListSql.AppendFormat("AND su.name = '{0}'", EscapeLiteral(schema));
			return viewListSql.ToString();
		}

		private static string EscapeLiteral(string value)
		{
			// Doubles single quotes so a name like O'Brien becomes O''Brien inside a quoted SQL
			// literal; null is returned unchanged.
			return value == null ? null : value.Replace("'", "''");
		}

		#region DateTime Rendering Methods

		private string ProcessDateAddFunction(string column, string dateValue, DateType dateType)
		{
			// Maps DateType to DATEADD's datepart abbreviations and passes arguments in DATEADD
			// order (part, amount, date), e.g. Months with 3 and o.Created gives m, 3, o.Created;
			// any other DateType falls through to the NotSupportedException.
			switch (dateType)
			{
				case DateType.Days:
					return Functions["dateadd"].Render(this, new[] { "d", dateValue, column });
				case DateType.Months:
					return Functions["dateadd"].Render(this, new[] { "m", dateValue, column });
				case DateType.Years:
					return Functions["dateadd"].Render(this, new[] { "yy", dateValue, column });
			}

			throw new NotSupportedException("The DateType value of '" + dateType + "' is not supported");
		}

		private string ProcessDatePartFunction(string column, DateType dateType)
		{
			// Uses the full datepart names day, month and year; other DateType values throw in the
			// same way as ProcessDateAddFunction.
			switch (dateType)
			{
				case DateType.Days:
					return Functions["datepart"].Render(this, new[] { "day", column });
				case DateType.Months:
					return Functions["datepart"].Render(this, new[] { "month", column });
				case DateType.Years:
					return Functions["datepart"].Render(this, new[] { "year", column });
			}

			throw new NotSupportedException("The DateType value of '" + dateType + "' is not supported");
		}

		#endregion
	}
}
