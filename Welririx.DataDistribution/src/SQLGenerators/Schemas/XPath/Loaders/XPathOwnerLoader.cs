/*
 * Reads every owner element anywhere in the schema document and creates and indexes an Owner for
 * each one, keyed by its name attribute. Each owner then goes, with its node, to the child
 * loaders, which here is only the table loader.
 */
using System.Xml.XPath;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.XPath.Loaders
{
    public class XPathOwnerLoader : XPathLoaderBase
    {
        public override void Load(ILoadingContext context, ILoadingSource source)
        {
            base.Load(context, source);

            foreach (XPathNavigator node in SelectNodes(context, source))
            {
                string name = node.GetAttribute("name");
                Owner owner;

                owner = CreateAndIndex<Owner>(context, node, (n) => name, 
                    (o, n) =>
                        {
                            o.Name = name;
                            o.IsWelririx = n.GetAttributeBoolean("isWelririx");
                            // Each owner gets the context's entity dictionary, the same dictionary
                            // that every other loader in the pass indexes into.
                            o.Entities = context.Entities;
                        });

                LoadChildren(context, node, owner);
            }
        }
        
        protected override XPathExpression SelectNodesExpression()
        {
            // The leading // matches owner elements at any depth, while the child loaders use
            // relative expressions such as table.
            return XPathExpression.Compile("//owner");
        }

        protected override ILoader[] ChildLoaders
        {
            get
            {
                return new ILoader[] { 
                    new XPathTableLoader()
                };
            }
        }

    }
}
