/*
 * Loads an owner node's table children as Table entities keyed '{owner name}.{table name}' and
 * adds each one to its owner's Tables. The table's children (columns, primary keys, indexes,
 * unique, check and foreign key constraints) go to the listed child loaders. In the after-load
 * hook, an optional identity child becomes an Identity entity keyed '{table id}.identity'. Its
 * column is looked up first in this table's Columns, and otherwise in the table with the same id
 * name loaded from the original file.
 */
using System.Xml.XPath;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.XPath.Loaders
{
    public class XPathTableLoader : XPathChildLoaderBase<Table, Owner>
    {
        protected override Table OnLoadEntity(XPathLoadingContext context, XPathLoadingSource<Owner> source, XPathNavigator node)
        {
            string name = node.GetAttribute("name");
            // Example: owner 'dbo' and table 'Orders' give the id 'dbo.Orders'.
            string tableId = string.Format("{0}.{1}", source.Parent.Name, name);
            
            Table table = CreateAndIndex<Table>(context, node, 
                n => tableId,
                (t, n) =>
                    {
                        t.Name = name;
                        source.Parent.Tables.Add(t);
                    });

            return table;
        }

        protected override void OnAfterLoadEntity(XPathLoadingContext context, XPathLoadingSource<Owner> source, XPathNavigator node, Table entity)
        {
            // Only the first identity child is used, and a table without one is left with its
            // Identity unchanged by this method.
            XPathNavigator identityNode = node.SelectSingleNode("identity");

            if (identityNode != null)
            {
                string identityColumnName = identityNode.GetAttribute("column");
                // Column keys have the form '{table id}.{column}', for example
                // 'dbo.Orders.OrderId'. A missing or blank column attribute gives an empty string,
                // and the column lookup below is then skipped, leaving Column unset.
                string identityColumn = !string.IsNullOrWhiteSpace(identityColumnName) ? string.Format("{0}.{1}", entity.Id.Name, identityColumnName) : "";
                string identityId = string.Format("{0}.identity", entity.Id.Name);

                Identity identity = CreateAndIndex<Identity>(context, identityNode,
                n => identityId,
                (i, n) =>
                    {
                        if (!string.IsNullOrWhiteSpace(identityColumnName))
                        {
                            // When this table has no column with that key, the column is taken
                            // from the Original-source table that has the same id name.
                            if (entity.Columns.ContainsKey(identityColumn))
                            {
                                i.Column = entity.Columns[identityColumn];
                            }
                            else
                            {
                                // The id is rebuilt with Source.Original and DeltaChange.None so
                                // that it hits the entity from the original file. That file is
                                // loaded first by XPathSchemaInformation, into the same
                                // dictionary.
                                SchemaId tableId =
                                    SchemaId.Create(Source.Original, entity.GetType(), DeltaChange.None, entity.Id.Name);

                                Table table = null;
                                if (context.Entities.ContainsKey(tableId))
                                {
                                    table = context.Entities[tableId] as Table;
                                }

                                if (table == null)
                                {
                                    // A missing original table stops the load here, with the
                                    // table's id name in the message.
                                    throw new System.NullReferenceException(string.Format("Could not find source table with id '{0}'.",
                                            tableId.Name));
                                }
                                i.Column = table.Columns[identityColumn];
                            }
                        }
                        
                        i.Parent = entity;
                        // Increment is read as an int, and Seed and Current as longs, from the
                        // identity element's own attributes.
                        i.Increment =  n.GetAttributeInteger("identityIncrement");
                        i.Seed = n.GetAttributeLong("identitySeed");
                        i.Current = n.GetAttributeLong("currentIdentity");
                    });

                entity.Identity = identity;
            }
        }

        protected override XPathExpression SelectNodesExpression()
        {
            return XPathExpression.Compile("table");
        }

        protected override ILoader[] ChildLoaders
        {
            get 
            {
                return new ILoader[] 
                    { 
                        new XPathColumnLoader()
                        ,new XPathPrimaryKeyLoader()
                        ,new XPathIndexLoader()
                        ,new XPathUniqueConstraintLoader()
                        ,new XPathCheckConstraintLoader() 
                        ,new XPathForeignKeyLoader()
                    }; 
            }
        }
    }
}
