/*
 * Streams a schema XML document to a writer, replacing the text children of each table, its
 * columns and each domainColumn with attributes copied from the text element for one culture. Most
 * nodes are copied one at a time from the reader. Each table or domainColumn is instead loaded
 * whole into an XmlDocument, localized, and written back as a unit. The text whose locale equals
 * the culture name is chosen, otherwise the one with an empty locale; the text children are then
 * removed, and if neither is found the element is written unchanged.
 */
using System.Xml;
using System.Xml.XPath;
using static Welririx.Deployment.Common;
using System.Globalization;
using System.Collections.Generic;

namespace Welririx.DataDistribution.Localization
{
    /// <summary>
    /// Converts SchemaXML to a localized version by removing unwanted text definitions
    /// </summary>
    public class DescriptionTextLocalizer
    {
        /// <summary>
        /// True only when the constructor opened the writer from a file path; in that case Process
        /// writes the document end and closes the writer.
        /// </summary>
        bool _initializedOutputFile = false;
        XmlWriter _writer;
        CultureInfo _culture;


        public DescriptionTextLocalizer(string outputFile, string cultureName)
        {
            XmlWriter writer = Xml.GetXmlWriter(outputFile);
            _initializedOutputFile = true;

            Initialize(writer, cultureName);

            // Only the file-path constructor writes the document start, which pairs with
            // WriteEndDocument in Process; a writer passed in by the caller is used as given.
            this._writer.WriteStartDocument();
        }

        public DescriptionTextLocalizer(XmlWriter writer, string cultureName)
        {
            Initialize(writer, cultureName);
        }

        private void Initialize(XmlWriter writer, string cultureName)
        {
            this._writer = writer;
            // The CultureInfo constructor throws for a name it does not recognize, so a bad
            // culture fails at construction. Its Name, such as "en-US", is what the locale
            // attributes are matched against.
            this._culture = new CultureInfo(cultureName);
        }




        public void Process(string sourcePath)
        {
            XmlTextReader sourceReader = new XmlTextReader(sourcePath);
            Process(sourceReader);
            sourceReader.Close();
        }

        /// <summary>
        /// When this class created the writer it is closed here, so a localizer built from a file
        /// path handles one Process call.
        /// </summary>
        public void Process(XmlTextReader reader)
        {
            ProcessReader(reader);

            if (_initializedOutputFile)
            {
                _writer.WriteEndDocument();
                _writer.Close();
            }
        }

        private void ProcessReader(XmlReader reader)
        {
            XmlDocument doc = new XmlDocument();
            bool positioned = false;
            // ReadOuterXml leaves the reader on the node after the subtree, so positioned skips
            // the next Read to keep that node. With <table/><x/>, the x element is handled right
            // after the table.
            while (positioned || reader.Read())
            {
                positioned = false;
                if (reader.Name == "table")
                {
                    // One XmlDocument is reused; LoadXml replaces its contents on each load.
                    doc.LoadXml(reader.ReadOuterXml());
                    positioned = true;

                    XmlElement table = (XmlElement)doc.SelectSingleNode("//table");

                    LocalizeTableText(table);
                    LocalizeColumnText(table);
                    // WriteNode copies the changed element together with all its children.
                    _writer.WriteNode(table.CreateNavigator(), false);
                }
                else if (reader.Name == "domainColumn")
                {
                    doc.LoadXml(reader.ReadOuterXml());
                    positioned = true;
                    XmlElement domainColumn = (XmlElement)doc.SelectSingleNode("//domainColumn");

                    LocalizeDomainColumnText(domainColumn);

                    _writer.WriteNode(domainColumn.CreateNavigator(), false);
                }
                else if (reader.NodeType == XmlNodeType.Element)
                {
                    // Other elements are copied shallowly: the start tag and attributes now, and
                    // the end tag when the matching EndElement arrives. An empty element produces
                    // no EndElement, so it is closed at once.
                    _writer.WriteStartElement(reader.Name);
                    _writer.WriteAttributes(reader, false);
                    if (reader.IsEmptyElement)
                    {
                        _writer.WriteEndElement();                        
                    }
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    _writer.WriteEndElement();
                }
                else if (reader.NodeType == XmlNodeType.Text)
                {
                    _writer.WriteString(reader.Value);
                }
                else if (reader.NodeType == XmlNodeType.CDATA)
                {
                    // Node types not listed here, such as comments, whitespace or the XML
                    // declaration, are not copied.
                    _writer.WriteCData(reader.Value);
                }
            }
        }

        private void LocalizeTableText(XmlElement table)
        {
            // The culture name is placed directly into the XPath, so for "en-GB" the query is
            // text[@locale='en-GB'].
            XmlElement tableText = (XmlElement)table.SelectSingleNode("text[@locale='" + this._culture.Name + "']");

            //If the exact locale can't be found then use the locale blank
            tableText = tableText ?? (XmlElement)table.SelectSingleNode("text[@locale='']");
            if (tableText != null)
            {
                // XmlElement.GetAttribute returns an empty string for a missing attribute, so
                // absent values on the chosen text become empty attributes here.
                table.SetAttribute("remarks", tableText.GetAttribute("remarks"));
                table.SetAttribute("description", tableText.GetAttribute("description"));
                RemoveTextNodes(table);
            }
        }

        private void LocalizeDomainColumnText(XmlElement domainColumn)
        {
            LocalizeColumn(domainColumn);
        }

        private void LocalizeColumnText(XmlElement table)
        {
            // Only direct column children of the table are localized.
            foreach (XmlElement column in table.SelectNodes("column"))
            {
                LocalizeColumn(column);
            }
        }

        private void LocalizeColumn(XmlElement column)
        {
            XmlElement columnText = (XmlElement)column.SelectSingleNode("text[@locale='" + this._culture.Name + "']");

            //If the exact locale can't be found then use the locale blank
            columnText = columnText ?? (XmlElement)column.SelectSingleNode("text[@locale='']");
            if (columnText != null)
            {
                column.SetAttribute("remarks", columnText.GetAttribute("remarks"));
                column.SetAttribute("description", columnText.GetAttribute("description"));
                // displayDescription takes the same description value as description.
                column.SetAttribute("displayDescription", columnText.GetAttribute("description"));
                column.SetAttribute("displayTitle", columnText.GetAttribute("displayTitle"));
                column.SetAttribute("displayTitleLong", columnText.GetAttribute("displayTitleLong"));

                RemoveTextNodes(column);
            }
        }

        /// <summary>
        /// Matches are collected into a list first, so removing children does not change the
        /// selection while it is being enumerated.
        /// </summary>
        private void RemoveTextNodes(XmlElement current)
        {
            List<XmlNode> nodes = new List<XmlNode>();
            foreach (XmlNode node in current.SelectNodes("text"))
            {
                nodes.Add(node);
            }

            foreach (XmlNode node in nodes)
            {
                current.RemoveChild(node);
            }
        }

    }

}
