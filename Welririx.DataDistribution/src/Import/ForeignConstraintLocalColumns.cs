/*
 * Imports each localColumnReference of a foreignKeyConstraint as a row of
 * METADATA.DBCOLUMNCONSTRAINTLINK, linking the constraint, the local column and the referenced
 * column. The table has no identity. A row is identified by the pair CONSTRAINTKEY and COLUMNKEY,
 * which are resolved through maps from a constraint path and a column name. The referenced column
 * is found by matching the local reference's order against its foreignColumnReference siblings,
 * falling back to the original document when the delta lacks them.
 */
namespace Welririx.DataDistribution.Import
{
    using System.Xml.XPath;
    using Welririx.Deployment;
    using Welririx.DataDistribution.Import.Mapping;
    using Welririx.DataDistribution.Exceptions;
    using Common = Welririx.DataDistribution.Common;

    internal class ForeignConstraintLocalColumns  : XmlImportBase
    {
        public ForeignConstraintLocalColumns(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator) { }
        
        protected override void OnInitialize()
        {
            // The two id columns form a composite key. Update and Delete copy both ids from the
            // mapping, and Delete fills ReferencingDeleteStatements placeholders in this order.
            this.IdColumns.Add(new Column("CONSTRAINTKEY"));
            this.IdColumns.Add(new Column("COLUMNKEY"));
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("order", new Column("COLORDER", Column.Types.Integer)));
            // The constraint is looked up in the ForeignConstraints map, with a key built by
            // GetConstraintPath including foreign column references.
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("CONSTRAINTKEY", new Column("CONSTRAINTKEY", Column.Types.Integer), new ColumnMap("CONSTRAINTKEY", Queries.MappingQueries.ForeignConstraints)));
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("COLUMNKEY", new Column("COLUMNKEY", Column.Types.Integer), new ColumnMap("COLUMNKEY", Queries.MappingQueries.Columns)));
            // REFCOLUMNKEY resolves through the same Columns map as COLUMNKEY, but its key comes
            // from the matching foreignColumnReference instead of from this element.
            this.AttributeToColumnMappings.Add(new AttributeToColumnMapping("REFCOLUMNKEY", new Column("REFCOLUMNKEY", Column.Types.Integer), new ColumnMap("COLUMNKEY", Queries.MappingQueries.Columns)));
            this.IdMappings.MappingQuery = Queries.MappingQueries.LocalForeignConstraintColumns;
        }

        protected override string ItemsXQuery 
        {
            get { return "//foreignKeyConstraint/localColumnReference"; }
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
            // we pass the constraint navigator over to the GetConstraintPath function which does the work for us.
            XPathNavigator constraintNav = item.SelectSingleNode("..");
            // For example, local columns A and B with foreign columns C and D give the constraint
            // path "XAXBXCXD", so the reference named A gets "XAXBXCXDXA".
            return base.GetConstraintPath(constraintNav, true) + "X" + item.GetAttribute("name", "");
        }
        
        internal override string GetMapPath(XPathNavigator item, ColumnMap columnMap, Column column)
        {
            string result = "";
            switch (column.Name)
            {
                case "CONSTRAINTKEY":
                    XPathNavigator constraintNav = item.SelectSingleNode("..");
                    // The constraint key uses the constraint path alone, without the trailing
                    // column name that GetPath adds.
                    result = base.GetConstraintPath(constraintNav, true);
                    break;
                case "COLUMNKEY":
                    result = item.GetAttribute("name", "");
                    break;
                case "REFCOLUMNKEY":
                    // order pairs a local reference with its foreign counterpart: the local
                    // reference with order 2 maps to the foreignColumnReference whose order is
                    // also 2.
                    string order = item.GetAttribute("order", "");

                    // look up the matching element to specify the mapping.
                    XPathNavigator foreignColumnReference = item.SelectSingleNode("../foreignColumnReference[@order='" + order + "']");
                    // When the delta constraint holds no matching foreignColumnReference, the same
                    // local reference is located in the original document (see OriginalNavigator),
                    // and the sibling is searched for there.
                    if (foreignColumnReference == null)
                        foreignColumnReference = base.GetOriginalLocalColumnReference(item).SelectSingleNode("../foreignColumnReference[@order='" + order + "']");

                    result = foreignColumnReference.GetAttribute("name", "");
                    
                    break;
            }

            return result;
        }    
    }
}
