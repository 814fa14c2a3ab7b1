/*
 * Holds an enumeration's values, read from the enumeration's own file, whose path the parent
 * passes in. Load takes every enumerationValue element anywhere in that document, in document
 * order. First returns the entry at index 0.
 */
using System.Linq;
using System.IO;
using System.Xml.XPath;

namespace Welririx.MetaData.Repository
{
    public class EnumerationValueCollection : EntityCollection<EnumerationValue>
    {
        #region EntityCollection<Enumeration> implementation

        protected override void Load()
        {
            // A file that has not been saved yet simply yields no values.
            if (File.Exists(PhysicalPath))
            {
                XPathNavigator nav = new XPathDocument(PhysicalPath).CreateNavigator();
                foreach (XPathNavigator values in nav.Select("//enumerationValue"))
                {
                    LoadItem(new EnumerationValue(this.MetaData, values));
                }
            }
        }

        #endregion

        #region Constructors

        #region Internal

        internal EnumerationValueCollection(Entity parent, string path) : 
            base(parent)
        {
            PhysicalPath = path;
        }

        #endregion

        #endregion

        protected override EnumerationValue CreateChild()
        {
            return new EnumerationValue(this.MetaData);
        }

        public EnumerationValue First
        {
            // Uses as, so an entry that is not an EnumerationValue comes back as null.
            get { return GetEntityByIndex(0) as EnumerationValue; }
        }
    }
}
