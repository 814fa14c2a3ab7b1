/*
 * Builds ForeignKey entities from the foreignKeyConstraint elements under a table, parses each
 * key's delete rule, and then runs the local and foreign column reference loaders on each key. The
 * loader's entity type is IColumnReferenceContainer so that the source handed to those child
 * loaders matches the parent type they expect.
 */
using System;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using Welririx.DataDistribution.SQLGenerators.Schemas.Loaders;
using System.Xml.XPath;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.XPath.Loaders
{
	public class XPathForeignKeyLoader : XPathChildLoaderBase<IColumnReferenceContainer, Table>
	{
		protected override IColumnReferenceContainer OnLoadEntity(XPathLoadingContext context, XPathLoadingSource<Table> source, XPathNavigator node)
		{
			var name = node.GetAttribute("name");
			var entityId = string.Format("{0}.{1}", source.Parent.Id.Name, name);

			var fk = this.CreateAndIndex<ForeignKey>(
				context,
				node,
				n => entityId,
				(a, n) =>
				{
					a.Name = name;
					a.OriginalName = n.GetAttribute("originalName");
					a.CustomCreateStatements = CustomCreateStatementsUtil.Get(n);

					var deleteRule = n.GetAttribute("deleteRule");
					// The single letter C, in either case, is mapped to Cascade before parsing.
					// Any other value that isn't a ForeignKeyDeleteRule name, ignoring case,
					// becomes None.
					if (string.Compare(deleteRule, "C", StringComparison.OrdinalIgnoreCase) == 0)
					{
						deleteRule = "Cascade";
					}
					ForeignKeyDeleteRule deleteRuleValue;
					if (!Enum.TryParse<ForeignKeyDeleteRule>(deleteRule, true, out deleteRuleValue))
					{
						deleteRuleValue = ForeignKeyDeleteRule.None;
					}
					a.DeleteRule = deleteRuleValue;

					source.Parent.ForiengKeys.Add(a);
				});

			return fk;
		}

		protected override XPathExpression SelectNodesExpression()
		{
			return XPathExpression.Compile("foreignKeyConstraint");
		}

		protected override ILoader[] ChildLoaders
		{
			get 
			{
				// Local references load before foreign ones, and both reuse the same source for
				// each key.
				return new ILoader[] 
				{ 
					new XPathLocalColumnReferenceLoader(),
					new XPathForeignColumnReferenceLoader()
				};
			}
		}
	}
}
