using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Welririx.Core.Data.Provider.Dialect.Function;

namespace Welririx.Core.Data.Provider.Dialect
{
	/// <summary>
	/// The SQL text of one database engine: parameter names, functions by name, expressions and
	/// catalog queries. Identifiers are quoted the ANSI way ("Name", quotes doubled), which both
	/// engines read.
	/// </summary>
	public abstract class Dialect
	{
		/// <summary>
		/// How literal values are enclosed. SingleQuote and Apostrophe are two names of the same
		/// character.
		/// </summary>
		public enum ValueQualifiers
		{
			SingleQuote = 0,
			Apostrophe = 0
		}

		private readonly Dictionary<string, ISqlFunction> m_oFunctions = new Dictionary<string, ISqlFunction>(StringComparer.OrdinalIgnoreCase);

		#region Properties
		public abstract ValueQualifiers ValueQualifier { get; }

		/// <summary>The character that starts a parameter name in SQL text, or null.</summary>
		public abstract char? ParameterPrefix { get; }

		/// <summary>True when identity values must be written into the insert explicitly.</summary>
		public virtual bool RequiresIdentityInsert
		{
			get { return false; }
		}

		/// <summary>The functions registered by name.</summary>
		public IDictionary<string, ISqlFunction> Functions
		{
			get { return m_oFunctions; }
		}
		#endregion

		#region Functions and parameters
		protected void RegisterFunction(string name, ISqlFunction function)
		{
			m_oFunctions[name] = function;
		}

		public virtual bool IsParameterPrefixed(string name)
		{
			return ParameterPrefix.HasValue && !string.IsNullOrEmpty(name) && name[0] == ParameterPrefix.Value;
		}

		/// <summary>The name with the dialect's prefix, e.g. "Id" -> "@Id" or ":Id".</summary>
		public string CreateParameterName(string name)
		{
			return IsParameterPrefixed(name) ? name : ParameterPrefix + name;
		}

		/// <summary>True when the text holds a parameter placeholder ('@' or the dialect's prefix, then a name).</summary>
		public bool ContainsParameter(string text)
		{
			string sPrefixes = "@" + (ParameterPrefix.HasValue ? Regex.Escape(ParameterPrefix.Value.ToString()) : string.Empty);
			return text != null && Regex.IsMatch(text, "[" + sPrefixes + "][A-Za-z_]");
		}

		public string RenderUpperFunction(string expression)
		{
			return "upper(" + expression + ")";
		}
		#endregion

		#region Names
		public static string JoinStrings(IEnumerable<string> parts)
		{
			return string.Concat(parts.ToArray());
		}

		/// <summary>"schema.table", or the table alone when there is no schema.</summary>
		public string CoalesceSchemaAndTable(string schema, string table)
		{
			return string.IsNullOrEmpty(schema) ? table : schema + "." + table;
		}

		/// <summary>The identifier in double quotes, embedded quotes doubled.</summary>
		public string WrapWithQualifier(string identifier)
		{
			return "\"" + identifier.Replace("\"", "\"\"") + "\"";
		}

		public IEnumerable<string> WrapWithQualifier(IEnumerable<string> identifiers)
		{
			return identifiers.Select(WrapWithQualifier);
		}
		#endregion

		#region Rendering
		public abstract string RenderNullFunction();
		public abstract string RenderDateAddFunction(string column, object dateValue, DateType dateType);
		public abstract string RenderDatePartFunction(string column, DateType dateType);
		public abstract string RenderNullExpression(string column, object value);
		public abstract string RenderUpperExpression(string column, ComparisonOperator @operator, object value, bool isLiteral);
		public abstract string RenderUpperExpression(string column, ArrayComparisonOperator @operator, IEnumerable<object> values);
		public abstract string RenderIdentityCurrentValueExpression(string schema, string table);
		public abstract string RenderIdentityNextValueExpression(string schema, string table);
		#endregion

		#region Catalog queries
		public abstract string GetServerVersionSql();
		public abstract string GetColumnExistsSql(string schema, string table, string column);
		public abstract string GetTableExistsSql(string schema, string table);
		public abstract string GetViewExistsSql(string schema, string view);
		public abstract string GetColumnListSql(string schema, string table);
		public abstract string GetTableListSql(string schema);
		public abstract string GetViewListSql(string schema);
		#endregion
	}
}
