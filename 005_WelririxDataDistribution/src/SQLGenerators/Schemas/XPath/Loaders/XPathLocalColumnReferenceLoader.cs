using System;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using System.Xml.XPath;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.XPath.Loaders
{
	public class XPathLocalColumnReferenceLoader : XPathChildLoaderBase<LocalColumnReference, IColumnReferenceContainer>
	{
		protected override void OnBeforeLoad(XPathLoadingContext context, XPathLoadingSource<IColumnReferenceContainer> source)
		{
			// Ordering restarts at 1 for each index or foreign key.
			source.SetDataValue("order", 1);
		}

		protected override LocalColumnReference OnLoadEntity(XPathLoadingContext context, XPathLoadingSource<IColumnReferenceContainer> source, XPathNavigator node)
		{
			var order = source.GetDataValue<int>("order");
			var name = node.GetAttribute("name");
			var entityId = string.Format("{0}.L:{1}", source.Parent.Id.Name, name);

			var lr = this.CreateAndIndex<LocalColumnReference>(
				context,
				node,
				n => entityId,
				(a, n) =>
				{
					a.Order = order;
					a.ColumnReference = name;
					// Parents other than ForeignKey or Index still index the reference but do not
					// list it.
					if (source.Parent is ForeignKey)
					{
						(source.Parent as ForeignKey).Columns.Add(order, a);
					}
					else if (source.Parent is Index)
					{
						(source.Parent as Index).Columns.Add(order, a);
					}
					order = order + 1;
					source.SetDataValue("order", order);
				});

			return lr;
		}

		protected override XPathExpression SelectNodesExpression()
		{
			// Picks column elements one level below the index or key element, whatever the
			// wrapping element is called.
			return XPathExpression.Compile("*/column");
		}

		protected override string SelectNodesSort(out System.Xml.XPath.XmlSortOrder sortOrder, out System.Xml.XPath.XmlCaseOrder caseOrder, out System.Xml.XPath.XmlDataType dataType)
		{
			sortOrder = System.Xml.XPath.XmlSortOrder.Ascending;
			caseOrder = System.Xml.XPath.XmlCaseOrder.None;
			dataType = System.Xml.XPath.XmlDataType.Number;

			return "@order";
		}
	}
}
