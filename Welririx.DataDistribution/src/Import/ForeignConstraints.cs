/*
 * Imports foreignKeyConstraint elements into METADATA.DBCONSTRAINT, with TYPE fixed to F on every
 * row. Most columns are copied straight from attributes. TABLEKEY is resolved by the Tables
 * mapping query from the database.table path that GetMapPath builds from the constraint's parent
 * and grandparent elements. The constraint's own path comes from the base GetConstraintPath called
 * with true, and the ForeignConstraints query matches that path against existing rows.
 */
using Welririx.Deployment;
using Welririx.DataDistribution.Import.Mapping;
using System.Xml.XPath;
using System.Xml;
using System;

namespace Welririx.DataDistribution.Import
{
	internal class ForeignConstraints : XmlImportBase
	{
		public ForeignConstraints(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator) {}

		protected override void OnInitialize()
		{
			this.IdColumns.Add(new Column("CONSTRAINTKEY"));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("commonId", new Column("COMMONID", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("databaseName", new Column("NAME", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("description", new Column("CONSTRAINTDESC", Column.Types.Varchar)));
			// Constant mapping: the empty attribute reads nothing from the XML, and every row gets
			// TYPE = F.
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("", new Column("TYPE", Column.Types.Varchar), "F"));
            // The column names are the upper-cased attribute names, giving CARDINALITYCHILD and
            // CARDINALITYPARENT. The third mapping maps cardinalityUsedByApplication onto the
            // shorter CARDINALITYUSEDBYAPP.
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("cardinalityChild", new Column("cardinalityChild".ToUpper(), Column.Types.Integer)));
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("cardinalityParent", new Column("cardinalityParent".ToUpper(), Column.Types.Integer)));
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("cardinalityUsedByApplication", new Column("cardinalityUsedByApp".ToUpper(), Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("deleteRule", new Column("DELETERULE", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("TABLEKEY", new Column("TABLEKEY", Column.Types.Integer), new ColumnMap("TABLEKEY", Queries.MappingQueries.Tables)));
			
			this.IdMappings.MappingQuery = Queries.MappingQueries.ForeignConstraints;
		}

		protected override string ItemsXQuery
		{
			get
			{
				return "//foreignKeyConstraint";
			}
		}

		protected override string TableOwner
		{
			get
			{
				return "METADATA";
			}
		}

		protected override string TableName
		{
			get
			{
				return "DBCONSTRAINT";
			}
		}

		protected override bool HasIdentity
		{
			get
			{
				return true;
			}
		}

		protected override string GetPath(XPathNavigator item)
		{
			return GetConstraintPath(item, true);
		}

		/// <summary>
		/// Builds the same database.table path as Columns. Its other arguments are ignored because
		/// TABLEKEY is the only parent mapping here.
		/// </summary>
		internal override string GetMapPath(System.Xml.XPath.XPathNavigator item, ColumnMap columnMap, Column column)
		{
			XPathNavigator table = item.SelectSingleNode("..");
			XPathNavigator database = table.SelectSingleNode("..");

			return database.GetAttribute("name", "") + "." + table.GetAttribute("name", "");
		}
	}
}
