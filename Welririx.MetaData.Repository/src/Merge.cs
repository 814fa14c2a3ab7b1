/*
 * Builds three deployment XML files from a folder tree of metadata source files: MetaData.xml,
 * DefaultImportData.xml and SqlStatements.xml, all in the output folder. Execute stores the source
 * folder in a field that every reader step uses. It opens one writer for MetaData.xml, and the
 * Write methods stream licenses, domain columns, product families with their tables, and
 * enumerations into it as raw XML, dropping unreleased items. It then writes the default import
 * data, giving each record a key built from its primary key columns. Last it writes the SQL
 * statement files, sorted by their order attribute and name and tagged with required licenses.
 */
namespace Welririx.MetaData.Repository
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.XPath;

    /// <summary>
    /// 
    /// </summary>
    internal class Merge
    {
        #region Fields (4) 

        /// <summary>
        /// Set only by Execute and read by every method that locates source files, so those methods
        /// rely on Execute having run first.
        /// </summary>
        private string _sourceFolder = "";
        /// <summary>
        /// Writer for MetaData.xml, shared by the Begin, Write and End methods; it is null until
        /// Execute opens it and is closed in Execute's finally block.
        /// </summary>
        private XmlWriter _mdWriter;
        /// <summary>
        /// Scratch buffer reused for every record key; OutputDefaultData creates it, so
        /// GetPrimaryKeyValue can only run after that.
        /// </summary>
        private StringBuilder _defaultDataKey;

        #endregion Fields 

        #region Methods (24) 

        // Internal Methods (1) 

        /// <summary>
        /// Executes the specified source folder.
        /// </summary>
        /// <param name="sourceFolder">The source folder.</param>
        /// <param name="outputFolder">The output folder.</param>
        /// <exception cref="System.IO.DirectoryNotFoundException">
        /// Directory not found; + sourceFolder
        /// or
        /// Directory not found; + outputFolder
        /// </exception>
        internal void Execute(string sourceFolder, string outputFolder)
        {
            // Stored before the checks below, so the field holds the folder even if a check
            // throws.
            _sourceFolder = sourceFolder;
            string mdFile = Path.Combine(outputFolder, "MetaData.xml");

            // Both folders are checked before anything is deleted, so a bad path leaves an
            // existing MetaData.xml in place.
            if( !Directory.Exists(sourceFolder) )
            {
                throw new DirectoryNotFoundException(sourceFolder);
            }

            if (!Directory.Exists(outputFolder))
            {
                throw new DirectoryNotFoundException(outputFolder);
            }

            if (File.Exists(mdFile))
            {
                File.Delete(mdFile);
            }

            // Reset so the finally block below closes a writer only if GetXmlWriter succeeded in
            // this call.
            this._mdWriter = null;

            try
            {
                this._mdWriter = Welririx.Deployment.Common.Xml.GetXmlWriter(mdFile);

                // start
                this.BeginMainDocument();

                // write
                this.WriteSystemLicenses();
                // Section order is fixed: licenses, domain columns, product families, then
                // enumerations, all inside welririxMetadata.
                this.WriteDomainColumns();
                this.WriteProductFamilies();
                this.WriteEnumerations();

                // end
                this.EndMainDocument();

                // These two write separate files with their own writers; they run after the main
                // document is ended, while _mdWriter stays open until the finally block.
                this.OutputDefaultData(outputFolder);
                this.OutputSqlStatements(outputFolder);
            }
            finally
            {
                if (this._mdWriter != null)
                {
                    this._mdWriter.Close();
                }
            }
        }

        // Private: Local Methods (21) 

        /// <summary>
        /// Begins the main document.
        /// </summary>
        private void BeginMainDocument()
        {
            // Opens two elements that EndMainDocument closes in reverse order; every section is
            // written between them.
            this._mdWriter.WriteStartDocument();
            this._mdWriter.WriteStartElement("welririxDataDistribution");
            this._mdWriter.WriteStartElement("welririxMetadata");
        }

        /// <summary>
        /// Writes the system licenses.
        /// </summary>
        private void WriteSystemLicenses()
        {
            // The licenses come from one fixed file at the top of the source folder; each
            // systemLicense element in it is copied unchanged.
            string path = Path.Combine(this._sourceFolder, "SystemLicenses.slmd");

            this.WriteData(path, "systemLicense");
        }

        private void WriteDomainColumns()
        {
            // The DomainColumns subfolder must exist, or GetFiles throws
            // DirectoryNotFoundException; files are written in the order GetFiles returns them,
            // without sorting.
            string[] files = Directory.GetFiles(Path.Combine(this._sourceFolder, "DomainColumns"), "*.dcmd", SearchOption.TopDirectoryOnly);

            foreach (string file in files)
            {
                this._mdWriter.WriteRaw(this.GetDomainColumnData(file));
            }
        }

        /// <summary>
        /// Gets the domain column data.
        /// </summary>
        private string GetDomainColumnData(string file)
        {
            // Runs the file through XmlFormatReader with two callbacks: the first decides for each
            // element whether it is kept, the second for each attribute whether it is copied.
            XmlFormatReader reader = new XmlFormatReader();

            return reader.FormatData(
                file,
                new string[] { },
                (elementReader) =>
                {
                    bool isValid = true;

                    // [#21892] If isReleased attribute doesn't exist, it means its the first release, which is valid.
                    if (elementReader.GetAttribute("isReleased") != null)
                    {
                        // The value is lower-cased first, so isReleased="TRUE" or "true" keeps the
                        // element, while any other value, such as "false" or "", drops it.
                        isValid = (elementReader.GetAttribute("isReleased").ToLower() == "true");
                    }

                    return isValid;
                }
                , (string elementName, string name, string value, ref Dictionary<string, string> newAttributes) =>
                {
                    // The isReleased attribute itself is never copied to the output, whatever the
                    // element.
                    return (name != "isReleased");
                }
                );
        }

        /// <summary>
        /// Writes the product families.
        /// </summary>
        private void WriteProductFamilies()
        {
            // Searches all subfolders, so nested families are found too; the full paths are sorted
            // so the output order does not depend on GetFiles order.
            string[] files = Directory.GetFiles(Path.Combine(this._sourceFolder, "ProductFamilies"), "*.pfmd", SearchOption.AllDirectories);

            Array.Sort(files);

            foreach (string file in files)
            {
                string dir = Path.GetDirectoryName(file);
                StringBuilder data = new StringBuilder();
                // Only the tables in the family file's own folder belong to it; tables in nested
                // family folders are picked up with their own family file.
                string[] tables = Directory.GetFiles(dir, "*.tblmd", SearchOption.TopDirectoryOnly);

                Array.Sort(tables);

                foreach (string table in tables)
                {
                    data.Append(this.GetTableData(table));
                }

                // A family with no tables, or whose tables were all filtered out, is left out of
                // MetaData.xml entirely.
                if (data.Length > 0)
                {
                    // Only the name, isAgencyEnhancable, owner and isWelririx attributes and the
                    // requiredSystemLicense children are copied from the family file; an attribute
                    // that is missing is written as an empty string.
                    XPathNavigator nav = new XPathDocument(file).CreateNavigator().SelectSingleNode("//productFamily");

                    this._mdWriter.WriteRaw("\r\n");
                    // Each family is written and closed before the next, so nested families appear
                    // as sibling productFamily elements, not nested ones.
                    this._mdWriter.WriteStartElement("productFamily");
                    this._mdWriter.WriteAttributeString("name", nav.GetAttribute("name", ""));
                    this._mdWriter.WriteAttributeString("isAgencyEnhancable", nav.GetAttribute("isAgencyEnhancable", ""));
                    this._mdWriter.WriteAttributeString("owner", nav.GetAttribute("owner", ""));
                    this._mdWriter.WriteAttributeString("isWelririx", nav.GetAttribute("isWelririx", ""));
                    this._mdWriter.WriteRaw("\r\n");

                    // The path is relative to the productFamily node, so only its direct
                    // requiredSystemLicense children are copied.
                    foreach (XPathNavigator child in nav.Select("requiredSystemLicense"))
                    {
                        this._mdWriter.WriteRaw(child.OuterXml + "\r\n");
                    }

                    this._mdWriter.WriteRaw(data.ToString());
                    this._mdWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Gets the table data.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <returns></returns>
        private string GetTableData(string file)
        {
            XmlFormatReader reader = new XmlFormatReader();

            string data = reader.FormatData(
                file,
                new string[] { "column", "domainColumnReference" },
                (elementReader) =>
                {
                    bool isValid = true;

                    // Only these three elements are filtered on isReleased; all other elements in
                    // the table file are always kept.
                    if (elementReader.Name == "column" ||
                        elementReader.Name == "domainColumnReference" ||
                        elementReader.Name == "table"
                        )
                    {
                        // An element without isReleased counts as released, as in a first release.
                        isValid = ((elementReader.GetAttribute("isReleased") ?? "true").ToLower() == "true");
                    }

                    return isValid;
                }
                , (string elementName, string name, string value, ref Dictionary<string, string> newAttributes) =>
                {
                    bool isValid = (name != "isReleased");

                    // A databaseName on a column or table is not copied as is but added again
                    // upper-cased through newAttributes, e.g. databaseName="OrderLine" becomes
                    // "ORDERLINE".
                    if((elementName == "column" || elementName == "table") && name == "databaseName")
                    {
                        isValid = false;
                        newAttributes.Add(name, value.ToUpper());
                    }

                    // A table that carries isReleased gets deploymentStatus="Deploy" and
                    // isLicensed="true" in its place; a table without isReleased gets neither.
                    if( name == "isReleased" && elementName == "table")
                    {
                        newAttributes.Add("deploymentStatus", "Deploy");
                        newAttributes.Add("isLicensed", "true");
                    }

                    return isValid;
                }
                );

            // A leading line break is added only when something survived the filter, so an empty
            // table adds nothing to its family.
            if (data.Length > 0)
            {
                return "\r\n" + data;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Writes the enuermations.
        /// </summary>
        private void WriteEnumerations()
        {
            // As with domain columns, the Enumerations subfolder must exist and its files are
            // taken unsorted; each enumeration element in them is copied.
            string[] files = Directory.GetFiles(Path.Combine(this._sourceFolder, "Enumerations"), "*.enmd", SearchOption.TopDirectoryOnly);

            foreach (string file in files)
            {
                this.WriteData(file, "enumeration");
            }
        }

        /// <summary>
        /// Ends the main document.
        /// </summary>
        private void EndMainDocument()
        {
            this._mdWriter.WriteEndElement();
            this._mdWriter.WriteEndElement();
            this._mdWriter.WriteEndDocument();
        }

        /// <summary>
        /// Outputs the default data.
        /// </summary>
        /// <param name="outputFolder">The output folder.</param>
        private void OutputDefaultData(string outputFolder)
        {
            // Created here, before any key is built, and reused for all records of all files.
            this._defaultDataKey = new StringBuilder();

            string file = Path.Combine(outputFolder, "DefaultImportData.xml");

            if (File.Exists(file))
            {
                File.Delete(file);
            }

            XmlWriter writer = null;

            try
            {
                writer = Welririx.Deployment.Common.Xml.GetXmlWriter(file);
                writer.WriteStartDocument();
                writer.WriteStartElement("defaults");

                // Every .tddmd file at any depth under ProductFamilies adds its defaultData
                // element, with keys filled in, under the defaults root.
                string[] files = Directory.GetFiles(Path.Combine(this._sourceFolder, "ProductFamilies"), "*.tddmd", SearchOption.AllDirectories);

                foreach (string importFile in files)
                {
                    writer.WriteRaw(this.UpdateDefaultDataKeys(importFile));
                }

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Outputs the SQL statements.
        /// </summary>
        /// <param name="outputFolder">The output folder.</param>
        private void OutputSqlStatements(string outputFolder)
        {
            string file = Path.Combine(outputFolder, "SqlStatements.xml");

            if (File.Exists(file))
            {
                File.Delete(file);
            }

            XmlWriter writer = null;

            try
            {
                string folder = Path.Combine(this._sourceFolder, "ProductFamilies");
                // Files are gathered first and written only after sorting, because the order
                // attribute is read from inside each file.
                string[] files = Directory.GetFiles(folder, "*.sqlmd", SearchOption.AllDirectories);

                writer = Welririx.Deployment.Common.Xml.GetXmlWriter(file);
                writer.WriteStartDocument();
                writer.WriteStartElement("dataDistribution");

                // write sql statement data in sorted order
                IList<SqlStatementFile> sqlStatements = new List<SqlStatementFile>();

                foreach (string sqlStatementFile in files)
                {
                    sqlStatements.Add(this.GetSqlStatementFile(this.GetProductFamilyFromFolder(folder, sqlStatementFile), sqlStatementFile));
                }

                // Files with the same order sort by Name, which starts with the family path; files
                // with no valid order get int.MaxValue and so come last.
                foreach (SqlStatementFile sqlStatement in sqlStatements.OrderBy(s => s.Order).ThenBy(s => s.Name))
                {
                    this.WriteSqlStatementFile(writer, sqlStatement);
                }

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Gets the product family from folder.
        /// </summary>
        /// <param name="folder">The folder.</param>
        /// <param name="file">The file.</param>
        /// <returns></returns>
        private string GetProductFamilyFromFolder(string folder, string file)
        {
            // Drops the root folder and its separator to leave the relative folder; the file must
            // lie in a subfolder below folder, or the start index passes the end and Substring
            // throws.
            string pfmdFolder = Path.GetDirectoryName(file).Substring(folder.Length + 1);

            // Only '/' separators are turned into dots, e.g. "Core/Sub" becomes "Core.Sub".
            return pfmdFolder.Trim('/').Replace("/", ".");
        }

        /// <summary>
        /// Gets the SQL statement file struct.
        /// </summary>
        /// <param name="productFamily">The product family.</param>
        /// <param name="file">The file.</param>
        /// <returns></returns>
        private SqlStatementFile GetSqlStatementFile(string productFamily, string file)
        {
            SqlStatementFile sqlStatement = new SqlStatementFile();

            XmlReader reader = null;

            try
            {
                // E.g. family "Core.Sub" and file "setup.sqlmd" give "Core.Sub.setup.sqlmd", which
                // is also the secondary sort key.
                sqlStatement.Name = string.Format("{0}.{1}", productFamily, Path.GetFileName(file));
                sqlStatement.ParentProductFamilyLicenses = this.GetParentProductFamilyLicensesFromScript(file);
                reader = XmlReader.Create(file);

                // ReadOuterXml moves the reader past the element, so the loop carries on after it;
                // with several statements elements the last one's order and XML win, and with none
                // Xml stays null and Order stays 0.
                while (reader.Read())
                {
                    if (reader.Name == "statements" && reader.NodeType != XmlNodeType.EndElement)
                    {
                        // The order is read before ReadOuterXml because that call moves the reader
                        // off the element and its attributes.
                        sqlStatement.Order = this.GetSqlStatementFileOrder(reader);
                        sqlStatement.Xml = reader.ReadOuterXml();
                    }
                }
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            return sqlStatement;
        }

        /// <summary>
        /// Gets the SQL statement file order.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns></returns>
        private int GetSqlStatementFileOrder(XmlReader reader)
        {
            // A missing, blank or non-numeric value, e.g. order="" or order="first", gives
            // int.MaxValue; order="10" gives 10.
            int result = int.MaxValue;
            string order = reader.GetAttribute("order");
            int value;

            if (!string.IsNullOrWhiteSpace(order) && int.TryParse(order, out value))
            {
                result = value;
            }

            return result;
        }

        /// <summary>
        /// Writes the SQL statement file.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="sqlStatement">The SQL statement.</param>
        private void WriteSqlStatementFile(XmlWriter writer, SqlStatementFile sqlStatement)
        {
            XmlReader reader = null;

            try
            {
                // Licenses are written before the statements: first those from the family files in
                // the script's folder, then those listed inside the statements XML itself;
                // duplicates are not removed.
                writer.WriteStartElement("sqlStatementFile");
                writer.WriteAttributeString("source", sqlStatement.Name);
                writer.WriteAttributeString("order", sqlStatement.Order.ToString());

                this.WriteParentProductFamilyLicensesToScripts(writer, sqlStatement);

                // The stored outer XML is parsed again so licenses and statements can be picked
                // out of it.
                reader = XmlReader.Create(new StringReader(sqlStatement.Xml));

                while (reader.Read())
                {
                    if (reader.Name == "requiredSystemLicense" && reader.NodeType != XmlNodeType.EndElement)
                    {
                        this.WriteRequiredSystemLicenseNode(writer, reader.GetAttribute("name"));
                    }

                    if (reader.Name == "statement" && reader.NodeType != XmlNodeType.EndElement)
                    {
                        // Each statement element is copied raw, just as it appears in the source.
                        writer.WriteRaw(reader.ReadOuterXml());
                    }
                }

                writer.WriteEndElement();
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Writes the parent product family licenses to scripts.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="sqlStatement">The SQL statement.</param>
        private void WriteParentProductFamilyLicensesToScripts(XmlWriter writer, SqlStatementFile sqlStatement)
        {
            foreach (string license in sqlStatement.ParentProductFamilyLicenses)
            {
                this.WriteRequiredSystemLicenseNode(writer, license);
            }
        }

        /// <summary>
        /// Writes the required system license node.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="name">The name.</param>
        private void WriteRequiredSystemLicenseNode(XmlWriter writer, string name)
        {
            // Blank names and "Core", in any case, are not written, so a script that needs only
            // that license carries no requiredSystemLicense element.
            if (!string.IsNullOrWhiteSpace(name) && string.Compare(name, "Core", StringComparison.OrdinalIgnoreCase) != 0)
            {
                writer.WriteStartElement("requiredSystemLicense");
                writer.WriteAttributeString("name", name);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Gets the parent product family licenses from script.
        /// </summary>
        /// <param name="scriptFile">The script file.</param>
        /// <returns></returns>
        private IList<string> GetParentProductFamilyLicensesFromScript(string scriptFile)
        {
            IList<string> licenses = new List<string>();
            string pfmdFolder = Path.GetDirectoryName(scriptFile);
            // Reads every .pfmd in the script's own folder, not in parent folders, and collects
            // all requiredSystemLicense names found anywhere in them.
            string[] pfmdFiles = Directory.GetFiles(pfmdFolder, "*.pfmd", SearchOption.TopDirectoryOnly);

            foreach (string pfmdFile in pfmdFiles)
            {
                XmlReader reader = null;

                try
                {
                    reader = XmlReader.Create(pfmdFile);

                    while (reader.Read())
                    {
                        if (reader.Name == "requiredSystemLicense" && reader.NodeType != XmlNodeType.EndElement)
                        {
                            // GetAttribute gives null when the name is missing; such entries stay
                            // in the list and are skipped later by WriteRequiredSystemLicenseNode.
                            licenses.Add(reader.GetAttribute("name"));
                        }
                    }
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                    }
                }
            }

            return licenses;
        }

        /// <summary>
        /// Updates the default data keys.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        private string UpdateDefaultDataKeys(string file)
        {
            XmlDocument doc = new XmlDocument();

            // With no resolver, external DTDs or entities are not fetched while loading.
            doc.XmlResolver = null;
            doc.Load(file);

            XmlElement defaultData = doc.SelectSingleNode("//defaultData") as XmlElement;

            SortedDictionary<int, string> primaryKeyColumns = this.GetPrimaryKeyColumns(defaultData);

            // A file with no primary key column stops the whole merge, since no record key could
            // be built.
            if (primaryKeyColumns.Count == 0)
            {
                throw new ArgumentNullException("Unable to update default data keys; " + file);
            }

            foreach (XmlElement record in defaultData.SelectNodes("data/record"))
            {
                string key = this.GetPrimaryKeyValue(record, primaryKeyColumns);

                // Any name attribute already on the record is overwritten with the key.
                record.SetAttribute("name", key);
            }

            return defaultData.OuterXml;
        }

        /// <summary>
        /// Gets the primary key columns.
        /// </summary>
        /// <param name="defaultData">The default data.</param>
        /// <returns></returns>
        private SortedDictionary<int, string> GetPrimaryKeyColumns(XmlElement defaultData)
        {
            SortedDictionary<int, string> columns = new SortedDictionary<int, string>();
            // Keys start at 1 and rise by one, so the SortedDictionary returns the key columns in
            // document order.
            int order = 1;

            foreach (XmlElement column in defaultData.SelectNodes("schema/column[@isPrimaryKeyColumn='true']"))
            {
                // Names are upper-cased here, so GetPrimaryKeyValue looks up upper-case attribute
                // names on each record; XML attribute names are case-sensitive.
                columns.Add(order, column.GetAttribute("name").ToUpper());

                order++;
            }

            return columns;
        }

        /// <summary>
        /// Gets the name of the record.
        /// </summary>
        /// <param name="record">The record.</param>
        /// <param name="keyColumns">The key columns.</param>
        /// <returns></returns>
        private string GetPrimaryKeyValue(XmlElement record, SortedDictionary<int, string> keyColumns)
        {
            // Clears the shared buffer left over from the previous record.
            this._defaultDataKey.Length = 0;

            foreach (string columnName in keyColumns.Values)
            {
                // A record missing a key attribute adds an empty part, since
                // XmlElement.GetAttribute returns an empty string then.
                this._defaultDataKey.Append(record.GetAttribute(columnName) + "X");
            }

            // Removes the final separator; e.g. key columns ID and CODE with ID="5" and CODE="A"
            // build "5XAX", trimmed to "5XA". The caller ensures at least one column, so the
            // length never goes below zero.
            this._defaultDataKey.Length -= 1;

            return this._defaultDataKey.ToString();
        }

        /// <summary>
        /// Writes the data.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="elementName">Name of the element.</param>
        private void WriteData(string path, string elementName)
        {
            XmlReader reader = null;

            try
            {
                // With no resolver, no external resources are fetched while reading.
                reader = new XmlTextReader(path) { XmlResolver = null };

                while (reader.Read())
                {
                    // Matches by name at any depth; ReadOuterXml copies the whole element and
                    // leaves the reader after it.
                    if (reader.Name == elementName)
                    {
                        this._mdWriter.WriteRaw(reader.ReadOuterXml() + "\r\n");
                    }
                }
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }
        #endregion Methods

        #region Nested Types (1)

        /// <summary>
        /// Represents a SQL statement file.
        /// </summary>
        public struct SqlStatementFile
        {
            #region Properties (4)

            /// <summary>
            /// Gets or sets the order.
            /// </summary>
            /// <value>
            /// The order.
            /// </value>
            public int Order { get; set; }

            /// <summary>
            /// Gets or sets the name.
            /// </summary>
            /// <value>
            /// The name.
            /// </value>
            public string Name { get; set; }

            /// <summary>
            /// Gets or sets the parent product family licenses.
            /// </summary>
            /// <value>
            /// The parent product family licenses.
            /// </value>
            public IList<string> ParentProductFamilyLicenses { get; set; }

            /// <summary>
            /// Gets or sets the XML.
            /// </summary>
            /// <value>
            /// The XML.
            /// </value>
            public string Xml { get; set; }

            #endregion Properties 
        }

        #endregion Nested Types 
    }
}
