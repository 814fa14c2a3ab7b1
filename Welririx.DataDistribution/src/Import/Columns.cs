/*
 * Imports column elements from an XML metadata document into METADATA.DBCOLUMN, one row per
 * column. OnInitialize makes COLUMNKEY the id column and maps each XML attribute to a typed
 * database column. It also points IdMappings at the Columns mapping query, which matches items by
 * the database.table.column path from GetPath. TABLEKEY is the one value not copied from the
 * element: it is looked up through a ColumnMap on the Tables query, keyed by the database.table
 * string from GetMapPath. A referencing delete statement with a {0} placeholder for a column key
 * is registered as well.
 */
using Welririx.Deployment;
using Welririx.DataDistribution.Import.Mapping;
using System.Xml.XPath;
using System.Xml;

namespace Welririx.DataDistribution.Import
{
	internal class Columns : XmlImportBase
	{
		public Columns(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator) {}

		protected override void OnInitialize()
		{

			this.IdColumns.Add(new Column("COLUMNKEY"));
			// The XML name attribute fills COMMONID while databaseName fills NAME; GetPath also
			// builds its path from name, not databaseName.
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("name", new Column("COMMONID", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("databaseName", new Column("NAME", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("description", new Column("COLUMNDESC", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("remarks", new Column("REMARKS", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("defaultValue", new Column("DEFAULTVALUE", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("length", new Column("LENGTH", Column.Types.Integer)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("isRequired", new Column("REQUIREDFLAG", Column.Types.Boolean)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("displayDescription", new Column("DISPLAYDESC", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("displayTitle", new Column("DISPLAYTITLE", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("displayTitleLong", new Column("DISPLAYTITLELONG", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("dataScale", new Column("DATASCALE", Column.Types.Integer)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("dataPrecision", new Column("DATAPRECISION", Column.Types.Integer)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("showSearchOrder", new Column("SHOWSEARCHORDER", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("useSearchOrder", new Column("USESEARCHORDER", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("isNullable", new Column("NULLABLEFLAG", Column.Types.Boolean)));
			// type is not copied as is: passing an EnumerationMappingCollection for
			// SqlDatabaseType makes this mapping's Type EnumerationMapping.
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("type", new Column("SQLTYPE", Column.Types.Varchar), new EnumerationMappingCollection("SqlDatabaseType")));
			// Because a ColumnMap is passed, this mapping is a ParentColumnMapping whose value
			// comes from the Tables query, keyed by the path GetMapPath returns for the item.
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("TABLEKEY", new Column("TABLEKEY", Column.Types.Integer), new ColumnMap("TABLEKEY", Queries.MappingQueries.Tables)));
			
			this.IdMappings.MappingQuery = Queries.MappingQueries.Columns;

			// Deletes every dbconstraint row that is linked through dbcolumnconstraintlink to a
			// column whose columnkey equals the {0} argument, in other words the constraints that
			// refer to that column.
			this.ReferencingDeleteStatements.Add("Delete From metadata.dbconstraint where constraintkey in (\r\n\t\t\t\t\tSelect con.constraintkey From metadata.dbconstraint con\r\n\t\t\t\t\t  inner join metadata.dbcolumnconstraintlink link on link.constraintkey = con.constraintkey\r\n\t\t\t\t\t  inner join metadata.dbcolumn col on col.columnkey = link.refcolumnkey\r\n\t\t\t\t\t  where col.columnkey = {0})");
		}

		protected override string ItemsXQuery
		{
			get
			{
				return "//column";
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

		/// <summary>
		/// Expects columns nested as database/table/column and reads the name attribute of each
		/// level, with a missing attribute giving an empty string. For example, column Id under
		/// table Orders under database Sales gives Sales.Orders.Id.
		/// </summary>
		protected override string GetPath(XPathNavigator item)
		{
			XPathNavigator table = item.SelectSingleNode("..");
			XPathNavigator database = table.SelectSingleNode("..");

			return database.GetAttribute("name", "") + "." + table.GetAttribute("name", "") + "." + item.GetAttribute("name", "");
		}

		/// <summary>
		/// Ignores columnMap and column because TABLEKEY is the only parent mapping here. For the
		/// Sales/Orders/Id example it returns Sales.Orders, the key used to find the table row.
		/// </summary>
		internal override string GetMapPath(System.Xml.XPath.XPathNavigator item, ColumnMap columnMap, Column column)
		{
			XPathNavigator table = item.SelectSingleNode("..");
			XPathNavigator database = table.SelectSingleNode("..");

			return database.GetAttribute("name", "") + "." + table.GetAttribute("name", "");
		}
	}
}
