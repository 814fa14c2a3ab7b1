/*
 * Rewrites metadata XML into a reduced tree of welririxMetadata, productFamily, domainColumn,
 * table and column elements, renaming attributes on the way. Starting from the root,
 * ConvertNavigator recurses only into children with those five names, and any other element is
 * left out together with its subtree. A productFamily keeps only name. For domainColumn, table and
 * column, name becomes commonId and databaseName becomes name. Every other attribute is dropped,
 * including all attributes of other elements such as welririxMetadata. Text directly under a
 * written element is copied as CDATA.
 */
using System;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using Welririx.Deployment;


namespace Welririx.DataDistribution.Normalization
{
    internal class WelririxMetadataToPaths : NormalizationBase
    {
        public WelririxMetadataToPaths(string outputFile, WelririxLocales locale)
            : base(outputFile, locale)
        {
        }
        
        public WelririxMetadataToPaths(XmlWriter writer, WelririxLocales locale)
            : base(writer, locale)
        {
        }

        public WelririxMetadataToPaths(string outputFile, string locale)
            : base(outputFile, locale)
        {
        }
        public WelririxMetadataToPaths(XmlWriter writer, string locale)
            : base(writer, locale)
        {
        }


        protected override void ConvertTo(XPathNavigator navigator)
        {
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Element))
            {
                ConvertNavigator(child);
            }
        }


        private void ConvertNavigator(XPathNavigator navigator)
        {
            Writer.WriteStartElement(navigator.Name);

            WriteAttributes(navigator, navigator.Name);

            // The test is on the child's name only, so these elements are followed at any depth
            // and under any of the five parents.
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Element))
            {
                switch (child.Name)
                {
                    case "welririxMetadata":
                    case "domainColumn":
                    case "productFamily":
                    case "table":
                    case "column":
                        ConvertNavigator(child);
                        break;
                }
            }

            // Text is written after the kept children, so in mixed content the child elements come
            // out first.
            WriteInnerText(navigator);
            Writer.WriteEndElement();
        }

        private void WriteInnerText(XPathNavigator navigator)
        {
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Text))
            {
                Writer.WriteCData(child.Value);
            }
        }

        /// <summary>
        /// type is the owning element's name; it decides which attributes survive and under what
        /// names.
        /// </summary>
        private void WriteAttributes(XPathNavigator navigator, string type)
        {
            XPathNavigator nav = navigator.CreateNavigator();
            // With no attributes the navigator stays on the element, so the NodeType test skips
            // writing and the loop does not run.
            nav.MoveToFirstAttribute();
            if (nav.NodeType == XPathNodeType.Attribute)
            {
                WriteAttributeString(type, nav.Name, nav.Value);
            }
            while (nav.MoveToNextAttribute())
            {
                if (nav.NodeType == XPathNodeType.Attribute)
                {
                    WriteAttributeString(type, nav.Name, nav.Value);
                }
            }
        }

        /// <summary>
        /// For example, &lt;column name="Id" databaseName="PERSON_ID" type="int"/&gt; is written as
        /// &lt;column commonId="Id" name="PERSON_ID"/&gt;, and on a productFamily every attribute
        /// except name is dropped.
        /// </summary>
        private void WriteAttributeString(string type, string name, string value)
        {
            switch (type)
            {
                case "productFamily":
                    switch (name)
                    {
                        case "name":
                            Writer.WriteAttributeString(name, value);
                            break;
                    }
                    break;
                case "domainColumn":
                case "table":
                case "column":
                    switch (name)
                    {
                        case "name":
                            Writer.WriteAttributeString("commonId", value);
                            break;
                        case "databaseName":
                            Writer.WriteAttributeString("name", value);
                            break;
                    }
                    break;
            }
        }

    }

}
