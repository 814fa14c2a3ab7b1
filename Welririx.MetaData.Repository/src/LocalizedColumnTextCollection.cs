/*
 * Holds the per-locale texts of a column or domain column, read from the file at the given path.
 * Load picks out the text elements beneath the parent's own element, matched by the parent's name
 * and locale. Neutral makes sure an entry for the empty locale exists.
 */
using System.Xml.XPath;
using System.IO;

namespace Welririx.MetaData.Repository
{
    public class LocalizedColumnTextCollection : EntityCollection<LocalizedColumnText>
    {
        #region Constructors
        #region Internal

        internal LocalizedColumnTextCollection(Entity parent, string path) : 
            base(parent)
        {
            PhysicalPath = path;
        }

        #endregion

        #endregion

        #region EntityCollection implementation
        protected override LocalizedColumnText CreateChild()
        {
            return new LocalizedColumnText(MetaData);
        }
        #endregion

        public LocalizedColumnText Neutral
        {
            get
            {
                // If no empty-locale entry was loaded, reading Neutral adds one the first time, so
                // this getter can change the collection.
                if (!Contains(""))
                {
                    var neutralText = new LocalizedColumnText(MetaData);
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
                // A parent that is neither a Column nor a DomainColumn is matched with an empty
                // locale.
                string locale = "";
                if (Parent is Column)
                {
                    locale = (Parent as Column).Locale;
                }
                else if (Parent is DomainColumn)
                {
                    locale = (Parent as DomainColumn).Locale;
                }

                // With ElementName "x", Name "Price" and locale "EN", the path is
                // //x[@name='Price'][@locale='EN']/text. The locale is not trimmed, so it must
                // match the file exactly.
                string xPath = "//" + Parent.ElementName + "[@name='" + Parent.Name + "'][@locale='" + locale + "']/text";
                XPathNavigator nav = new XPathDocument(PhysicalPath).CreateNavigator();
                foreach (XPathNavigator values in nav.Select(xPath))
                {
                    LoadItem(new LocalizedColumnText(MetaData, values));
                }
            }
        }
    }
}
