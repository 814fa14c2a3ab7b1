/*
 * Defines how each //column element of the delta maps to a METADATA.DBCOLUMN row. Only the
 * commonId attribute is written, to COMMONID. The base XmlImportBase drives the work: OnInitialize
 * supplies the key column, the attribute mapping and the id mapping query, and the overrides below
 * supply the XPath, the target table and each item's path. Both IsInsertable and IsDeletable
 * return false.
 */
using System.Xml.XPath;
using Welririx.DataDistribution.Import.Mapping;
using Welririx.Deployment;


namespace Welririx.DataDistribution.Import.MetadataPaths
{
    /// <summary>Import definition of Columns.</summary>
    /// <see cref="ImportBase">ImportBase</see>
    internal class Columns : XmlImportBase
    {
        /// <summary><see cref="XmlImportBase" /></summary>
        public Columns(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator)
        {

        }


        /// <summary><see cref="ImportBase" /></summary> 
        protected override void OnInitialize()
        {
            // COLUMNKEY is the single key column. It is created without a type, unlike the mapped
            // columns.
            IdColumns.Add(new Column("COLUMNKEY"));

            AttributeToColumnMappings.Add(new AttributeToColumnMapping("commonId",                new Column("COMMONID", Column.Types.Varchar)));
            
            // The id mapping query comes from ColumnPaths, not from the Columns query used
            // elsewhere.
            IdMappings.MappingQuery = Queries.MappingQueries.ColumnPaths;
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string ItemsXQuery
        {
            get { return "//column"; }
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
            // Parent and grandparent are taken by position, whatever their element names. For
            // example, <tableGroup name="Core"><table name="Person"><column name="Id"/> gives
            // "Core.Person.Id". A missing name attribute yields an empty part, as in "Core..Id".
            XPathNavigator table = item.SelectSingleNode("..");
            XPathNavigator tableGroup = table.SelectSingleNode("..");

            // Create and return the formatted path.
            return tableGroup.GetAttribute("name", "") + "." + 
                   table.GetAttribute("name", "") + "." +
                   item.GetAttribute("name", "");
        }


        /// <summary><see cref="XmlImportBase"></see></summary>
        protected override bool IsDeletable
        {
            // Returns false here, and IsInsertable below also returns false, so the base import is
            // told this item set takes neither action.
            get { return false; }
        }


        /// <summary><see cref="XmlImportBase"></see></summary>
        protected override bool IsInsertable
        {
            get { return false; }
        }
    }
}
