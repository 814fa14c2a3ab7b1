/*
 * Loads the repository's enumerations from the "Enumerations" folder beneath the given path, with
 * one .enmd file per enumeration. The attributes of each file's "enumeration" element become an
 * Enumeration through LoadItem. New enumerations come from CreateChild and start with no
 * attributes.
 */
using System.Collections.Generic;
using System.IO;

namespace Welririx.MetaData.Repository
{
    public class EnumerationCollection : EntityCollection<Enumeration>
    {
        #region EntityCollection<Enumeration> implementation
        protected override void Load()
        {
            // A missing folder leaves the collection empty instead of failing.
            if (Directory.Exists(PhysicalPath))
            {
                // Only files directly in the folder are read; subfolders are ignored.
                foreach (string file in Directory.GetFiles(PhysicalPath, "*.enmd", SearchOption.TopDirectoryOnly))
                {
                    Dictionary<string, string> attributes = Common.Xml.GetElementAttributes(file, "enumeration");
                    // A file whose enumeration element yields no attributes is skipped.
                    if (attributes.Count > 0)
                    {
                        LoadItem(new Enumeration(this.MetaData, attributes));
                    }
                }
            }
        }
        #endregion
        #region Constructors

        #region Internal

        internal EnumerationCollection(Entity parent, string path) 
            : base(parent)
        {
            PhysicalPath    = Path.Combine(path, "Enumerations");
        }

        #endregion

        #endregion

        protected override Enumeration CreateChild()
        {
            return new Enumeration(this.MetaData);
        }

        #region Modified Names

        protected override string AlternateName { get { return "Enumerations"; } }

        #endregion
    }
}
