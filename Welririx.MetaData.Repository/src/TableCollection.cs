/*
 * Builds Table entities from the .tblmd files found directly in one folder, reading only each
 * file's root table attributes when the collection loads.
 */
using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace Welririx.MetaData.Repository
{
    public class TableCollection : EntityCollection<Table>
    {
        protected override void Load()
        {
            if (Directory.Exists(PhysicalPath))
            {
                // Only the top directory is searched, so files in subfolders are ignored; a file
                // whose table element yields no attributes is skipped.
                string[] fileentries = Directory.GetFiles(PhysicalPath,"*.tblmd", System.IO.SearchOption.TopDirectoryOnly);
                foreach (var filename in fileentries)
                {
                    var attributes = Common.Xml.GetElementAttributes(filename, "table");
                    if (attributes.Count > 0)
                    {
                        LoadItem(new Table(this.MetaData, attributes));
                    }
                    
                }
            }
        }

        internal TableCollection(Entity parent, string path)
            : base(parent)
        {
            PhysicalPath = path;
        }

        protected override Table CreateChild()
        {
            return new Table(this.MetaData);
        }
    }
}
