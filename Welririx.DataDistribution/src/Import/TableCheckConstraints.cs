/*
 * Defines how each //tableCheckConstraint element maps to a METADATA.DBCHECKCONSTRAINT row keyed
 * by CHECKCONSTRAINTKEY. The name, description, statement text and Oracle statement text are
 * copied. TABLEKEY is resolved through a ColumnMap on the Tables query. GetPath identifies a
 * constraint by its table path plus its databaseName, and GetMapPath supplies the table path for
 * the TABLEKEY lookup.
 */
using System.Xml.XPath;
using Welririx.DataDistribution.Import.Mapping;
using Welririx.Deployment;


namespace Welririx.DataDistribution.Import
{
    /// <summary>Import definition for TableCheckContraints.</summary>
    /// <see cref="ImportBase">ImportBase</see>
    internal class TableCheckConstraints : XmlImportBase
    {
        /// <summary><see cref="XmlImportBase" /></summary>
        public TableCheckConstraints(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator)
        {

        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override void OnInitialize()
        {
            IdColumns.Add(new Column("CHECKCONSTRAINTKEY"));

            // COMMONID comes from commonId, while NAME comes from databaseName.
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("commonId",         new Column("COMMONID", Column.Types.Varchar)));
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("databaseName",     new Column("NAME", Column.Types.Varchar)));
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("description",      new Column("CHECKDESC", Column.Types.Varchar)));
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("statement",        new Column("CHECKSTATEMENT", Column.Types.Varchar)));
            // The statement and oracleStatement attributes go to two separate columns, so each row
            // can hold both texts.
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("oracleStatement",  new Column("CHECKSTMT_ORACLE", Column.Types.Varchar)));

            // The table key is found through the Tables query, never read from the XML.
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("TABLEKEY",         new Column("TABLEKEY",      Column.Types.Integer), new ColumnMap("TABLEKEY", Queries.MappingQueries.Tables)));
            
            IdMappings.MappingQuery = Queries.MappingQueries.TableCheckConstraints;
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string ItemsXQuery
        {
            get { return "//tableCheckConstraint"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string TableOwner
        {
            get { return "METADATA"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string TableName
        {
            get { return "DBCHECKCONSTRAINT"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override bool HasIdentity
        {
            get { return true; }
        }


        /// <summary>See <see cref="ImportBase"></see></summary>
        protected override string GetPath(XPathNavigator item)
        {
            // Uses databaseName, not name, as the last part. For example, <tableGroup
            // name="Core"><table name="Person"><tableCheckConstraint databaseName="CK_AGE"/> gives
            // "Core.Person.CK_AGE".
            XPathNavigator table      = item.SelectSingleNode("..");
            XPathNavigator tableGroup = table.SelectSingleNode("..");

            // Create and return the formatted path.
            return tableGroup.GetAttribute("name", "") + "." + 
                   table.GetAttribute("name", "") + "." +
                   item.GetAttribute("databaseName", "");
        }

        /// <summary>
        /// Ignores columnMap and column because TABLEKEY is the only mapped key. It returns
        /// "group.table", the same form Import.Tables.GetPath produces for the parent table.
        /// </summary>
        internal override string GetMapPath(XPathNavigator item, ColumnMap columnMap, Column column)
        {
            XPathNavigator table      = item.SelectSingleNode("..");
            XPathNavigator tableGroup = table.SelectSingleNode("..");
            
            return tableGroup.GetAttribute("name", "") + "." + table.GetAttribute("name", "");
        }
    }
}
