/*
 * Creates an Index entity for each selected index element under a table, records uniqueness and
 * custom create statements, adds the index to the table's Indices, and then loads its local column
 * references.
 */
using System;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using System.Xml.XPath;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.XPath.Loaders
{
	public class XPathIndexLoader : XPathChildLoaderBase<IColumnReferenceContainer, Table>
	{
		protected override IColumnReferenceContainer OnLoadEntity(XPathLoadingContext context, XPathLoadingSource<Table> source, XPathNavigator node)
		{
			var name = node.GetAttribute("name");
			var entityName = string.Format("{0}.{1}", source.Parent.Id.Name, name);

			var index = this.CreateAndIndex<Index>(
				context,
				node,
				n => entityName,
				(i, n) =>
				{
					i.Name = name;
					i.OriginalName = n.GetAttribute("originalName");
					i.IsUnique = n.GetAttributeBoolean("isUnique");
					i.CustomCreateStatements = CustomCreateStatementsUtil.Get(n);

					source.Parent.Indices.Add(i);
				});

			return index;
		}

		protected override XPathExpression SelectNodesExpression()
		{
			// Index elements whose name attribute starts with the prefix in this expression are
			// not selected at all, so they get no entity and no column references.
			return XPathExpression.Compile("index[not(starts-with(@name,'NDX_INFORCLIENT_'))]");
		}

		protected override ILoader[] ChildLoaders
		{
			get
			{
				return new ILoader[]
				{
					new XPathLocalColumnReferenceLoader()
				};
			}
		}
	}
}
