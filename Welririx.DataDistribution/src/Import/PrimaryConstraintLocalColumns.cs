/*
 * Defines how each localColumnReference under a primaryKeyConstraint maps to a
 * METADATA.DBCOLUMNCONSTRAINTLINK row. The row has a two-column key, no identity, and an order
 * attribute written to COLORDER. Both key columns are resolved through ColumnMaps: GetMapPath
 * produces the lookup string for each one, and GetPath gives the link's own identity.
 * WelririxMetadata fills the CONSTRAINTKEY map with the result of PrimaryConstraints.Import before
 * calling Import here.
 */
using System.Xml.XPath;
using Welririx.DataDistribution.Import.Mapping;
using Welririx.Deployment;


namespace Welririx.DataDistribution.Import
{
    /// <summary>Import definition of PrimaryConstraintLocalColumns.</summary>
    /// <see cref="ImportBase">ImportBase</see>
    internal class PrimaryConstraintLocalColumns : XmlImportBase
    {
        /// <summary><see cref="XmlImportBase" /></summary>
        public PrimaryConstraintLocalColumns(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator)
        {

        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override void OnInitialize()
        {
            // The two key columns together identify a link, so HasIdentity returns false.
            IdColumns.Add(new Column("CONSTRAINTKEY"));
            IdColumns.Add(new Column("COLUMNKEY"));

            AttributeToColumnMappings.Add(new AttributeToColumnMapping("order",            new Column("COLORDER", Column.Types.Integer)));

            // The attribute name is the key column's name rather than an XML attribute. Its value
            // comes from the "P" constraint query through GetMapPath.
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("CONSTRAINTKEY",    new Column("CONSTRAINTKEY", Column.Types.Integer), new ColumnMap("CONSTRAINTKEY", Queries.MappingQueries.Constraints("P"))));
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("COLUMNKEY",        new Column("COLUMNKEY",     Column.Types.Integer), new ColumnMap("COLUMNKEY",     Queries.MappingQueries.Columns)));
            
            // The id mapping query is the "P" variant, the same letter PrimaryConstraints writes
            // into TYPE.
            IdMappings.MappingQuery = Queries.MappingQueries.LocalConstraintColumns("P");
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string ItemsXQuery
        {
            get { return "//primaryKeyConstraint/localColumnReference"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string TableOwner
        {
            get { return "METADATA"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string TableName
        {
            get { return "DBCOLUMNCONSTRAINTLINK"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override bool HasIdentity
        {
            get { return false; }
        }


        /// <summary>See <see cref="ImportBase"></see></summary>
        protected override string GetPath(XPathNavigator item)
        {
            // Despite the variable name, ".." is the enclosing primaryKeyConstraint element, as
            // the ItemsXQuery shows. The link path joins that constraint's path, an "X" separator
            // and the referenced column name.
            XPathNavigator table = item.SelectSingleNode("..");

            // Create and return the formatted path.
            return GetConstraintPath(table) + "X" + item.GetAttribute("name", "");
        }


        /// <summary>
        /// Chooses a lookup string by target column name. CONSTRAINTKEY gets the parent
        /// constraint's path, which is the same value PrimaryConstraints.GetPath returns for that
        /// element. COLUMNKEY gets the item's name attribute. Any other column gets an empty
        /// string.
        /// </summary>
        internal override string GetMapPath(XPathNavigator item, ColumnMap columnMap, Column column)
        {
            // Create and return the formatted path.
            string path = "";

            if (column.Name == "CONSTRAINTKEY")
            {
                XPathNavigator table = item.SelectSingleNode("..");
                path = GetConstraintPath(table);
            }
                                  
            if (column.Name == "COLUMNKEY")
            {
                path = item.GetAttribute("name", "");
            }
            
            return path;
        }
    }
}
