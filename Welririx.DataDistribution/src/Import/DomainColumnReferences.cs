/*
 * Imports domainColumnReference elements, which place a shared domain column into a table, as
 * further rows of METADATA.DBCOLUMN. Only the nullability, required and search-order values come
 * from the element's own attributes. DOMAINKEY and TABLEKEY are both resolved through ColumnMaps,
 * and GetMapPath chooses the lookup path by the name of the column being resolved. The row itself
 * is matched by the DomainColumnReferences mapping query on the database.table.name path from
 * GetPath.
 */
using Welririx.Deployment;
using Welririx.DataDistribution.Import.Mapping;
using System.Xml.XPath;
using System.Xml;

namespace Welririx.DataDistribution.Import
{
	internal class DomainColumnReferences : XmlImportBase
	{
		public DomainColumnReferences(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator) {}

		protected override void OnInitialize()
		{
            this.IdColumns.Add(new Column("COLUMNKEY"));
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("isNullable", new Column("NULLABLEFLAG", Column.Types.Boolean)));
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("isRequired", new Column("REQUIREDFLAG", Column.Types.Boolean, 1, "N", false)));
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("showSearchOrder", new Column("SHOWSEARCHORDER", Column.Types.Integer)));
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("useSearchOrder", new Column("USESEARCHORDER", Column.Types.Integer)));
			// DOMAINKEY takes the COLUMNKEY of a domain column found through the DomainColumns
			// query. GetMapPath supplies the reference's name attribute, which is the same string
			// DomainColumns.GetPath produces for a domain column.
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("DOMAINKEY", new Column("DOMAINKEY", Column.Types.Integer), new ColumnMap("COLUMNKEY", Queries.MappingQueries.DomainColumns)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("TABLEKEY", new Column("TABLEKEY", Column.Types.Integer), new ColumnMap("TABLEKEY", Queries.MappingQueries.Tables)));
			
			this.IdMappings.MappingQuery = Queries.MappingQueries.DomainColumnReferences;

			// Same constraint cleanup as in Columns, with {0} standing for a column key.
			this.ReferencingDeleteStatements.Add("Delete From metadata.dbconstraint where constraintkey in (\r\n\t\t\t\t\tSelect con.constraintkey From metadata.dbconstraint con\r\n\t\t\t\t\t  inner join metadata.dbcolumnconstraintlink link on link.constraintkey = con.constraintkey\r\n\t\t\t\t\t  inner join metadata.dbcolumn col on col.columnkey = link.refcolumnkey\r\n\t\t\t\t\t  where col.columnkey = {0})");
		}

		protected override string ItemsXQuery
		{
			get
			{
				return "//domainColumnReference";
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
				return "DBCOLUMN";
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
			XPathNavigator table = item.SelectSingleNode("..");
			XPathNavigator database = table.SelectSingleNode("..");

			return database.GetAttribute("name", "") + "." + table.GetAttribute("name", "") + "." + item.GetAttribute("name", "");
		}

		/// <summary>
		/// Branches on the column being resolved. DOMAINKEY uses the bare name, so a reference
		/// named Amount finds domain column Amount. TABLEKEY uses database.table, as in Columns.
		/// Any other column name returns the empty path.
		/// </summary>
		internal override string GetMapPath(System.Xml.XPath.XPathNavigator item, ColumnMap columnMap, Column column)
		{
			string path = "";

			if (column.Name == "DOMAINKEY")
			{
				path = item.GetAttribute("name", "");
			}
			else if (column.Name == "TABLEKEY")
			{
				XPathNavigator table = item.SelectSingleNode("..");
				XPathNavigator database = table.SelectSingleNode("..");

				path = database.GetAttribute("name", "") + "." + table.GetAttribute("name", "");
			}

			return path;
		}
	}
}
