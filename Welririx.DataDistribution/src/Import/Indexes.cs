/*
 * Imports index elements into METADATA.DBINDEX, copying name, database name, description and
 * uniqueness from attributes. TABLEKEY is resolved by the Tables mapping query from the
 * database.table path of the index's parent and grandparent elements. Each index's own path comes
 * from the base GetConstraintPath, the same call IndexLocalColumns makes to find an index's key.
 */
using Welririx.Deployment;
using Welririx.DataDistribution.Import.Mapping;
using System.Xml.XPath;
using System.Xml;

namespace Welririx.DataDistribution.Import
{
	internal class Indexes : XmlImportBase
	{
		public Indexes(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator) {}

		protected override void OnInitialize()
		{
			this.IdColumns.Add(new Column("INDEXKEY"));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("name", new Column("COMMONID", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("databaseName", new Column("NAME", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("description", new Column("INDEXDESC", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("isUnique", new Column("UNIQUEFLAG", Column.Types.Boolean)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("TABLEKEY", new Column("TABLEKEY", Column.Types.Integer), new ColumnMap("TABLEKEY", Queries.MappingQueries.Tables)));
			this.IdMappings.MappingQuery = Queries.MappingQueries.Indexes;

		}

		protected override string ItemsXQuery
		{
			get
			{
				return "//index";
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
				return "DBINDEX";
			}
		}

		protected override bool HasIdentity
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// IndexLocalColumns.GetMapPath calls GetConstraintPath on the same index element, so
		/// changing this path breaks INDEXKEY resolution for the column links.
		/// </summary>
		protected override string GetPath(XPathNavigator item)
		{
			return GetConstraintPath(item);
		}

		internal override string GetMapPath(System.Xml.XPath.XPathNavigator item, ColumnMap columnMap, Column column)
		{
			XPathNavigator table = item.SelectSingleNode("..");
			XPathNavigator database = table.SelectSingleNode("..");

			return database.GetAttribute("name", "") + "." + table.GetAttribute("name", "");
		}
	}
}
