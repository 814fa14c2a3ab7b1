/*
 * Loads a table's check constraints from the path it is given, which Table sets to its own .tblmd
 * file, and creates new blank ones on request.
 */
using System.Linq;
using System.Xml.XPath;
using System.IO;

namespace Welririx.MetaData.Repository
{
    [AssociatedGroup("Constraints")]
    public class TableCheckConstraintCollection : EntityCollection<TableCheckConstraint>
    {
        internal TableCheckConstraintCollection(Entity parent, string path)
            : base(parent)
        {
            PhysicalPath = path;
        }

        protected override TableCheckConstraint CreateChild()
        {
            return new TableCheckConstraint(MetaData);
        }

        protected override void Load()
        {
            // A missing file leaves the collection empty; "//" selects matching elements at any
            // depth in the document.
            if (File.Exists(PhysicalPath))
            {
                XPathNavigator navigator = new XPathDocument(PhysicalPath).CreateNavigator();
                foreach (XPathNavigator item in navigator.Select("//tableCheckConstraint"))
                {
                    LoadItem(new TableCheckConstraint(MetaData, item));
                }
            }
        }
    }
}
