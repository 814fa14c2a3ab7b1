using System;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The provider a named database connection uses; each provider class returns its own value from
	/// <see cref="CDBProvider.DBProviderType"/>, and the settings file names it.
	/// </summary>
	public enum ProviderType
	{
		SQLServer7DataProvider,
		OracleClient,
		OracleODP
	}

	public enum PlatformVendor
	{
		MICROSOFT,
		Oracle
	}

	/// <summary>
	/// Server versions the providers tell apart; Unknown when the version text matches no entry of
	/// the provider's map.
	/// </summary>
	public enum ServerVersion
	{
		Unknown,
		MICROSOFT_7_0,
		MICROSOFT_2000,
		MICROSOFT_2005,
		MICROSOFT_2008,
		MICROSOFT_2012,
		MICROSOFT_2014,
		Oracle9,
		Oracle10,
		Oracle11,
		Oracle12
	}

	public enum DBStatementType
	{
		SQLStatement,
		StoredProcedure
	}

	public enum DateType
	{
		Days,
		Months,
		Years
	}

	public enum ComparisonOperator
	{
		Equal,
		NotEqual,
		Is,
		None,
		In,
		NotIn,
		Between,
		BetweenInclusive
	}

	public enum OrderByDirection
	{
		NotSpecified,
		Ascending,
		Descending
	}

	public enum ArrayComparisonOperator
	{
		In,
		NotIn
	}

	public static class ComparisonOperatorExtensions
	{
		/// <summary>The SQL text of the operator.</summary>
		public static string ToComparisonOperatorValue(this ComparisonOperator eOperator)
		{
			switch (eOperator)
			{
				case ComparisonOperator.Equal: return "=";
				case ComparisonOperator.NotEqual: return "<>";
				case ComparisonOperator.Is: return "IS";
			}
			throw new NotSupportedException("The ComparisonOperator value of '" + eOperator + "' is not supported");
		}

		/// <summary>The SQL text of the operator.</summary>
		public static string ToArrayComparisonOperatorValue(this ArrayComparisonOperator eOperator)
		{
			return eOperator == ArrayComparisonOperator.In ? "IN" : "NOT IN";
		}
	}

	/// <summary>
	/// Marks a provider class (ctor (string sName, string sConnectionString)); ServerApplication picks
	/// the marked class whose DBProviderType is the type the settings file names.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class DBProviderAttribute : Attribute
	{
	}
}
