/*
 * Defines how each //primaryKeyConstraint element maps to a METADATA.DBCONSTRAINT row.
 * CONSTRAINTKEY is the key, and HasIdentity returns true. Descriptive attributes and identity
 * seed/step are copied, TYPE is fixed to "P", and TABLEKEY is resolved through a ColumnMap using
 * the Tables query. The path from GetPath is the identity that
 * PrimaryConstraintLocalColumns.GetMapPath later reproduces for its CONSTRAINTKEY lookup.
 */
using System.Xml.XPath;
using Welririx.DataDistribution.Import.Mapping;
using Welririx.Deployment;


namespace Welririx.DataDistribution.Import
{
    /// <summary>Import definition of PrimaryConstraints.</summary>
    /// <see cref="ImportBase">ImportBase</see>
    internal class PrimaryConstraints : XmlImportBase
    {
        /// <summary><see cref="XmlImportBase" /></summary>
        public PrimaryConstraints(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator)
        {

        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override void OnInitialize()
        {
            IdColumns.Add(new Column("CONSTRAINTKEY"));

            AttributeToColumnMappings.Add(new AttributeToColumnMapping("commonId",        new Column("COMMONID", Column.Types.Varchar)));
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("databaseName",    new Column("NAME", Column.Types.Varchar)));
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("description",     new Column("CONSTRAINTDESC", Column.Types.Varchar)));
            // The attribute name is empty, so TYPE gets the constant "P" for every item. This
            // marks the row as a primary constraint, and the "P" queries elsewhere filter on it.
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("",                new Column("TYPE", Column.Types.Varchar), "P"));
            
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("identitySeed",    new Column("IDENTITYSEED",  Column.Types.Integer)));
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("identityStep",    new Column("IDENTITYSTEP",  Column.Types.Integer)));

            // TABLEKEY is not read from the XML. It is looked up through the Tables query using
            // the string GetMapPath returns.
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("TABLEKEY",        new Column("TABLEKEY",      Column.Types.Integer), new ColumnMap("TABLEKEY", Queries.MappingQueries.Tables)));
            
            IdMappings.MappingQuery = Queries.MappingQueries.Constraints("P");
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string ItemsXQuery
        {
            get { return "//primaryKeyConstraint"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string TableOwner
        {
            get { return "METADATA"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string TableName
        {
            get { return "DBCONSTRAINT"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override bool HasIdentity
        {
            get { return true; }
        }


        /// <summary>See <see cref="ImportBase"></see></summary>
        protected override string GetPath(XPathNavigator item)
        {
            // Create and return the formatted path.
            return GetConstraintPath(item);
        }

        /// <summary>
        /// Ignores columnMap and column; this class has only one ColumnMap, TABLEKEY, so that is
        /// the only column it serves. Grandparent and parent names form "group.table", such as
        /// "Core.Person", which is the same form that Import.Tables.GetPath gives a table.
        /// </summary>
        internal override string GetMapPath(XPathNavigator item, ColumnMap columnMap, Column column)
        {
            XPathNavigator table      = item.SelectSingleNode("..");
            XPathNavigator tableGroup = table.SelectSingleNode("..");

            return tableGroup.GetAttribute("name", "") + "." + table.GetAttribute("name", "");
        }
    }
}
