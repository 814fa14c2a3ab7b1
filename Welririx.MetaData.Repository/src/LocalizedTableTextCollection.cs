/*
 * Holds a table's per-locale texts, read from the table file at the given path. Load takes every
 * text element directly under a table element. Neutral ensures an entry for the empty locale
 * exists.
 */
using System.Xml.XPath;
using System.IO;

namespace Welririx.MetaData.Repository
{
    public class LocalizedTableTextCollection : EntityCollection<LocalizedTableText>
    {
        #region Constructors
        #region Internal

        internal LocalizedTableTextCollection(Entity parent, string path) : 
            base(parent)
        {
            PhysicalPath = path;
        }

        #endregion 
        #endregion
        #region EntityCollection implementation
        protected override LocalizedTableText CreateChild()
        {
            return new LocalizedTableText(MetaData);
        }
        #endregion

        public LocalizedTableText Neutral
        {
            get
            {
                // If no empty-locale entry was loaded, the first read creates one and adds it to
                // the collection.
                if (!Contains(""))
                {
                    var neutralText = new LocalizedTableText(MetaData);
                    neutralText.Locale = "";
                    Add(neutralText);
                }
                return this[""];
            }
        }

        protected override void Load()
        {
            if (File.Exists(PhysicalPath))
            {
                XPathNavigator nav = new XPathDocument(PhysicalPath).CreateNavigator();
                
                // Matches text children of every table element anywhere in the document, in
                // document order.
                foreach (XPathNavigator values in nav.Select("//table/text"))
                {
                    LoadItem(new LocalizedTableText(MetaData, values));
                }
            }
        }
    }
}
