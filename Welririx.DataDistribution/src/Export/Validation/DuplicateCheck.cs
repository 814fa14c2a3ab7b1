/*
 * Scans an exported XML file for foreign key constraints that repeat within one table. For every
 * table element it builds a key for each foreignKeyConstraint from its local and foreign column
 * references. A key seen twice in the same table marks both the first constraint and the repeat.
 * The result lists each such entry once, in the form path.databaseName..key.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.XPath;

namespace Welririx.DataDistribution.Export.Validation
{
    public class DuplicateCheck
    {
        /// <summary>
        /// Shared scratch buffer that every GetId call resets, so one instance must not build two
        /// ids at the same time.
        /// </summary>
        private StringBuilder _pathBuilder = new StringBuilder();

        public DuplicateCheck()
        {
        }

        public List<string> VerifyExport(string outputFile)
        {
            List<string> duplicateElements = new List<string>();
            XPathDocument doc = new XPathDocument(outputFile);
            XPathNavigator nav = doc.CreateNavigator();

            foreach (XPathNavigator table in nav.Select("//table"))
            {
                Path current = new Path(table);
                
                CheckForeignKeyConstraints(table, current, ref duplicateElements);
            }

            return duplicateElements;
        }

        private void CheckForeignKeyConstraints(XPathNavigator table, Path path, ref List<string> duplicateElements)
        {
            // Keyed by constraint identity and scoped to this table, so equal column lists in
            // different tables are not reported.
            Dictionary<string, string> uniqueConstraints = new Dictionary<string, string>();

            foreach (XPathNavigator constraint in table.Select("foreignKeyConstraint"))
            {
                string databaseName = constraint.GetAttribute("databaseName", ""); ;
                string constraintIdentity = GetId(constraint, true);

                if (uniqueConstraints.ContainsKey(constraintIdentity) == false)
                {
                    // Remembers where the key was first seen, so the first occurrence can be
                    // reported alongside later ones.
                    uniqueConstraints.Add(constraintIdentity, path.ToString() + "." + constraint.GetAttribute("databaseName", ""));
                }
                else
                {
                    string currentDuplicate = path.ToString() + "." + constraint.GetAttribute("databaseName", "") + ".." + constraintIdentity;
                    string duplicateSource = uniqueConstraints[constraintIdentity] + ".." + constraintIdentity;

                    // These checks keep the list free of repeats when a key occurs three or more
                    // times; otherwise the first occurrence would be added again for each repeat.
                    if(duplicateElements.Contains(currentDuplicate) == false)
                    {
                        duplicateElements.Add(currentDuplicate);
                    }
                    if(duplicateElements.Contains(duplicateSource) == false)
                    {
                        duplicateElements.Add(duplicateSource);
                    }
                }
            }
        }

        /// <summary>
        /// Joins each reference's name, plus its locale when that is not blank, with "X" and cuts
        /// off the trailing "X". With local columns A and B and a foreign column C the id is
        /// "AXBXXC"; the double X separates the two lists.
        /// </summary>
        private string GetId(XPathNavigator constraint, bool includeForeignColumnReferences)
        {
            _pathBuilder.Length = 0;

            foreach (XPathNavigator id in constraint.Select("localColumnReference"))
            {
                _pathBuilder.Append(id.GetAttribute("name", ""));
                if (id.GetAttribute("locale", "").Trim() != "")
                {
                    _pathBuilder.Append(id.GetAttribute("locale", ""));
                }
                _pathBuilder.Append("X");
            }
            _pathBuilder.Length -= 1;

            if(includeForeignColumnReferences)
            {
                _pathBuilder.Append("X"); //We need a seperation
                
                foreach (XPathNavigator id in constraint.Select("foreignColumnReference"))
                {
                    _pathBuilder.Append(id.GetAttribute("name", ""));
                    if (id.GetAttribute("locale", "").Trim() != "")
                    {
                        _pathBuilder.Append(id.GetAttribute("locale", ""));
                    }
                    
                    _pathBuilder.Append("X");
                }
                _pathBuilder.Length -= 1;
            }
            
            return _pathBuilder.ToString();
        }
    }
}
