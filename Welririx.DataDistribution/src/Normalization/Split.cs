/*
 * Copies an XML model to Writer, keeping only the owner or productFamily elements and tables that
 * the base class Filters accept. ConvertNavigator walks elements depth first. When it meets an
 * owner or productFamily it records the name in _lastOwner, and later table elements are checked
 * against that owner and table pair. With no filters every element is copied. Attributes are
 * copied as they are, and text is written as CDATA after the child elements.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using Welririx.Deployment;
using Welririx.Deployment.Database;

namespace Welririx.DataDistribution.Normalization
{
    public class Split :NormalizationBase
    {
        /// <summary>
        /// Name of the owner or productFamily most recently seen; names keep their original case.
        /// </summary>
        private string _lastOwner = "";

        public Split(string outputFile, WelririxLocales locale)
            : base(outputFile, locale)
        {
        }

        public Split(XmlWriter writer, WelririxLocales locale)
            : base(writer, locale)
        {
        }
        
        public Split(string outputFile, string locale)
            : base(outputFile, locale)
        {
        }

		public Split(XmlWriter writer, string locale)
            : base(writer, locale)
        {
        }

        protected override void ConvertTo(XPathNavigator navigator)
        {
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Element))
                ConvertNavigator(child);
        }

        private void ConvertNavigator(XPathNavigator navigator)
        {
            Writer.WriteStartElement(navigator.Name);
            WriteAttributes(navigator);
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Element))
            {
                bool include = true;
                // Empty when the element has no name attribute.
                string name = child.GetAttribute("name", "");
                
                if (child.Name == "owner" || child.Name == "productFamily")
                {
                    if (include)
                    {
                        include = IsValidOwner(name);
                        // Recorded even when the owner is rejected; that owner's own tables are
                        // not visited, because a rejected owner is not recursed into.
                        _lastOwner = name;
                    }
                }

                if (child.Name == "table")
                {
                    if (include)
                        include = IsValidTable(_lastOwner, name);
                }

                if (include)
                    ConvertNavigator(child);
            }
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

        /// <summary>
        /// With an empty filter list every owner passes. Otherwise a Filter made of the owner and
        /// an empty table name must match.
        /// </summary>
        private bool IsValidOwner(string owner)
        {
            bool include = true;
            if (Filters.Count > 0)
            {
                include = false;
                if (Filters.Match(new Filter(owner, "")))
                    include = true;
            }
            return include;
        }

        private bool IsValidTable(string owner, string table)
        {
            bool include = true;
            // A table with no name always passes, as does every table when there are no filters.
            if (Filters.Count > 0 && table != "")
            {
                include = false;
                if (Filters.Match(new Filter(owner, table)))
                    include = true;
            }
            return include;
        }
    }
}
