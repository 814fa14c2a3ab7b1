/*
 * Reads each column element under a table node into a Column entity and stores it in the table's
 * Columns dictionary, keyed by its table-qualified id name.
 */
using System;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using System.Xml.XPath;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.XPath.Loaders
{
	public class XPathColumnLoader : XPathChildLoaderBase<Entities.Column, Table>
	{
		protected override Entities.Column OnLoadEntity(XPathLoadingContext context, XPathLoadingSource<Table> source, XPathNavigator node)
		{
			var name = node.GetAttribute("name");
			// For example, table T and column C1 give T.C1, which is both the entity id name and
			// the Columns key that column references look up later.
			var keyName = string.Format("{0}.{1}", source.Parent.Id.Name, name);

			var column = this.CreateAndIndex<Entities.Column>(
				context,
				node,
				n => keyName,
				(c, n) =>
				{
					c.Name = name;
					// Enum.Parse ignores case here, but it throws for a type name that isn't a
					// Column.Types member.
					c.Type = ParseColumnType(n.GetAttribute("type"));
					c.Length = n.GetAttributeInteger("length");
					c.Scale = n.GetAttributeInteger("dataScale");
					c.Precision = n.GetAttributeInteger("dataPrecision");
					c.IsNullable = n.GetAttributeBoolean("isNullable");
					c.DefaultValue = n.GetAttribute("defaultValue");
					// Only loads from a source other than Original read the enumeration flag;
					// Original columns keep the property's default.
					if (context.From != Source.Original)
					{
						c.IsEnumeration = n.GetAttributeBoolean("isEnumerationColumn");
					}

					source.Parent.Columns.Add(c.Id.Name, c);
				});

			return column;
		}

		private DataDistribution.Column.Types ParseColumnType(string columnType)
		{
			return (DataDistribution.Column.Types)Enum.Parse(typeof(DataDistribution.Column.Types), columnType, true);
		}

		protected override XPathExpression SelectNodesExpression()
		{
			return XPathExpression.Compile("column");
		}
	}
}
