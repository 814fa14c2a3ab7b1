/*
 * Maps each enumerationCheckConstraint element onto a row of the same METADATA.DBCHECKCONSTRAINT
 * identity table that column check constraints use, through XmlImportBase. Besides the plain
 * attributes, it resolves two foreign keys: COLUMNKEY from the Columns map and ENUMCOLLKEY from
 * the Enumerations map. GetMapPath reads the keys for both from the element. It sets its own id
 * mapping query, so update and delete paths are looked up through EnumerationCheckConstraints
 * rather than ColumnCheckConstraints.
 */
namespace Welririx.DataDistribution.Import
{
    using System.Xml.XPath;
    using Welririx.Deployment;
    using Welririx.DataDistribution.Import.Mapping;
    using Welririx.DataDistribution.Exceptions;
    using Common = Welririx.DataDistribution.Common;

    internal class EnumerationCheckConstraints  : XmlImportBase
    {
        public EnumerationCheckConstraints(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator) { }
        
        protected override void OnInitialize()
        {
            this.IdColumns.Add(new Column("CHECKCONSTRAINTKEY"));
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("commonId", new Column("COMMONID", Column.Types.Varchar)));
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("databaseName", new Column("NAME", Column.Types.Varchar)));
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("description", new Column("CHECKDESC", Column.Types.Varchar)));
            // The two key columns below get their values from maps that GenerateMaps loads before
            // any row is built.
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("COLUMNKEY", new Column("COLUMNKEY", Column.Types.Integer), new ColumnMap("COLUMNKEY", Queries.MappingQueries.Columns)));
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("ENUMCOLLKEY", new Column("ENUMCOLLKEY", Column.Types.Integer), new ColumnMap("ENUMCOLLKEY", Queries.MappingQueries.Enumerations)));
            // Stored rows are found by the paths GetPath builds, so this query's keys have to
            // follow the same format.
            this.IdMappings.MappingQuery = Queries.MappingQueries.EnumerationCheckConstraints;
        }

        protected override string ItemsXQuery 
        {
            get { return "//enumerationCheckConstraint"; }
        }
        
        protected override string TableOwner 
        {
            get { return "METADATA"; }
        }
        
        protected override string TableName 
        {
            get { return "DBCHECKCONSTRAINT"; }
        }
        
        protected override bool HasIdentity 
        {
            get { return true; }
        }

        protected override string GetPath(XPathNavigator item)
        {
            string path = "";
            XPathNavigator localColumnReference = item.SelectSingleNode("localColumnReference");
            // The key joins the local column reference's name and the enumerationName with two
            // dots. For example, name "COL" and enumerationName "Colors" give "COL..Colors". The
            // table and constraint names are not part of this key.
            path = localColumnReference.GetAttribute("name", "") + ".." + item.GetAttribute("enumerationName", "");

            return path;
        }
        
        internal override string GetMapPath(XPathNavigator item, ColumnMap columnMap, Column column)
        {
            string result = "";
            // The two tests are independent; a column name that matches neither leaves the key
            // empty.
            if (column.Name == "COLUMNKEY")
            {
                XPathNavigator localColumnReference = item.SelectSingleNode("localColumnReference");
                result = localColumnReference.GetAttribute("name", "");
            }

            // ENUMCOLLKEY is keyed by the enumeration's name, read directly from the constraint
            // element rather than from a child.
            if (column.Name == "ENUMCOLLKEY")
                result = item.GetAttribute("enumerationName", "");

            return result;
        }    
    }
}
