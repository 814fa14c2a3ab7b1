/*
 * Turns each uniqueConstraint element under a table into a UniqueConstraint, keyed by the table id
 * plus the constraint name. It records the names and custom create statements and adds the
 * constraint to the parent table's list. Its column references are then loaded by the local column
 * reference loader.
 */
using System.Xml.XPath;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.XPath.Loaders
{
    /// <summary>
    /// Loads a table's unique constraints, indexed as "&lt;table id&gt;.&lt;constraint name&gt;",
    /// along with their ordered column references.
    /// </summary>
    public class XPathUniqueConstraintLoader : XPathChildLoaderBase<IColumnReferenceContainer, Table>
    {
        protected override IColumnReferenceContainer OnLoadEntity(XPathLoadingContext context, XPathLoadingSource<Table> source, XPathNavigator node)
        {
            string name = node.GetAttribute("name");
            // For example, table id "A.T" and constraint "UQ1" give "A.T.UQ1".
            string id = string.Format("{0}.{1}", source.Parent.Id.Name, name);

            UniqueConstraint uniqueConstraint = CreateAndIndex<UniqueConstraint>(context, node,
                n => id,
                (uc, n) =>
                    {
                        uc.Name = name;
                        uc.OriginalName = n.GetAttribute("originalName");
                        uc.CustomCreateStatements = CustomCreateStatementsUtil.Get(n);
                        // Unlike the primary key loader, no count check is made here, so one table
                        // can collect several unique constraints.
                        source.Parent.UniqueConstraints.Add(uc);
                    });

            return uniqueConstraint;
        }

        protected override XPathExpression SelectNodesExpression()
        {
            // Being relative, this selects only direct child elements of the table node.
            return XPathExpression.Compile("uniqueConstraint");
        }

        protected override ILoader[] ChildLoaders
        {
            get
            {
                return new ILoader[] {
                    new XPathLocalColumnReferenceLoader()
                };
            }
        }
    }
}
