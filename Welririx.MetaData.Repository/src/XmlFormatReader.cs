/*
 * Re-writes an XML file as an indented fragment, keeping only the elements and attributes that
 * caller-supplied delegates accept and turning text content into CDATA sections. FormatData reads
 * the source node by node and keeps the last three nodes in a Buffer to spot elements that hold
 * only white space. Written elements are closed when their text has been written or when a later
 * element appears at a shallower depth. The output is returned only if an accepted element is
 * among the required names, or no names are required; otherwise an empty string is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace Welririx.MetaData.Repository
{
    class XmlFormatReader
    {
        internal XmlFormatReader()
        {
        }

        /// <summary>
        /// Returns true to copy the element the reader is on, false to skip it together with its
        /// whole subtree.
        /// </summary>
        internal delegate bool ElementValidation(XmlReader reader);

        /// <summary>
        /// Returns true to copy the attribute unchanged; entries it places in newAttributes are
        /// written as extra attributes either way.
        /// </summary>
        internal delegate bool AttributeValidation(string ElementName, string name, string value, ref Dictionary<string, string> newAttributes);

        /// <summary>
        /// source is handed to XmlTextReader as a file path or URL.
        /// </summary>
        internal string FormatData(string source, string[] requiredElements, ElementValidation elementValidation, AttributeValidation attributeValidation)
        {
            var hasData = false;
            var sb = new StringBuilder();
            System.IO.StringWriter sw = null;
            XmlReader reader = null;
            XmlWriter writer = null;
            var xmlSettings = new XmlWriterSettings();
            xmlSettings.ConformanceLevel = ConformanceLevel.Fragment;
            xmlSettings.Indent = true;
            xmlSettings.OmitXmlDeclaration = true;

            try
            {

                // Three slots suffice for the whitespace-only element check below, which looks at
                // the current node and the two before it.
                var buffer = new Buffer(3);
                int previousLevel = 0;

                sw = new System.IO.StringWriter(sb);
                writer = XmlTextWriter.Create(sw, xmlSettings);
                reader = new XmlTextReader(source) { XmlResolver = null };

                while (reader.Read())
                {

                    buffer.Append(reader);
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // Moving up in depth closes one open element. Example: for
                        // <a><b/></a><c/>, previousLevel is 1 after b, and c at depth 0 writes the
                        // end tag of a; only one end tag is written however many levels are
                        // dropped.
                        if (reader.Depth < previousLevel)
                        {
                            writer.WriteEndElement();
                        }

                        if (elementValidation(reader) == true)
                        {
                            if (requiredElements.Contains(reader.Name) || requiredElements.Length == 0)
                            {
                                hasData = true;
                            }

                            writer.WriteStartElement(reader.Name);

                            WriteAttributes(reader, writer, attributeValidation);

                            if (reader.IsEmptyElement)
                            {
                                writer.WriteEndElement();
                            }
                        }
                        else
                        {
                            // After Skip the reader already sits on the node after the skipped
                            // subtree, so previousLevel and the checks below read that node.
                            reader.Skip();
                        }

                        previousLevel = reader.Depth;
                    }

                    if (reader.NodeType == XmlNodeType.Text)
                    {
                        var value = reader.Value;

                        // The text becomes a CDATA section with line breaks and surrounding white
                        // space trimmed, and the enclosing element is closed right away.
                        writer.WriteCData(value.Trim("\r\n".ToCharArray()).Trim());

                        writer.WriteEndElement();
                    }


                    // Matches an element that holds only white space: the current end tag at
                    // buffer[0], a whitespace node at buffer[1], and a start tag of the same name
                    // at buffer[2], the oldest slot.
                    if (reader.NodeType == XmlNodeType.EndElement && buffer[1].NodeType == XmlNodeType.Whitespace && buffer[2].NodeType == XmlNodeType.Element && buffer[0].Name == buffer[2].Name)
                    {

                        // ReadInnerXml is called on the end tag, and its trimmed result is written
                        // as CDATA before the element is closed.
                        var commentCdata = reader.ReadInnerXml();

                        writer.WriteCData(commentCdata.Trim("\r\n".ToCharArray()).Trim());

                        writer.WriteEndElement();
                    }
                }
            }
            finally
            {
                reader.Close();
                writer.Close();
            }
            var value1 = "";
            // sb is read only after the finally block has closed the writer, which flushes its
            // output into the StringWriter.
            if (hasData)
            {
                value1 = sb.ToString();
            }

            return value1;
        }

        /// <summary>
        /// Passes each attribute of the current element through the callback in turn; the
        /// dictionary is cleared before each call so extra attributes are not written twice.
        /// </summary>
        private void WriteAttributes(XmlReader reader, XmlWriter writer, AttributeValidation attributeValidation)
        {
            if (reader.HasAttributes)
            {
                var elementName = reader.Name;

                var newAttribs = new Dictionary<string, string>();

                while (reader.MoveToNextAttribute())
                {
                    newAttribs.Clear();
                    if (attributeValidation(elementName, reader.Name, reader.Value,ref newAttribs))
                    {
                        writer.WriteAttributeString(reader.Name, reader.Value);
                    }

                    // The callback receives the dictionary by ref and may replace it or set it to
                    // null.
                    if (newAttribs != null)
                    {
                        foreach (var keyValue in newAttribs)
                        {
                            writer.WriteAttributeString(keyValue.Key, keyValue.Value);
                        }
                    }
                }
                // Returns the reader to the element so the caller's IsEmptyElement and Depth
                // checks refer to it and not to its last attribute.
                reader.MoveToElement();
            }
        }


        /// <summary>
        /// Fixed-size window over the most recently read nodes; index 0 is the newest.
        /// </summary>
        internal class Buffer
        {
            private Dictionary<int, Line> _lines = new Dictionary<int, Line>();
            private int _bufferSize = 1;

            internal Buffer(int bufferSize)
            {

                _bufferSize = bufferSize;
                // Pre-filled with empty lines of node type None so indexing works before enough
                // nodes have been read.
                for (int i = 0; i < BufferSize; i++)
                {
                    _lines.Add(i, new Line());
                }
            }

            internal int BufferSize
            {
                get { return _bufferSize; }
            }

            internal Line this[int index]
            {
                get { return _lines[index]; }
            }

            /// <summary>
            /// Keeps the first BufferSize - 1 lines, puts a snapshot of the current node at index 0
            /// and re-adds the kept lines from index 1 in the HashSet's enumeration order, dropping
            /// the oldest line.
            /// </summary>
            internal void Append(XmlReader reader)
            {
                var carryOver = new HashSet<Line>();

                var index = 0;
                for (int i = 0; i < BufferSize - 1; i++)
                {
                    carryOver.Add(_lines[i]);
                }
                _lines.Clear();
                _lines.Add(index, new Line(reader));
                index++;
                foreach (var n in carryOver)
                {
                    _lines.Add(index, n);
                    index++;
                }
            }

            /// <summary>
            /// Snapshot of one node; Value is kept only for whitespace and text nodes and is empty
            /// otherwise.
            /// </summary>
            internal class Line
            {

                internal XmlNodeType NodeType { get; set; }
                internal string Name { get; set; }
                internal string Value { get; set; }

                internal Line(XmlReader reader)
                {
                    NodeType = reader.NodeType;
                    Name = reader.Name;
                    Value = "";
                    if (NodeType == XmlNodeType.Whitespace || NodeType == XmlNodeType.Text)
                    {
                        Value = reader.Value;
                    }
                }

                internal Line()
                {
                    NodeType = XmlNodeType.None;
                    Name = "";
                    Value = "";
                }
            }
        }
    }
}
