/*
 * Imports each uniqueConstraint element as a row of METADATA.DBCONSTRAINT, keyed by CONSTRAINTKEY
 * and using an identity column. The commonId, databaseName and description attributes fill
 * COMMONID, NAME and CONSTRAINTDESC, and TYPE gets the fixed value "U". TABLEKEY is resolved
 * through the tables mapping query using a path built from the enclosing elements' names. GetPath
 * uses the shared GetConstraintPath, the same helper the local-column import applies to a
 * constraint's parent.
 */
using System.Xml.XPath;
using Welririx.DataDistribution.Import.Mapping;
using Welririx.Deployment;
using AttributeMapping = Welririx.DataDistribution.Import.Mapping.AttributeToColumnMapping;

namespace Welririx.DataDistribution.Import
{
    internal class UniqueConstraints : XmlImportBase
    {
        public UniqueConstraints(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator)
        {
        }

        protected override void OnInitialize()
        {
            IdColumns.Add(new Column("CONSTRAINTKEY"));

            AttributeToColumnMappings.Add(new AttributeMapping("commonId", new Column("COMMONID", Column.Types.Varchar)));
            AttributeToColumnMappings.Add(new AttributeMapping("databaseName", new Column("NAME", Column.Types.Varchar)));
            AttributeToColumnMappings.Add(new AttributeMapping("description", new Column("CONSTRAINTDESC", Column.Types.Varchar)));

            // An empty attribute name paired with "U" gives TYPE a fixed value instead of reading
            // it from the element.
            AttributeToColumnMappings.Add(new AttributeMapping("", new Column("TYPE", Column.Types.Varchar), "U"));

            AttributeToColumnMappings.Add(new AttributeMapping("TABLEKEY", new Column("TABLEKEY", Column.Types.Integer),
                new ColumnMap("TABLEKEY", Queries.MappingQueries.Tables)));

            IdMappings.MappingQuery = Queries.MappingQueries.Constraints("U");
        }

        protected override string ItemsXQuery
        {
            get { return "//uniqueConstraint"; }
        }

        protected override string TableOwner
        {
            get { return "METADATA"; }
        }

        protected override string TableName
        {
            get { return "DBCONSTRAINT"; }
        }

        protected override bool HasIdentity
        {
            get { return true; }
        }

         protected override string GetPath(XPathNavigator item)
        {
            return GetConstraintPath(item);
        }

        /// <summary>
        /// The table path is "&lt;productFamily name&gt;.&lt;table name&gt;", taken from the
        /// constraint's grandparent and parent. For family "Core" and table "Person" it is
        /// "Core.Person".
        /// </summary>
        internal override string GetMapPath(XPathNavigator item, ColumnMap columnMap, Column column)
        {
            XPathNavigator tableItem = item.SelectSingleNode("..");
            XPathNavigator productFamilyItem = tableItem.SelectSingleNode("..");
            return productFamilyItem.GetAttribute("name", "") + "." + tableItem.GetAttribute("name", "");
        }
    }
}
