using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core.Data
{
	/// <summary>
	/// One condition (and sort order) of the query a component collection loads with.
	/// </summary>
	[Serializable]
	public abstract class IDOperative
	{
		public OrderByDirection OrderBy { get; set; }

		/// <summary>
		/// The condition as SQL on the table, adding its values to the parameters; null for none.
		/// </summary>
		public abstract string ToWhereSql(SchemaTable oTable, CDBProvider oProvider, DBParameterCollection oParameters);

		/// <summary>The column to sort by, or null.</summary>
		public virtual string GetOrderByColumn(SchemaTable oTable)
		{
			return null;
		}
	}

	/// <summary>
	/// A condition given as SQL text, taken as it is.
	/// </summary>
	[Serializable]
	public class IDOpFreeForm : IDOperative
	{
		private readonly string m_sSql;

		public IDOpFreeForm(string sSql)
		{
			m_sSql = sSql;
		}

		public override string ToWhereSql(SchemaTable oTable, CDBProvider oProvider, DBParameterCollection oParameters)
		{
			return string.IsNullOrEmpty(m_sSql) ? null : "(" + m_sSql + ")";
		}
	}

	/// <summary>
	/// A condition on a column named by common IDs: "&lt;table CommonID&gt;.&lt;column CommonID&gt;" within
	/// a product family, compared with a value (In and NotIn take a list, Between and BetweenInclusive
	/// two bounds, None only sorts).
	/// </summary>
	[Serializable]
	public class IDOperativeByCommonID : IDOperative
	{
		public IDOperativeByCommonID(string sProductFamily, string sCommonIDPath, ComparisonOperator eOperator, object oValue)
		{
			ProductFamily = sProductFamily;
			CommonIDPath = sCommonIDPath;
			Operator = eOperator;
			Value = oValue;
		}

		public string ProductFamily { get; private set; }
		public string CommonIDPath { get; private set; }
		public ComparisonOperator Operator { get; private set; }
		public object Value { get; private set; }

		public override string ToWhereSql(SchemaTable oTable, CDBProvider oProvider, DBParameterCollection oParameters)
		{
			string[] asPath = CommonIDPath.Split('.');
			if (asPath.Length > 2)
			{
				// "<table>.<foreign key column>.<path on the table it references>": the rows whose key the column holds
				SchemaColumn oForeign = FindColumn(oTable, asPath);
				SchemaTable oReferenced = oForeign.References;
				if (oReferenced == null)
				{
					throw new ResultException(new Result(this, -1, ResultSeverity.Error, "'" + CommonIDPath + "': " + oForeign.CommonID + " references no table"));
				}
				IDOperativeByCommonID oInner = new IDOperativeByCommonID(ProductFamily, oReferenced.CommonID + "." + string.Join(".", asPath.Skip(2)), Operator, Value);
				return oForeign.Name + " IN (SELECT " + oReferenced.PrimaryKeyColl[0] + " FROM " + oProvider.Dialect.CoalesceSchemaAndTable(oReferenced.Owner, oReferenced.Name)
					+ " WHERE " + oInner.ToWhereSql(oReferenced, oProvider, oParameters) + ")";
			}
			string sColumn = FindColumn(oTable, asPath).Name;
			Func<object, string> oBind = v =>
			{
				string sName = oProvider.Dialect.CreateParameterName("op" + oParameters.Count);
				oParameters.Add(new DBParameter(sName, v));
				return sName;
			};
			switch (Operator)
			{
				case ComparisonOperator.None:
					return null;
				case ComparisonOperator.Is:
					return sColumn + " IS NULL";
				case ComparisonOperator.In:
				case ComparisonOperator.NotIn:
					ArrayComparisonOperator eArray = Operator == ComparisonOperator.In ? ArrayComparisonOperator.In : ArrayComparisonOperator.NotIn;
					return sColumn + " " + eArray.ToArrayComparisonOperatorValue() + " (" + string.Join(", ", ((IEnumerable)Value).Cast<object>().Select(oBind)) + ")";
				case ComparisonOperator.Between:
				case ComparisonOperator.BetweenInclusive:
					object[] aoBounds = ((IEnumerable)Value).Cast<object>().ToArray();
					return Operator == ComparisonOperator.Between
						? "(" + sColumn + " > " + oBind(aoBounds[0]) + " AND " + sColumn + " < " + oBind(aoBounds[1]) + ")"
						: sColumn + " BETWEEN " + oBind(aoBounds[0]) + " AND " + oBind(aoBounds[1]);
			}
			return sColumn + " " + Operator.ToComparisonOperatorValue() + " " + oBind(Value);
		}

		public override string GetOrderByColumn(SchemaTable oTable)
		{
			return OrderBy == OrderByDirection.NotSpecified ? null : FindColumn(oTable, CommonIDPath.Split('.')).Name + (OrderBy == OrderByDirection.Descending ? " DESC" : " ASC");
		}

		/// <summary>
		/// The column that the first two steps of the path ("&lt;table&gt;.&lt;column&gt;") name on the table.
		/// </summary>
		private SchemaColumn FindColumn(SchemaTable oTable, string[] asPath)
		{
			SchemaColumn oColumn = asPath.Length >= 2 && asPath[0] == oTable.CommonID
				? oTable.Columns.FirstOrDefault(c => c.CommonID == asPath[1]) : null;
			if (oColumn == null)
			{
				throw new ResultException(new Result(this, -1, ResultSeverity.Error,
					"'" + CommonIDPath + "' names no column of " + ProductFamily + "." + oTable.CommonID));
			}
			return oColumn;
		}
	}

	/// <summary>
	/// The conditions of a query, joined with AND, and their sort orders in turn.
	/// </summary>
	[Serializable]
	public class DBOperativeCollection : List<IDOperative>
	{
		public string ToWhereSql(SchemaTable oTable, CDBProvider oProvider, DBParameterCollection oParameters)
		{
			string[] asConditions = this.Select(o => o.ToWhereSql(oTable, oProvider, oParameters)).Where(s => s != null).ToArray();
			return asConditions.Length == 0 ? null : string.Join(" AND ", asConditions);
		}

		public string ToOrderBySql(SchemaTable oTable)
		{
			string[] asColumns = this.Select(o => o.GetOrderByColumn(oTable)).Where(s => s != null).ToArray();
			return asColumns.Length == 0 ? null : "ORDER BY " + string.Join(", ", asColumns);
		}
	}
}
