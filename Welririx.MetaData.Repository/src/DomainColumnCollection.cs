/*
 * Builds domain columns from the "*.dcmd" files in a "DomainColumns" folder under the given path,
 * with at most one column per file. The constructor fixes that folder, Load reads it, and
 * CreateChild supplies empty columns for new entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.XPath;

namespace Welririx.MetaData.Repository
{
    /// <summary>
    /// Used to define a collection of domain columns.
    /// </summary>
    public class DomainColumnCollection : EntityCollection<DomainColumn>
    {
        protected override DomainColumn CreateChild()
        {
            return new DomainColumn(MetaData);
        }

        protected override void Load()
        {
            // A missing folder leaves the collection empty rather than throwing.
            if (Directory.Exists(PhysicalPath))
            {
                // Only the top folder is searched, so files in subfolders are not loaded.
                foreach (String file in Directory.GetFiles(PhysicalPath, "*.dcmd", SearchOption.TopDirectoryOnly))
                {
                    Dictionary<string, string> attributes = Common.Xml.GetElementAttributes(file, "domainColumn");

                    // Files whose lookup returns no attributes are skipped.
                    if (attributes.Count > 0)
                        LoadItem(new DomainColumn(MetaData, attributes));
                }
            }
        }

        internal DomainColumnCollection(Entity parent, string path)
            : base(parent)
        {
            // For example, the path "Meta" becomes "Meta\DomainColumns" on Windows.
            PhysicalPath = System.IO.Path.Combine(path, "DomainColumns");
        }

        protected override string AlternateName
        {
            get { return "Domain Columns"; }
        }
    }
}
