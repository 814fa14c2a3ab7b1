/*
 * Turns each checkConstraint element under a table node into a CheckConstraint entity. The entity
 * is indexed in the shared entity dictionary under a table-qualified name and added to the parent
 * table's CheckConstraints list.
 */
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using System.Xml.XPath;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.XPath.Loaders
{
	public class XPathCheckConstraintLoader : XPathChildLoaderBase<CheckConstraint, Table>
	{
		protected override CheckConstraint OnLoadEntity(XPathLoadingContext context, XPathLoadingSource<Table> source, XPathNavigator node)
		{
			var name = node.GetAttribute("name");
			// Qualifying by the table's id name keeps equal constraint names on different tables
			// apart. For example, table T and name CK1 give T.CK1.
			var entityName = string.Format("{0}.{1}", source.Parent.Id.Name, name);

			var checkConstraint = this.CreateAndIndex<CheckConstraint>(
				context,
				node,
				n => entityName,
				(c, n) =>
				{
					c.Name = name;
					c.OriginalName = n.GetAttribute("originalName");
					c.Statement = n.GetAttribute("statement");
					c.CustomCreateStatements = CustomCreateStatementsUtil.Get(n);

					source.Parent.CheckConstraints.Add(c);
				});

			return checkConstraint;
		}

		protected override XPathExpression SelectNodesExpression()
		{
			return XPathExpression.Compile("checkConstraint");
		}
	}
}
