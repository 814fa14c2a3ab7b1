/*
 * Loads a table node's primaryKeyConstraint children as PrimaryKey entities keyed '{table
 * id}.{name}', attaches them to the parent table and passes each one to the local column reference
 * loader. Outside a delta load, a second key on the same table raises a LoaderException. In a
 * delta load several keys are accepted, an added key takes the Primarykey slot, and every key is
 * appended to PrimaryKeys.
 */
using System.Xml.XPath;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.XPath.Loaders
{
    public class XPathPrimaryKeyLoader : XPathChildLoaderBase<IColumnReferenceContainer, Table>
    {
        protected override IColumnReferenceContainer OnLoadEntity(XPathLoadingContext context, XPathLoadingSource<Table> source, XPathNavigator node)
        {
            string name = node.GetAttribute("name");
            // Example: a parent table whose Id.Name is 'dbo.Orders' and a key named 'PK_Orders'
            // give the id 'dbo.Orders.PK_Orders'.
            string id = string.Format("{0}.{1}", source.Parent.Id.Name, name);

            PrimaryKey primaryKey = CreateAndIndex<PrimaryKey>(context, node,
                n => id,
                (pk, n) =>
                    {
                        pk.Name = name;
                        pk.OriginalName = n.GetAttribute("originalName");
                        pk.CustomCreateStatements = CustomCreateStatementsUtil.Get(n);

                        // Once an earlier element has set a key for this table, a later one fails
                        // here unless the load comes from the delta file.
                        if (source.Parent.Primarykey != null && context.From != Source.Delta)
                        {
                            throw new LoaderException(string.Format("More than one primary key was found for '{0}'. Only one is allowed.", source.Parent.Id.Name));
                        }

                        // An added delta key overwrites Primarykey even when a key is already set,
                        // so the last added key in document order wins.
                        if (context.From == Source.Delta && pk.Change == DeltaChange.Add)
                        {
                            source.Parent.Primarykey = pk;
                        }
                        else
                        {                            
                            // Other keys are only assigned while no key is set yet, so an added
                            // key stays Primarykey, while PrimaryKeys keeps all of them.
                            if (source.Parent.Primarykey == null)
                            {
                                source.Parent.Primarykey = pk;
                            }
                        }

                        source.Parent.PrimaryKeys.Add(pk);
                    });

            return primaryKey;
        }

        protected override XPathExpression SelectNodesExpression()
        {
            // A relative expression, so it matches only the direct primaryKeyConstraint children
            // of the current table node.
            return XPathExpression.Compile("primaryKeyConstraint");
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
