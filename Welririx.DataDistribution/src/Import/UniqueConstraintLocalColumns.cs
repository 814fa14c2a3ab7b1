/*
 * Imports each localColumnReference found under a uniqueConstraint element as a row of
 * METADATA.DBCOLUMNCONSTRAINTLINK. Rows are identified by the pair CONSTRAINTKEY and COLUMNKEY,
 * and there is no identity column. OnInitialize declares the id columns and the attribute
 * mappings, and each key column carries a ColumnMap with its own mapping query. GetMapPath
 * supplies the path used for each key, and GetPath gives each row a path made from the parent
 * constraint's path, the letter X, and the referenced column name.
 */
using System.Xml.XPath;
using Welririx.DataDistribution.Import.Mapping;
using Welririx.Deployment;
using AttributeMapping = Welririx.DataDistribution.Import.Mapping.AttributeToColumnMapping;

namespace Welririx.DataDistribution.Import
{
    internal class UniqueConstraintLocalColumns : XmlImportBase
    {
        public UniqueConstraintLocalColumns(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator)
        {
        }

        protected override void OnInitialize()
        {
            IdColumns.Add(new Column("CONSTRAINTKEY"));
            IdColumns.Add(new Column("COLUMNKEY"));

            // The element's order attribute is stored as the integer COLORDER.
            AttributeToColumnMappings.Add(new AttributeMapping("order", new Column("COLORDER", Column.Types.Integer)));

            AttributeToColumnMappings.Add(new AttributeMapping("CONSTRAINTKEY", new Column("CONSTRAINTKEY", Column.Types.Integer)
                , new ColumnMap("CONSTRAINTKEY", Queries.MappingQueries.Constraints("U"))));
            AttributeToColumnMappings.Add(new AttributeMapping("COLUMNKEY", new Column("COLUMNKEY", Column.Types.Integer)
                , new ColumnMap("COLUMNKEY", Queries.MappingQueries.Columns)));

            // Existing link rows are matched through the same "U" constraint filter that the
            // CONSTRAINTKEY mapping uses.
            IdMappings.MappingQuery = Queries.MappingQueries.LocalConstraintColumns("U");
        }

        protected override string ItemsXQuery
        {
            get { return "//uniqueConstraint/localColumnReference"; }
        }

        protected override string TableOwner
        {
            get { return "METADATA"; }
        }

        protected override string TableName
        {
            get { return "DBCOLUMNCONSTRAINTLINK"; }
        }

        protected override bool HasIdentity
        {
            get { return false; }
        }

        protected override string GetPath(XPathNavigator item)
        {
            // The parent of a localColumnReference is its uniqueConstraint, so the row path
            // extends that constraint's path. For a constraint path P and name="ID", the result is
            // "PXID".
            XPathNavigator parent = item.SelectSingleNode("..");
            string path = GetConstraintPath(parent)
                + "X" + item.GetAttribute("name", "");

            return path;
        }

        /// <summary>
        /// Returns the parent constraint's path for CONSTRAINTKEY, the bare name attribute for
        /// COLUMNKEY, and an empty string for any other column.
        /// </summary>
        internal override string GetMapPath(XPathNavigator item, ColumnMap columnMap, Column column)
        {
            string path = "";

            if (column.Name == "CONSTRAINTKEY")
            {
                XPathNavigator parent = item.SelectSingleNode("..");
                path = GetConstraintPath(parent);
            }

            if (column.Name == "COLUMNKEY")
            {
                path = item.GetAttribute("name", "");
            }

            return path;
        }
    }
}
