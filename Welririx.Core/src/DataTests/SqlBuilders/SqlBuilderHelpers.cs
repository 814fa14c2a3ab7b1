using System.Collections.Generic;
using Welririx.Core.Data.Provider.Dialect;

namespace Welririx.Core.DataTests.SqlBuilders
{
	/// <summary>
	/// The dialect's naming helpers in the static form the provider builders call.
	/// </summary>
	public static class SqlBuilderHelpers
	{
		public static string CoalesceSchemaAndTable(Dialect dialect, string schema, string table)
		{
			return dialect.CoalesceSchemaAndTable(schema, table);
		}

		public static string WrapWithQualifier(Dialect dialect, string identifier)
		{
			return dialect.WrapWithQualifier(identifier);
		}

		public static IEnumerable<string> WrapWithQualifier(Dialect dialect, IEnumerable<string> identifiers)
		{
			return dialect.WrapWithQualifier(identifiers);
		}
	}
}
