/*
 * Copies an XML model to Writer and drops any tables, access groups and SQL statement files that
 * the license does not cover. ConvertTo first fills _licensedTables. It adds an uppercase
 * "FAMILY.TABLE" key for every table marked matchedLicense='true', and recursively for every table
 * those reach through foreignKeyConstraint/foreignColumnReference entries. Only then does
 * ConvertNavigator walk the elements depth first, writing each kept element with its attributes
 * and its text as CDATA. During the walk, _lastProductFamily tells it which family the current
 * table belongs to.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Collections.Generic;
using Welririx.Deployment;
using Welririx.Deployment.Database;

namespace Welririx.DataDistribution.Normalization.Licensing
{
    public class LicenseExclusionRemoval :NormalizationBase
    {
        /// <summary>
        /// Uppercase name of the productFamily most recently met in document order. It starts
        /// empty, so a table seen before any family is looked up as ".TABLE".
        /// </summary>
        private string _lastProductFamily = "";
        /// <summary>
        /// Used as a set: only the keys matter, and every value is "true". It is not cleared
        /// between ConvertTo calls.
        /// </summary>
        private Dictionary<string, string> _licensedTables = new Dictionary<string, string>();

        public LicenseExclusionRemoval(string outputFile, WelririxLocales locale)
            : base(outputFile, locale)
        {
        }

		public LicenseExclusionRemoval(XmlWriter writer, WelririxLocales locale)
            : base(writer, locale)
        {
        }
		
		public LicenseExclusionRemoval(string outputFile, string locale)
            : base(outputFile, locale)
        {
        }

		public LicenseExclusionRemoval(XmlWriter writer, string locale)
            : base(writer, locale)
        {
        }

        protected override void ConvertTo(XPathNavigator navigator)
        {
            // Must run before the copy, because ConvertNavigator keeps or drops each table by
            // looking it up in _licensedTables.
            FindLicensedTableReferences(navigator);
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Element))
                ConvertNavigator(child);
        }

        private void FindLicensedTableReferences(XPathNavigator navigator)
        {
            // The leading "//" searches the whole document, not just below the given node. The key
            // uses the parent element's name, e.g. family "Sales" and table "orders" give
            // "SALES.ORDERS".
            foreach (XPathNavigator table in navigator.Select("//table[@matchedLicense='true']"))
            {
                XPathNavigator owner = table.SelectSingleNode("..");
                string identifier = owner.GetAttribute("name", "").ToUpper() + "." + table.GetAttribute("name", "").ToUpper();
                if (!_licensedTables.ContainsKey(identifier))
                    _licensedTables.Add(identifier, "true");
                
                // Called even when the key already existed, so each marked table contributes its
                // references.
                GetLicensedReferenceTables(table);
            }
        }

        /// <summary>
        /// Follows foreign key references outward from a table and adds each referenced table to
        /// the set. Owner and table come from two ParsePath calls on the reference's name
        /// attribute, at the ProductFamily and Table levels.
        /// </summary>
        private void GetLicensedReferenceTables(XPathNavigator child)
        {
            foreach (XPathNavigator foreignColumnReference in child.Select("foreignKeyConstraint/foreignColumnReference"))
            {
                string pathAttribute = foreignColumnReference.GetAttribute("name", "");
                string ownerName = ParsePath(pathAttribute, PathLevels.ProductFamily);
                string tableName = ParsePath(pathAttribute, PathLevels.Table);
                string identifier = ownerName.ToUpper() + "." + tableName.ToUpper();
                // The key is added before recursing, so cyclic references end: if A references B
                // and B references A, the second visit to A finds its key and stops.
                if (!_licensedTables.ContainsKey(identifier))
                {
                    _licensedTables.Add(identifier, "true");
                    // The lookup uses the names as parsed, not uppercased, so it must match the
                    // document's exact case.
                    XPathNavigator foreignTable = child.SelectSingleNode("//productFamily[@name='" + ownerName + "']/table[@name='" + tableName + "']");

                    GetLicensedReferenceTables(foreignTable);
                }
            }
        }

        private void ConvertNavigator(XPathNavigator navigator)
        {
            Writer.WriteStartElement(navigator.Name);
            WriteAttributes(navigator);
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Element))
            {
                bool include = true;
                
                // Set before the child is copied, so the tables inside it see the new family.
                if (child.Name == "productFamily")
                    _lastProductFamily = child.GetAttribute("name", "").ToUpper();

                if (child.Name == "table")
                {
                    if (include)
                    {
                        string table = child.GetAttribute("name", "").ToUpper();

                        // A table is dropped when its "FAMILY.TABLE" key is missing, and
                        // everything below it is dropped with it.
                        if (!_licensedTables.ContainsKey(_lastProductFamily + "." + table))
                            include = false;
                    }
                }

                if (child.Name == "accessGroup" || child.Name == "sqlStatementFile")
                {
                    // A missing attribute reads as "" and is excluded; only the exact string
                    // "true" keeps the element.
                    if (child.GetAttribute("matchedLicense", "") != "true")
                        include = false;
                }

                if (include)
                    ConvertNavigator(child);
            }
            // Text nodes are written after all child elements, so in mixed content the text moves
            // behind the elements.
            WriteInnerText(navigator);
            Writer.WriteEndElement();
        }

        private void WriteInnerText(XPathNavigator navigator)
        {
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Text))
                Writer.WriteCData(child.Value);
        }

        private void WriteAttributes(XPathNavigator navigator)
        {
            // A clone, so moving across attributes leaves the caller's navigator on the element.
            // With no attributes, MoveToFirstAttribute fails, the clone stays on the element, and
            // the NodeType check writes nothing.
            XPathNavigator attributes = navigator.CreateNavigator();
            attributes.MoveToFirstAttribute();
            if (attributes.NodeType == XPathNodeType.Attribute)
                Writer.WriteAttributeString(attributes.Name, attributes.Value);
            while (attributes.MoveToNextAttribute())
            {
                if (attributes.NodeType == XPathNodeType.Attribute)
                    Writer.WriteAttributeString(attributes.Name, attributes.Value);
            }
        }
    }
}
