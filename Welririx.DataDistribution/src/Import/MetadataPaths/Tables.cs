/*
 * Defines how each //table element of the delta maps to a METADATA.DBTABLE row. The row is keyed
 * by TABLEKEY, and only commonId is written, to COMMONID. Items are identified by a two-part
 * dotted path, and the id mapping query comes from TablePaths. IsInsertable and IsDeletable both
 * return false. The base XmlImportBase calls OnInitialize and then these overrides.
 */
using System.Xml.XPath;
using Welririx.DataDistribution.Import.Mapping;
using Welririx.Deployment;


namespace Welririx.DataDistribution.Import.MetadataPaths
{
    /// <summary>Import definition of Tables.</summary>
    /// <see cref="ImportBase">ImportBase</see>
    internal class Tables : XmlImportBase
    {
        /// <summary><see cref="XmlImportBase" /></summary>
        public Tables(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator)
        {

        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override void OnInitialize()
        {
            IdColumns.Add(new Column("TABLEKEY"));

            AttributeToColumnMappings.Add(new AttributeToColumnMapping("commonId",                new Column("COMMONID", Column.Types.Varchar)));
            
            // TablePaths is used, rather than the Tables query that the full metadata import uses.
            IdMappings.MappingQuery = Queries.MappingQueries.TablePaths;
        }


        /// <summary><see cref="XmlImportBase" /></summary>
        protected override string ItemsXQuery
        {
            get { return "//table"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string TableOwner
        {
            get { return "METADATA"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string TableName
        {
            get { return "DBTABLE"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override bool HasIdentity
        {
            get { return true; }
        }


        /// <summary>See <see cref="ImportBase"></see></summary>
        protected override string GetPath(XPathNavigator item)
        {
            // The parent is taken by position, whatever its element name. For example, <tableGroup
            // name="Core"><table name="Person"/> gives "Core.Person". This is the same two-part
            // form as the first two parts of a Columns path.
            XPathNavigator tableGroup = item.SelectSingleNode("..");

            // Create and return the formatted path.
            return tableGroup.GetAttribute("name", "") + "." +
                   item.GetAttribute("name", "");
        }


        /// <summary><see cref="XmlImportBase"></see></summary>
        protected override bool IsDeletable
        {
            get { return false; }
        }


        /// <summary><see cref="XmlImportBase"></see></summary>
        protected override bool IsInsertable
        {
            get { return false; }
        }
    }
}
