/*
 * Imports domainColumn elements into the same METADATA.DBCOLUMN table that Columns fills, carrying
 * no TABLEKEY. The attribute mappings match those in Columns apart from the missing TABLEKEY, so
 * there is no parent lookup and GetMapPath is not overridden. Each item is identified by its name
 * alone, and DomainColumnReferences passes that same string to the DomainColumns query to resolve
 * a reference's DOMAINKEY. Rows from this importer report IsDeletable as false and register no
 * referencing delete statements.
 */
using Welririx.Deployment;
using Welririx.DataDistribution.Import.Mapping;
using System.Xml.XPath;

namespace Welririx.DataDistribution.Import
{
	internal class DomainColumns : XmlImportBase
	{
		public DomainColumns(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator) {}

		protected override void OnInitialize()
		{
			this.IdColumns.Add(new Column("COLUMNKEY"));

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
			// Translated through the SqlDatabaseType enumeration mappings, exactly as in Columns.
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("type", new Column("SQLTYPE", Column.Types.Varchar), new EnumerationMappingCollection("SqlDatabaseType")));
			
			this.IdMappings.MappingQuery = Queries.MappingQueries.DomainColumns;
		}

		protected override string ItemsXQuery
		{
			get
			{
				return "//domainColumn";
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
		/// Name only, with no database.table prefix, so two domainColumn elements with the same
		/// name produce the same path. DomainColumnReferences relies on this bare name to find its
		/// domain column.
		/// </summary>
		protected override string GetPath(XPathNavigator item)
		{
			return item.GetAttribute("name", "");
		}

		/// <summary>
		/// Overridden to false; no other importer in these files overrides IsDeletable.
		/// </summary>
		protected override bool IsDeletable { get { return false; }}
	}
}
