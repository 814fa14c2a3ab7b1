/*
 * Indexes every foreign key link found in the table files under a ProductFamilies folder, so
 * callers can look up which constraints point at a given column. Reload streams each .tblmd file
 * with an XmlReader and builds one TableReference per foreignKeyConstraint element. The two query
 * methods filter that in-memory list by its Foreign name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;

namespace Welririx.MetaData.Repository
{
    public class TableReferences
    {
        IList<TableReference> _references = null;
        string _path = "";
        public TableReferences(string path)
        {
            _path = path;
            _references = new List<TableReference>();
            // The list is filled at construction, so a missing ProductFamilies folder makes the
            // constructor throw DirectoryNotFoundException.
            Reload();
        }

        public void Reload()
        {
            _references.Clear();

            // Searches all subfolders, unlike TableCollection, which reads a single folder.
            var files = Directory.EnumerateFiles(Path.Combine(_path, "ProductFamilies"), "*.tblmd", SearchOption.AllDirectories);
            foreach (string file in files)
            {
                XmlReader reader = null;
                string local = "";
                string foreign = "";
                string constraint = "";
                try
                {
                    reader = new XmlTextReader(file) { XmlResolver = null };
                    while (reader.Read())
                    {
                        if (reader.NodeType != XmlNodeType.EndElement)
                        {
                            switch (reader.Name)
                            {
                                // A new constraint resets both names so values from the previous
                                // constraint do not carry over; if a constraint holds several
                                // local or foreign references, only the last of each is kept.
                                case "foreignKeyConstraint":
                                    local = "";
                                    foreign = "";
                                    constraint = reader.GetAttribute("commonId");
                                    break;

                                case "localColumnReference":
                                    local = reader.GetAttribute("name");
                                    break;

                                case "foreignColumnReference":
                                    foreign = reader.GetAttribute("name");
                                    break;
                            }
                        }
                        switch (reader.NodeType)
                        {

                            // The reference is recorded at the constraint's end tag; a
                            // self-closing foreignKeyConstraint produces no EndElement node and is
                            // not recorded.
                            case XmlNodeType.EndElement:
                                switch (reader.Name)
                                {
                                    case "foreignKeyConstraint":
                                        var ret = new TableReference() { Constraint = constraint, Local = local, Foreign = foreign };
                                        _references.Add(ret);
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            default:
                                break;
                        }

                    }
                }
                finally
                {
                    // Closing in finally releases the file even when parsing throws; the exception
                    // still propagates and ends the reload.
                    if (reader != null) reader.Close();
                }
            }
        }

        /// <summary>
        /// Exact, case-sensitive match on the foreign column name.
        /// </summary>
        public IList<TableReference> GetForeignReferences(string name)
        {
            var  q = from r in _references
                     where r.Foreign == name
                     select r;
            return new List<TableReference>(q);
        }

        /// <summary>
        /// Prefix match, for example "Core.Order." finds every link to columns of that table; this
        /// StartsWith overload compares using the current culture.
        /// </summary>
        public IList<TableReference> GetForeignReferencesStartWith(string name)
        {
            var q = from r in _references
                    where r.Foreign.StartsWith(name)
                    select r;
            return new List<TableReference>(q);
        }
    }
}
