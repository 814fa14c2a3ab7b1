/*
 * Defines how each //table element of the full metadata delta maps to a METADATA.DBTABLE row keyed
 * by TABLEKEY. Attributes are copied or translated through enumeration mappings, and PRODFAMILYKEY
 * is resolved from the parent element's name. OnInitialize also registers statements that run
 * against other tables for a given table key before a table row is removed. GetPath gives
 * "parent.name", which PrimaryConstraints and TableCheckConstraints reproduce in their GetMapPath.
 */
using System.Xml.XPath;
using Welririx.DataDistribution.Import.Mapping;
using Welririx.Deployment;


namespace Welririx.DataDistribution.Import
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

            // The name attribute feeds COMMONID and also forms the path, while databaseName goes
            // to NAME.
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("name",                new Column("COMMONID", Column.Types.Varchar)));
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("databaseName",        new Column("NAME", Column.Types.Varchar)));
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("hasNullRecord",       new Column("NULLRECFLAG", Column.Types.Boolean)));
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("description",         new Column("TABLEDESC", Column.Types.Varchar)));
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("remarks",             new Column("REMARKS", Column.Types.Varchar)));
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("isLicensed",          new Column("LICENSED", Column.Types.Boolean)));
            // The type and deploymentStatus values go through the named enumeration mappings
            // before being stored as varchar.
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("type",                new Column("TABLETYPE", Column.Types.Varchar), new EnumerationMappingCollection("TableType")));
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("deploymentStatus",    new Column("STATUS", Column.Types.Varchar), new EnumerationMappingCollection("MetaDataTableStatus")));

            // The attribute name is empty because the product family is not an attribute of the
            // table. Its key is looked up through the ProductFamilies query with the string
            // GetMapPath returns.
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("",                    new Column("PRODFAMILYKEY", Column.Types.Integer), new ColumnMap("PRODFAMILYKEY",     Queries.MappingQueries.ProductFamilies)));
            
            IdMappings.MappingQuery = Queries.MappingQueries.Tables;


            // Each statement has a {0} placeholder where the table key goes. The Update statements
            // move index, role filter and filter-definition references to TableKey 1, and the ad
            // hoc report statement sets MDTableKey to null, so those rows keep existing without
            // this table.
            ReferencingDeleteStatements.Add("Update MetaData.DBINDEX Set TableKey = 1 Where Tablekey = {0}");
            ReferencingDeleteStatements.Add("Update CORE_ROLEBASEDFILTERS.ROLEBASEDTABLEFILTER Set TableKey = 1 Where Tablekey = {0}");
            ReferencingDeleteStatements.Add("Update CORE_FILTER.DEFINITIONTABLELINK Set TableKey = 1 Where Tablekey = {0}");
            ReferencingDeleteStatements.Add("Update core_reporting.AdHocrpt Set MDTableKey = null Where MDTablekey = {0}");
            // First removes constraints that have a column link whose refcolumnkey points at a
            // column of this table, even when the constraint belongs to another table.
            ReferencingDeleteStatements.Add(@"Delete From metadata.dbconstraint where constraintkey in (
					Select con.constraintkey From metadata.dbconstraint con
					  inner join metadata.dbcolumnconstraintlink link on link.constraintkey = con.constraintkey
					  inner join metadata.dbcolumn col on col.columnkey = link.refcolumnkey
					  inner join metadata.dbtable tbl on tbl.tablekey = col.tablekey
					  where tbl.tablekey = {0})");
            // Then removes the constraints owned by the table itself.
            ReferencingDeleteStatements.Add("Delete From metadata.dbconstraint where tablekey = {0}");
        }


        /// <summary><see cref="ImportBase" /></summary>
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
            // The parent is taken by position. Under a parent named "Core", a table named "Person"
            // gives "Core.Person".
            XPathNavigator tableGroup = item.SelectSingleNode("..");

            // Create and return the formatted path.
            return tableGroup.GetAttribute("name", "") + "." + item.GetAttribute("name", "");
        }


        /// <summary>
        /// Returns only the parent's name, which matches what ProductFamilies.GetPath returns when
        /// the parent is a productFamily element with that name.
        /// </summary>
        internal override string GetMapPath(XPathNavigator item, ColumnMap columnMap, Column column)
        {
            XPathNavigator tableGroup = item.SelectSingleNode("..");

            return tableGroup.GetAttribute("name", "");
        }
    }
}
