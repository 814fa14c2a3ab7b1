using System;
using System.Xml;
using System.Xml.XPath;

namespace Welririx.DataDistribution.Normalization
{
    /// <summary>
    /// Provides methods for stripping out elements that are not attached
    /// to valid SystemLicenses from a Welririx Meta data file.
    /// </summary>
    public class LicenseDefaultImportData: Welririx.DataDistribution.Normalization.NormalizationBase
    {
        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="outputFile">Path to output file</param>
        /// <param name="locale">Locale of the target database</param>
        public LicenseDefaultImportData(string outputFile, Welririx.Deployment.WelririxLocales locale)
            : base(outputFile, locale)
        { }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="writer">XmlWriter object that will be used for writing the new XML data</param>
        /// <param name="locale">Locale of the target database</param>
        public LicenseDefaultImportData(System.Xml.XmlWriter writer, Welririx.Deployment.WelririxLocales locale)
            : base(writer, locale)
        { }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="outputFile">Path to output file</param>
        /// <param name="locale">Locale of the target database</param>
        public LicenseDefaultImportData(string outputFile, string locale)
            : base(outputFile, locale)
        { }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="writer">XmlWriter object that will be used for writing the new XML data</param>
        /// <param name="locale">Locale of the target database</param>
        public LicenseDefaultImportData(System.Xml.XmlWriter writer, string locale)
            : base(writer, locale)
        { }

        /// <summary>
        /// Provides logic for normalizing the Meta data file to reject any fields that are not
        /// attached to valid SystemLicenses.
        /// </summary>
        protected override void ConvertTo(XPathNavigator navigator)
        {
            // The root element itself is not checked for licenses; only its descendants are
            // filtered.
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Element))
            {
                ConvertNavigator(child);
            }
        }

        /// <summary>
        /// XML node write-out logic.  Recursive logic.
        /// </summary>
        /// <param name="navigator">XPath References for child nodes</param>
        private void ConvertNavigator(XPathNavigator navigator)
        {
            // The current element and its attributes are always written. Only its children are
            // checked for licenses, and a rejected child is dropped along with its whole subtree.
            Writer.WriteStartElement(navigator.Name);
            WriteAttributes(navigator);
            bool IsValid;
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Element))
            {
                IsValid = true;
                // IsValid was just set to true, so this check always runs.
                if (IsValid) { IsValid = IsLicenseValid(child); }

                if (IsValid)
                {
                    ConvertNavigator(child);
                }
            }

            // Text is written after the child elements, so mixed content ends up reordered with
            // text last.
            WriteInnerText(navigator);
            Writer.WriteEndElement();
        }

        /// <summary>
        /// Returns true should the child node match the ones in the
        /// LicenseCache.  Returns false otherwise.
        /// </summary>
        /// <param name="navigator">Child to match against</param>
        private bool IsLicenseValid(XPathNavigator navigator)
        {
            // Elements without a SYSTEMLICENSE attribute are kept. A non-empty attribute needs at
            // least one held license to keep the element.
            bool IsValid = true;
            
            //now we have to take into account the fields seeded by the export to make sure the modules
            //are correct.  This logic will look at any element's systemlicense attribute to make sure
            //that the parent element can be used based on the systemlicense's match in the database.
            string systems = navigator.GetAttribute("SYSTEMLICENSE", "");
            // GetAttribute returns an empty string, not null, when the attribute is missing; this
            // line only normalizes just in case.
            if (systems == null) { systems = ""; }
            if (systems != "")
            {
                bool CopyElement = false;
                // The list is "|"-separated. "A| |B" keeps the element if A or B is held; blank
                // entries never match.
                foreach (string system in systems.Split('|'))
                {
                    // Names are upper-cased before the lookup, so the license set is expected to
                    // hold upper-case names. The name is not trimmed, so " A" does not match "A".
                    if (system.Trim() != "" && SystemLicenses.Contains(system.ToUpper()))
                    {
                        CopyElement = true;
                        break;
                    }
                }

                if (!CopyElement)
                {
                    IsValid = false;
                }
            }

            return IsValid;
        }

        /// <summary>
        /// Writes the inner-text of the XML element, including data
        /// that does not necessiarily being with TAG CHARACTERS LIKE &gt; OR &lt;
        /// </summary>
        /// <param name="navigator">XPath Navigator with data</param>
        private void WriteInnerText(XPathNavigator navigator)
        {
            foreach (XPathNavigator text in navigator.SelectChildren(XPathNodeType.Text))
            {
                // Every text node is written as CDATA, which keeps characters such as < and &
                // without escaping them.
                Writer.WriteCData(text.Value);
            }
        }

        /// <summary>
        /// Writes the attributes for the element.
        /// </summary>
        /// <param name="navigator">XPath Navigator with data</param>
        private void WriteAttributes(XPathNavigator navigator)
        {
            // A copy is used so that moving through the attributes does not move the caller's
            // navigator.
            XPathNavigator copy = navigator.CreateNavigator();

            // If there are no attributes, MoveToFirstAttribute fails and leaves the copy on the
            // element, which the node type check filters out.
            copy.MoveToFirstAttribute();
            if (copy.NodeType == XPathNodeType.Attribute)
            {
                Writer.WriteAttributeString(copy.Name, copy.Value);
            }
            while (copy.MoveToNextAttribute())
            {
                if (copy.NodeType == XPathNodeType.Attribute)
                {
                    Writer.WriteAttributeString(copy.Name, copy.Value);
                }
            }
        }
    }
}
