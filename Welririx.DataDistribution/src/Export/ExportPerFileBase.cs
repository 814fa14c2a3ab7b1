/*
 * Writes each row of a query to its own XML file in a folder, named after the value of one column.
 * Initialize stores the folder and starts the underlying reader. For every record,
 * OnBaseStartRecord opens a new writer and writes a root element around one record element. Before
 * the first record it runs the one-time setup, it points every child export at the new writer, and
 * it lets the subclass fill the record through a Transfer.
 */
using System;
using System.Collections.Generic;
using Welririx.Deployment;
using System.Xml;
using System.IO;

namespace Welririx.DataDistribution.Export
{
    public abstract class ExportPerFileBase : ExportReaderBase
    {
        private string _folder = "";
        private Dictionary<string, ExportBase> _children = null;
        protected ExportBase.Transfer _transfer = null;
        protected virtual string Extension
        {
            get
            {
                return ".xml";
            }
        }

        protected abstract string RootElementName
        {
            get;
        }

        protected abstract string ElementName
        {
            get;
        }

        protected abstract string ColumnName
        {
            get;
        }

        protected abstract void WriteRecord(ExportBase.Transfer transfer);

        protected abstract void OnInitialize(XmlWriter writer, DataProvider dataProvider);

        protected Dictionary<string, ExportBase> Children
        {
            get
            {
                if (_children == null)
                {
                    _children = new Dictionary<string, ExportBase>();
                }

                return _children;
            }
        }
        private XmlWriter GetXmlWriter(String file)
        {
            XmlWriter writer = Welririx.Deployment.Common.Xml.GetXmlWriter(file);

            return writer;
        }
        protected override void OnBaseStartRecord(DataReceived dataReceived)
        {
            // Trimming and then prefixing makes "xml" and ".xml" both give ".xml", so a row whose
            // column holds "Orders" is written to Orders.xml in the folder.
            string extension = "." + Extension.TrimStart('.');
            string file = System.IO.Path.Combine(_folder, dataReceived[this.ColumnName].ToString() + extension);

            XmlWriter writer = GetXmlWriter(file);

            writer.WriteStartDocument();

            writer.WriteStartElement(this.RootElementName);
            writer.WriteStartElement(this.ElementName);

            // _transfer stays null until the first record is written, so OnInitialize runs once,
            // with the writer of the first file.
            if (_transfer == null)
            {
                this.OnInitialize(writer, this.DataProvider);
            }

            // Children keep the writer of the file they last wrote to, so they are re-pointed each
            // time a new file is opened.
            foreach (KeyValuePair<string, ExportBase> kvp in this.Children)
            {
                kvp.Value.Writer = writer;
            }
            _transfer = new ExportBase.Transfer(dataReceived, writer);
            this.WriteRecord(_transfer);
            writer.WriteEndElement();
            // WriteEndDocument closes the root element, which is still open, before the writer is
            // closed.
            writer.WriteEndDocument();
            writer.Close();
        }

        protected override void OnBaseEndRecord()
        {
            
        }

        public void Initialize(String Folder, DataProvider dataProvider)
        {
            _folder = Folder;
            this.BaseInitialize(dataProvider);
        }
    }
}
