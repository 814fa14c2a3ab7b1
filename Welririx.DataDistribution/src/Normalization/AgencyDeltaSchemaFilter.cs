/*
 * Copies a schema document to the base writer, keeping only elements whose isWelririx attribute
 * allows them. The document element is always written. Below it, ConvertNavigator recurses only
 * into child elements that pass IsAgencyElement, so a dropped element takes its whole subtree with
 * it. Attributes are copied with locale values trimmed, and each element's direct text is written
 * as CDATA after its kept child elements.
 */
using System;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using Welririx.Deployment;


namespace Welririx.DataDistribution.Normalization
{
    public class AgencyDeltaSchemaFilter : NormalizationBase
    {
        public AgencyDeltaSchemaFilter(string outputFile, WelririxLocales locale)
            : base(outputFile, locale)
        {
        }
        public AgencyDeltaSchemaFilter(XmlWriter writer, WelririxLocales locale)
            : base(writer, locale)
        {
        }

        public AgencyDeltaSchemaFilter(string outputFile, string locale)
            : base(outputFile, locale)
        {
        }
        public AgencyDeltaSchemaFilter(XmlWriter writer, string locale)
            : base(writer, locale)
        {
        }


        protected override void ConvertTo(XPathNavigator navigator)
        {
            // The document node's element child is the root, which is written without the
            // isWelririx test.
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Element))
            {
                ConvertNavigator(child);
            }
        }


        private void ConvertNavigator(XPathNavigator navigator)
        {
            Writer.WriteStartElement(navigator.Name);

            WriteAttributes(navigator);

            // Kept children are written before the element's own text, so in mixed content all
            // child elements come out first and the text follows them.
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Element))
            {
                if (IsAgencyElement(child))
                {
                    ConvertNavigator(child);
                }

            }
            // Text goes out as CDATA, so characters such as < are written without escaping.
            WriteInnerText(navigator);
            Writer.WriteEndElement();
        }

        /// <summary>
        /// An element is kept when isWelririx is missing or blank, or when it is "false" in any case
        /// with any surrounding spaces; any other value drops it.
        /// </summary>
        private bool IsAgencyElement(XPathNavigator child)
        {
            bool result = true;
            string value = child.GetAttribute("isWelririx", "").Trim().ToLower();

            if (value != "")
            {
                result = value == "false";
            }

            return result;
        }

        private void WriteInnerText(XPathNavigator navigator)
        {
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Text))
            {
                Writer.WriteCData(child.Value);
            }
        }

        private void WriteAttributes(XPathNavigator navigator)
        {
            // The copy lets the loop move through the attributes while the caller's navigator
            // stays on the element.
            XPathNavigator nav = navigator.CreateNavigator();
            // If there are no attributes the navigator stays on the element. The NodeType test
            // then skips writing, and MoveToNextAttribute returns false.
            nav.MoveToFirstAttribute();
            if (nav.NodeType == XPathNodeType.Attribute)
            {
                WriteAttributeString(nav.Name, nav.Value);
            }
            while (nav.MoveToNextAttribute())
            {
                if (nav.NodeType == XPathNodeType.Attribute)
                {
                    WriteAttributeString(nav.Name, nav.Value);
                }
            }
        }


        private void WriteAttributeString(string name, string value)
        {
            // Only locale values are trimmed, so " en-US " becomes "en-US"; other attributes are
            // passed through unchanged.
            if (name == "locale")
            {
                value = value.Trim();
            }
            Writer.WriteAttributeString(name, value);
        }
    }
}
