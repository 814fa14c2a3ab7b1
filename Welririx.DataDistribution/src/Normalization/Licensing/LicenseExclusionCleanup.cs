using System;
using System.Xml;
using System.Xml.XPath;

namespace Welririx.DataDistribution.Normalization.Licensing
{
    /// <summary>
    /// Provides methods for removing empty product families and license flags
    /// from a Welririx Meta data file.
    /// </summary>
    public class LicenseExclusionCleanup: Welririx.DataDistribution.Normalization.NormalizationBase
    {
        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="outputFile">Path to output file</param>
        /// <param name="locale">Locale of the target database</param>
        public LicenseExclusionCleanup(string outputFile, Welririx.Deployment.WelririxLocales locale)
            : base(outputFile, locale)
        { }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="writer">XmlWriter object that will be used for writing the new XML data</param>
        /// <param name="locale">Locale of the target database</param>
        public LicenseExclusionCleanup(System.Xml.XmlWriter writer, Welririx.Deployment.WelririxLocales locale)
            : base(writer, locale)
        { }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="outputFile">Path to output file</param>
        /// <param name="locale">Locale of the target database</param>
        public LicenseExclusionCleanup(string outputFile, string locale)
            : base(outputFile, locale)
        { }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="writer">XmlWriter object that will be used for writing the new XML data</param>
        /// <param name="locale">Locale of the target database</param>
        public LicenseExclusionCleanup(System.Xml.XmlWriter writer, string locale)
            : base(writer, locale)
        { }

        /// <summary>
        /// Provides logic for normalizing the Meta data file to reject product families
        /// without tables and to drop the license flags.
        /// </summary>
        protected override void ConvertTo(XPathNavigator navigator)
        {
            // The root is copied as is; only its descendants are filtered.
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
            Writer.WriteStartElement(navigator.Name);
            WriteAttributes(navigator);
            bool IsValid;
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Element))
            {
                IsValid = true;
                // A product family with no direct table children is dropped with its whole
                // subtree. This is how families emptied by the licensing steps get removed.
                if (child.Name == "productFamily" && child.Select("table").Count == 0) { IsValid = false; }

                if (IsValid)
                {
                    ConvertNavigator(child);
                }
            }

            WriteInnerText(navigator);
            Writer.WriteEndElement();
        }

        /// <summary>
        /// Rejects requiredSystemLicense elements that sit directly under an accessGroup.
        /// </summary>
        private bool IsAccessGroupSystemLicenseValid(XPathNavigator child)
        {
            // ".." selects the parent element. An element always has one, even if it is the
            // document root.
            XPathNavigator parent = child.SelectSingleNode("..");

            //child has to be a requiredSystemLicense
            //and
            //parent has to be an accessGroup
            //and
            //create a default "isValid" value of true
            bool IsValid = true;
            if (child.Name == "requiredSystemLicense" && parent.Name == "accessGroup")
            {
                //with that qualification, we'll set isValid to false to reject the one
                IsValid = false;
            }

            //now return the result
            return IsValid;
        }

        /// <summary>
        /// Writes the inner-text of the XML element, including data
        /// that does not necessiarily being with TAG CHARACTERS LIKE &gt; OR &lt;
        /// </summary>
        /// <param name="navigator">XPath Navigator with data</param>
        private void WriteInnerText(XPathNavigator navigator)
        {
            // Text goes out as CDATA after the children, just as in the license filtering step.
            foreach (XPathNavigator text in navigator.SelectChildren(XPathNodeType.Text))
            {
                Writer.WriteCData(text.Value);
            }
        }

        /// <summary>
        /// Writes the attributes for the element.
        /// </summary>
        /// <param name="navigator">XPath Navigator with data</param>
        private void WriteAttributes(XPathNavigator navigator)
        {
            XPathNavigator copy = navigator.CreateNavigator();

            copy.MoveToFirstAttribute();
            // matchedLicense is the flag added by the flagging step. It is left out here so it
            // does not reach the final output; all other attributes are copied.
            if (copy.NodeType == XPathNodeType.Attribute && copy.Name != "matchedLicense")
            {
                Writer.WriteAttributeString(copy.Name, copy.Value);
            }
            while (copy.MoveToNextAttribute())
            {
                if (copy.NodeType == XPathNodeType.Attribute && copy.Name != "matchedLicense")
                {
                    Writer.WriteAttributeString(copy.Name, copy.Value);
                }
            }
        }
    }
}
