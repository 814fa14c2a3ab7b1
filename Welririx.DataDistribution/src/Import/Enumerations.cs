/*
 * Imports enumerations into METADATA.DBENUMCOLL and their values into METADATA.DBENUM, using two
 * importers. Enumerations identifies each collection by its name. EnumerationValues identifies
 * each value as parent-name.value-name and fills ENUMCOLLKEY by passing the parent's name to the
 * Enumerations mapping query; that is the same string Enumerations.GetPath produced for the
 * parent. Only the collection importer registers a referencing delete, aimed at check constraints
 * that use a collection.
 */
using Welririx.Deployment;
using Welririx.DataDistribution.Import.Mapping;
using System.Xml.XPath;

namespace Welririx.DataDistribution.Import
{
	public class Enumerations : XmlImportBase
	{
		public Enumerations(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator) {}

		protected override void OnInitialize()
		{
			this.IdColumns.Add(new Column("ENUMCOLLKEY"));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("name", new Column("COMMONID", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("description", new Column("ENUMCOLLDESC", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("displayName", new Column("NAME", Column.Types.Varchar)));
			
			this.IdMappings.MappingQuery = Queries.MappingQueries.Enumerations;

			// Removes dbcheckconstraint rows whose enumcollkey equals the {0} argument.
			this.ReferencingDeleteStatements.Add("Delete From metadata.dbcheckconstraint where enumcollkey = {0}");
		}

		protected override string ItemsXQuery
		{
			get
			{
				return "//enumeration";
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
				return "DBENUMCOLL";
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
			return item.GetAttribute("name", "");
		}
	}

	public class EnumerationValues : XmlImportBase
	{
		public EnumerationValues(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator) {}

		protected override void OnInitialize()
		{
			this.IdColumns.Add(new Column("ENUMKEY"));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("name", new Column("COMMONID", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("description", new Column("ENUMDESC", Column.Types.Varchar)));
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("value", new Column("ENUMVAL", Column.Types.Varchar)));
			// The empty attribute means no XML attribute supplies ENUMCOLLKEY. Because a ColumnMap
			// is passed, the type is still ParentColumnMapping and the value comes from the
			// Enumerations query.
			this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("", new Column("ENUMCOLLKEY", Column.Types.Integer), new ColumnMap("ENUMCOLLKEY", Queries.MappingQueries.Enumerations)));
			this.IdMappings.MappingQuery = Queries.MappingQueries.EnumerationValues;

		}

		protected override string ItemsXQuery
		{
			get
			{
				return "//enumerationValue";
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
				return "DBENUM";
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
		/// Parent element's name, a dot, then the value's name; for value Red under enumeration
		/// Color the path is Color.Red.
		/// </summary>
		protected override string GetPath(XPathNavigator item)
		{
			XPathNavigator parent = item.SelectSingleNode("..");
			return parent.GetAttribute("name", "") + "." + item.GetAttribute("name", "");
		}

		/// <summary>
		/// Ignores columnMap and column because ENUMCOLLKEY is the only parent mapping here. The
		/// parent's name, Color in the example, matches what Enumerations.GetPath gave that
		/// collection.
		/// </summary>
		internal override string GetMapPath(XPathNavigator item, ColumnMap columnMap, Column column)
		{
			XPathNavigator parent = item.SelectSingleNode("..");
			return parent.GetAttribute("name", "");
		}
	}
}
