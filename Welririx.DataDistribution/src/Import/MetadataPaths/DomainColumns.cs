/*
 * Defines how each //domainColumn element of the delta maps to METADATA.DBCOLUMN, the same table
 * that Columns writes. COLUMNKEY is the key, and commonId is copied into COMMONID. The id mapping
 * query comes from DomainColumnPaths. IsInsertable and IsDeletable both return false, and the base
 * XmlImportBase calls these overrides during its import.
 */
using System.Xml.XPath;
using Welririx.DataDistribution.Import.Mapping;
using Welririx.Deployment;


namespace Welririx.DataDistribution.Import.MetadataPaths
{
    /// <summary>Import definition of DomainColumns.</summary>
    /// <see cref="ImportBase">ImportBase</see>
    internal class DomainColumns : XmlImportBase
    {
        /// <summary><see cref="XmlImportBase" /></summary>
        public DomainColumns(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator)
        {

        }


        /// <summary><see cref="ImportBase" /></summary> 
        protected override void OnInitialize()
        {
            IdColumns.Add(new Column("COLUMNKEY"));

            AttributeToColumnMappings.Add(new AttributeToColumnMapping("commonId",                new Column("COMMONID", Column.Types.Varchar)));

            // DomainColumnPaths is used here, rather than ColumnPaths, because the item paths
            // below are plain names.
            IdMappings.MappingQuery = Queries.MappingQueries.DomainColumnPaths;
        }


        /// <summary><see cref="XmlImportBase" /></summary>
        protected override string ItemsXQuery
        {
            get { return "//domainColumn"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string TableOwner
        {
            get { return "METADATA"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string TableName
        {
            get { return "DBCOLUMN"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override bool HasIdentity
        {
            get { return true; }
        }


        /// <summary>See <see cref="ImportBase"></see></summary>
        protected override string GetPath(XPathNavigator item)
        {
            // Unlike Columns, no parent prefix is added: the path is the element's own name
            // attribute, or an empty string when that attribute is absent.
            return item.GetAttribute("name", "");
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
