/*
 * Maps each columnCheckConstraint element of the delta document onto a row of
 * METADATA.DBCHECKCONSTRAINT, whose key is an identity, through the insert, update and delete flow
 * of XmlImportBase. OnInitialize declares which attributes feed which columns and which query
 * loads existing ids. GetPath builds the key that matches a delta element to its stored row.
 * GetMapPath supplies the key that resolves COLUMNKEY through the Columns map.
 */
namespace Welririx.DataDistribution.Import
{
    using System.Xml.XPath;
    using Welririx.Deployment;
    using Welririx.DataDistribution.Import.Mapping;
    using Welririx.DataDistribution.Exceptions;
    using Common = Welririx.DataDistribution.Common;

    internal class ColumnCheckConstraints  : XmlImportBase
    {
        public ColumnCheckConstraints(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator) { }
        
        protected override void OnInitialize()
        {
            // CHECKCONSTRAINTKEY is the only id column, so Import also uses it as the identity
            // column that receives new ids.
            this.IdColumns.Add(new Column("CHECKCONSTRAINTKEY"));
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("commonId", new Column("COMMONID", Column.Types.Varchar)));
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("databaseName", new Column("NAME", Column.Types.Varchar)));
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("description", new Column("CHECKDESC", Column.Types.Varchar)));
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("statement", new Column("CHECKSTATEMENT", Column.Types.Varchar)));
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("oracleStatement", new Column("CHECKSTMT_ORACLE", Column.Types.Varchar)));
            // COLUMNKEY is not copied from an attribute; its value is the id that the Columns map
            // holds under the key GetMapPath returns.
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("COLUMNKEY", new Column("COLUMNKEY", Column.Types.Integer), new ColumnMap("COLUMNKEY", Queries.MappingQueries.Columns)));
            this.IdMappings.MappingQuery = Queries.MappingQueries.ColumnCheckConstraints;
        }

        protected override string ItemsXQuery 
        {
            get { return "//columnCheckConstraint"; }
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
            // The check constraint's parent and grandparent elements supply the first two path
            // segments; the grandparent's name attribute is used as the table segment.
            XPathNavigator constraintNav = item.SelectSingleNode("..");
            XPathNavigator tableNav = constraintNav.SelectSingleNode("..");
            XPathNavigator localColumnReference = item.SelectSingleNode("localColumnReference");
            string column = Common.ParsePath(localColumnReference.GetAttribute("name", ""), Common.PathLevels.Column);

            // Missing attributes read as empty strings, so the path still forms, only with an
            // empty segment. For example, table "T", parent "C" and databaseName "CK1" give
            // "T.C.CK1." followed by what ParsePath returns for the reference name.
            path = tableNav.GetAttribute("name", "") + "." + 
                   constraintNav.GetAttribute("name", "") + "." + 
                   item.GetAttribute("databaseName", "") + "." +
                   column; 

            return path;
        }
        
        internal override string GetMapPath(XPathNavigator item, ColumnMap columnMap, Column column)
        {
            string result = "";
            // Only COLUMNKEY resolves through a map here, and any other column gets an empty key.
            // The reference name is used as is, without the ParsePath step that GetPath applies.
            if (column.Name == "COLUMNKEY")
            {
                XPathNavigator localColumnReference = item.SelectSingleNode("localColumnReference");
                result = localColumnReference.GetAttribute("name", "");
            }

            return result;
        }    

    }
}
