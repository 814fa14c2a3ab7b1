/*
 * Imports localColumnReference elements found under index elements into
 * METADATA.DBCOLUMNINDEXLINK, linking an index to its columns together with a column order.
 * HasIdentity is false, and each row is keyed by the pair INDEXKEY and COLUMNKEY. Both keys are
 * resolved through ColumnMaps, and GetMapPath picks each lookup path by the column's name.
 */
using Welririx.Deployment;
using Welririx.DataDistribution.Import.Mapping;
using System.Xml.XPath;
using System.Xml;

namespace Welririx.DataDistribution.Import
{
	internal class IndexLocalColumns : XmlImportBase
	{
		public IndexLocalColumns(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator) {}

		protected override void OnInitialize()
		{
			this.IdColumns.Add(new Column("INDEXKEY"));
			this.IdColumns.Add(new Column("COLUMNKEY"));

            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("order", new Column("COLORDER", Column.Types.Integer)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("INDEXKEY", new Column("INDEXKEY", Column.Types.Integer), new ColumnMap("INDEXKEY", Queries.MappingQueries.Indexes)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("COLUMNKEY", new Column("COLUMNKEY", Column.Types.Integer), new ColumnMap("COLUMNKEY", Queries.MappingQueries.Columns)));
			
			this.IdMappings.MappingQuery = Queries.MappingQueries.LocalIndexColumnReferences;
		}

		protected override string ItemsXQuery
		{
			get
			{
				return "//index/localColumnReference";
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
				return "DBCOLUMNINDEXLINK";
			}
		}

		protected override bool HasIdentity
		{
			get
			{
				return false;
			}
		}

		protected override string GetPath(XPathNavigator item)
		{
			XPathNavigator constraint = item.SelectSingleNode("..");

			// Joins the parent index's constraint path, a literal X and the column's name; for
			// example, index path P and column Id give PXId.
			return GetConstraintPath(constraint) + "X" + item.GetAttribute("name", "");
		}

		/// <summary>
		/// INDEXKEY uses the parent index's GetConstraintPath, which matches Indexes.GetPath, so
		/// the Indexes query can find it. COLUMNKEY uses the reference's name attribute as it
		/// stands. Any other column name returns the empty path.
		/// </summary>
		internal override string GetMapPath(System.Xml.XPath.XPathNavigator item, ColumnMap columnMap, Column column)
		{
			string path = "";

			if (column.Name == "INDEXKEY")
			{
				XPathNavigator constraint = item.SelectSingleNode("..");

				path = GetConstraintPath(constraint);
			}
			if (column.Name == "COLUMNKEY")
			{
				path = item.GetAttribute("name", "");
			}

			return path;
		}
	}
}
