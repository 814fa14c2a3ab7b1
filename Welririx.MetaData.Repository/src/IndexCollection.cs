/*
 * Loads a table's indexes from the file at the given path, turning each index element into an
 * Index. New indexes come from CreateChild and start with no values.
 */
using System.Xml.XPath;

using Welririx.Deployment;
using Welririx.MetaData.Repository.Exceptions;
using System.IO;

namespace Welririx.MetaData.Repository
{
    [AssociatedGroup("Indicies")]
    public class IndexCollection : EntityCollection<Index>
    {
        #region Constructors

        #region Internal

        internal IndexCollection(Entity parent, string path) : 
            base(parent)
        {
            PhysicalPath = path;
        }

        #endregion

        #endregion

        protected override Index CreateChild()
        {
            return new Index(MetaData);
        }

        #region EntityCollection implementation
        protected override void Load()
        {
            // A missing file yields no indexes.
            if (File.Exists(PhysicalPath))
            {
                XPathNavigator nav = new XPathDocument(PhysicalPath).CreateNavigator();
                // //index matches index elements at any depth, in document order.
                foreach (XPathNavigator indexElement in nav.Select("//index"))
                {
                    LoadItem(new Index(MetaData, indexElement));
                }
            }
        }
        #endregion
    }
}
