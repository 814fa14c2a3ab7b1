/*
 * Copies a schema document to the base writer, keeping only elements that belong to the
 * converter's WelririxLocale. Below the root, an element is kept if its trimmed locale attribute
 * equals the locale's enum name. An element with no locale is also kept, unless a sibling with the
 * same element name and name attribute carries the target locale. A kept element brings its
 * subtree, filtered the same way. Attributes are copied with locale trimmed, and direct text is
 * written as CDATA after the kept children.
 */
using System;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using Welririx.Deployment;


namespace Welririx.DataDistribution.Normalization
{
    /// <summary>
    /// Converts SchemaXML to a localized version by removing unwanted text definitions
    /// </summary>
    public class ColumnLocalization : NormalizationBase
    {
        public ColumnLocalization(string outputFile, WelririxLocales locale)
            : base(outputFile, locale)
        {
        }
        public ColumnLocalization(XmlWriter writer, WelririxLocales locale)
            : base(writer, locale)
        {
        }

        public ColumnLocalization(string outputFile, string locale)
            : base(outputFile, locale)
        {
        }
        public ColumnLocalization(XmlWriter writer, string locale)
            : base(writer, locale)
        {
        }


        protected override void ConvertTo(XPathNavigator navigator)
        {
            // The root passed here is written whatever its locale; only its descendants are
            // filtered.
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Element))
            {
                ConvertNavigator(child);
            }
        }


        private void ConvertNavigator(XPathNavigator navigator)
        {
            Writer.WriteStartElement(navigator.Name);

            WriteAttributes(navigator);

            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Element))
            {
                if (IsValidLocale(child))
                {
                    ConvertNavigator(child);
                }

            }
            WriteInnerText(navigator);
            Writer.WriteEndElement();
        }

        private bool IsValidLocale(XPathNavigator child)
        {
            // The enum name, such as "US", is compared, so locale attributes must use that form.
            string welririxLocale = this.WelririxLocale.ToString();
            string currentLocale = GetCurrentLocale(child);

            return welririxLocale == currentLocale;
        }

        /// <summary>
        /// Returns the locale an element counts as having. An element with a locale keeps it. An
        /// element without one counts as the target locale, unless a sibling with the same name
        /// carries the target locale; in that case "" is returned and the element is dropped in
        /// favour of that sibling. With target US, &lt;text name="a"/&gt; next to &lt;text name="a"
        /// locale="US"/&gt; leaves only the second.
        /// </summary>
        private string GetCurrentLocale(XPathNavigator child)
        {
            string result;
            string locale = child.GetAttribute("locale", "").Trim();

            if (locale == "")
            {
                XPathNavigator parent = child.SelectSingleNode("..");
                // A missing name attribute reads as "", so the lookup then only matches siblings
                // whose name attribute is present and empty.
                XPathNavigator matchingLocale = parent.SelectSingleNode(child.Name + "[@name='"
                    + child.GetAttribute("name", "") + "'][@locale='"
                    + this.WelririxLocale.ToString() + "']");
                result = matchingLocale == null ? this.WelririxLocale.ToString() : locale;
            }
            else
            {
                result = locale;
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
            // Working on a copy leaves the caller's navigator on the element while the attributes
            // are walked.
            XPathNavigator nav = navigator.CreateNavigator();
            // With no attributes the navigator stays on the element, so the NodeType test skips
            // writing and the loop below does not run.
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
            // Locale values are written trimmed, which matches the trimmed value that
            // GetCurrentLocale compares.
            if (name == "locale")
            {
                value = value.Trim();
            }
            Writer.WriteAttributeString(name, value);
        }
    }
}
