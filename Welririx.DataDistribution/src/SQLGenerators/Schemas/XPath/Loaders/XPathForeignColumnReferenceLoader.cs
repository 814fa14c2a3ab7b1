/*
 * Loads the foreignColumnReference elements of a foreign key into ForeignColumnReference entities,
 * numbered from 1 in @order sequence. For loads other than Delta it also records, per referenced
 * column name, which foreign keys point at that column, in a shared ReferencedConstraints entity.
 */
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using Welririx.DataDistribution.SQLGenerators.Schemas.Loaders;
using System.Xml.XPath;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.XPath.Loaders
{
	public class XPathForeignColumnReferenceLoader : XPathChildLoaderBase<ForeignColumnReference, IColumnReferenceContainer>
	{
		protected override void OnBeforeLoad(XPathLoadingContext context, XPathLoadingSource<IColumnReferenceContainer> source)
		{
			// The local column reference loader runs first on the same source and uses the same
			// order key, so the key must be reset to 1 here.
			source.SetDataValue("order", 1);
		}

		protected override Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference OnLoadEntity(XPathLoadingContext context, XPathLoadingSource<IColumnReferenceContainer> source, XPathNavigator node)
		{
			var order = source.GetDataValue<int>("order");
			var name = node.GetAttribute("name");
			// For example, foreign key id name T.FK1 and name C1 give T.FK1.F:C1.
			var entityId = string.Format("{0}.F:{1}", source.Parent.Id.Name, name);

			var fr = this.CreateAndIndex<ForeignColumnReference>(
				context,
				node,
				n => entityId,
				(a, n) => 
				{
					a.Order = order;
					a.ColumnReference = name;

					var fk = source.Parent as ForeignKey;
					fk.ForeignColumns.Add(order, a);
					// The counter ignores the attribute values themselves: elements with @order 5,
					// 2 and 9 are visited as 2, 5, 9 and get Order 1, 2 and 3.
					order++;
					source.SetDataValue("order", order);

					if (context.From != Source.Delta)
					{
						// One ReferencedConstraints entity per source and column name is created
						// on first use and reused by later foreign keys, and each key is added to
						// it only once.
						var referencedConstraintsId = SchemaId.Create(context.From, typeof(ReferencedConstraints), DeltaChange.None, name);
						ReferencedConstraints referencedConstraints = null;
						if (context.Entities.ContainsKey(referencedConstraintsId))
						{
							referencedConstraints = context.Entities[referencedConstraintsId] as ReferencedConstraints;
						}
						if (referencedConstraints == null)
						{
							referencedConstraints = new ReferencedConstraints()
							{
								Id = referencedConstraintsId,
								Name = name,
								Change = DeltaChange.None
							};
							context.Entities.Add(referencedConstraintsId, referencedConstraints);
						}
						if (!referencedConstraints.References.ContainsKey(fk.Id))
						{
							referencedConstraints.References.Add(fk.Id, fk);
						}
					}
				});

			return fr;
		}

		protected override XPathExpression SelectNodesExpression()
		{
			return XPathExpression.Compile("foreignColumnReference");
		}

		protected override string SelectNodesSort(out XmlSortOrder sortOrder, out XmlCaseOrder caseOrder, out XmlDataType dataType)
		{
			sortOrder = XmlSortOrder.Ascending;
			caseOrder = XmlCaseOrder.None;
			dataType = XmlDataType.Number;

			return "@order";
		}
	}
}
