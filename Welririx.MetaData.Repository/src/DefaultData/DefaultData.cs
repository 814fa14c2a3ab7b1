using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using Welririx.Deployment;

namespace Welririx.MetaData.Repository.DefaultData
{
    /// <summary>
    /// Used to handle creating, loading, and saving default data for tables.
    /// </summary>
    public class DefaultData
    {
        /// <summary>
        /// The seed-data file sits next to the table file with the same base name. For example,
        /// Orders.xml gives Orders.tddmd.
        /// </summary>
        private const string _DefaultDataExtension = "tddmd";
        /// <summary>
        /// The backup name replaces the extension. For example, Orders.tddmd gives Orders._tddmd,
        /// so only one backup is ever kept.
        /// </summary>
        private const string _BackupExtension = "._tddmd";

        /// <summary>
        /// These audit columns are never added to the data table or the schema list, so they are
        /// neither loaded nor saved.
        /// </summary>
        private readonly string[] _reservedColumns = new[] { "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

        private List<SchemaColumn> _schemaColumns = new List<SchemaColumn>();
        /// <summary>
        /// This builder is reused across rows by GetRecordKey, so record keys must not be built on
        /// more than one thread at the same time.
        /// </summary>
        private StringBuilder _recordKey = new StringBuilder();
        private Table _schema;
        private DataTable _data;

        /// <summary>
        /// Gets the <see cref="Table"/> object that this default data belongs to.
        /// </summary>
        public Table Schema
        {
            get { return _schema; }
        }

        /// <summary>
        /// Gets the <see cref="SchemaColumn"/> objects that pertain to this default data set.
        /// </summary>
        public List<SchemaColumn> SchemaColumns
        {
            get { return _schemaColumns; }
        }

        /// <summary>
        /// Gets the raw <see cref="DataTable"/> object that holds the column and row information for this default data set.
        /// </summary>
        public DataTable Data
        {
            get { return _data; }
        }

        /// <summary>
        /// Gets/sets the criteria for this default data set.  This is used by the alternate key columns installer.
        /// </summary>
        public string Criteria { get; set; }

        /// <summary>
        /// Gets/sets the install method for this default data set.
        /// </summary>
        public InstallMethod InstallMethod { get; set; }

        /// <summary>
        /// Gets/sets the sort priority for this default data set.  Only used by the development tools to sort the groups in any given table group.
        /// </summary>
        public int SortPriority { get; set; }

        /// <summary>
        /// Initializes a new instance of a <see cref="DefaultData"/> object.
        /// </summary>
        /// <param name="schema">The <see cref="Table"/> object that this default data will be associated to.</param>
        public DefaultData(Table schema)
        {
            _schema = schema;

            // The seed-data path is worked out from the table's path, not stored. This method and
            // Save must keep using the same rule.
            string filePath = Path.Combine(Path.GetDirectoryName(schema.PhysicalPath),
                Path.GetFileNameWithoutExtension(schema.PhysicalPath) + "." + _DefaultDataExtension);
            _data = new DataTable("defaultData");

            // Whether the file exists decides the mode. Existing data takes its install method and
            // order from the file, and new data takes defaults.
            if (File.Exists(filePath))
            {
                LoadExistingData(filePath);
            }
            else
            {
                LoadBlankData();
            }
        }

        /// <summary>
        /// Handles loading existing default data for the given table's default data file.
        /// </summary>
        /// <param name="file">The physical file path to the default data file.</param>
        private void LoadExistingData(string file)
        {
            // Only the first defaultData element anywhere in the file is used.
            XPathNavigator defaultDataNode = new XPathDocument(file).CreateNavigator().SelectSingleNode("//defaultData");

            // A missing attribute gives an empty string, and what the install method then becomes
            // is left to ConvertToInstallMethod.
            InstallMethod = Welririx.Deployment.Common.ConvertToInstallMethod(defaultDataNode.GetAttribute("installMethod", ""));
            var sortPri = 0;
            // A missing or non-numeric sortPriority leaves the value at 0.
            int.TryParse(defaultDataNode.GetAttribute("sortPriority", ""), out sortPri);
            SortPriority = sortPri;

            // Columns must exist before rows are read, because row values are assigned by column
            // name. Sorting comes last because it replaces the list that the rows were filled
            // from.
            LoadExistingSchemaColumns(defaultDataNode);
            LoadExistingRows(defaultDataNode);
            SortExistingSchemaColumns(defaultDataNode);
        }

        /// <summary>
        /// Handles adding the schema definitions to our DataColumns collection.  This has to
        /// be done so that we can clone empty rows, otherwise we'd get an error about their
        /// being a disconnect in DataColumns collection.
        /// </summary>
        /// <param name="defaultDataNode">The 'defaultData' node XPath navigator object.</param>
        private void LoadExistingSchemaColumns(XPathNavigator defaultDataNode)
        {
            string databaseName;
            ColumnTypes columnType;
            int length;
            XPathNavigator existingSchemaNode;
            SchemaColumn schemaColumn;

            foreach (var column in Schema.Columns)
            {
                // Only the database name is used here. It is the key used to find the column's
                // entry in the file's schema.
                SchemaColumn.GetColumnProperties(column, out databaseName, out columnType, out length);
                // The name goes straight into the XPath inside single quotes, so a name that
                // contains a quote would break the query.
                existingSchemaNode = defaultDataNode.SelectSingleNode(string.Format("schema/column[@name='{0}']", databaseName));
                schemaColumn = null;

                if (existingSchemaNode != null)
                {
                    // A column listed in the file takes its key and identity flags from the file.
                    // Other table columns take them from the table.
                    schemaColumn = new SchemaColumn(this, existingSchemaNode);
                }
                else
                {
                    schemaColumn = new SchemaColumn(Schema, column);
                }

                // Columns saved in the file but no longer in the table are dropped. Their values
                // are lost on the next save.
                if (!schemaColumn.IsColumnMissing)
                {
                    AddSchemaColumn(schemaColumn);
                }
            }
        }

        /// <summary>
        /// Adds the existing row data to the underlying <see cref="DataTable"/> object.
        /// </summary>
        /// <param name="defaultDataNode">The 'defaultData' node XPath navigator object.</param>
        private void LoadExistingRows(XPathNavigator defaultDataNode)
        {
            DataRow row;
            string columnName;

            foreach (XPathNavigator record in defaultDataNode.Select("data/record"))
            {
                // NewRow gives a row with the columns added so far, so every schema column must
                // already be added to the data table.
                row = Data.NewRow();

                foreach (var column in SchemaColumns)
                {
                    columnName = column.Name;
                    // A missing attribute gives an empty string. This becomes 0 for numbers and
                    // MinValue for timestamps.
                    row[columnName] = column.ConvertValueToCorrectDataType(record.GetAttribute(columnName, ""));
                }

                Data.Rows.Add(row);
            }
        }

        /// <summary>
        /// Sorts the loaded <see cref="SchemaColumn"/> objects from the existing data so they match what was in the actual file.
        /// </summary>
        /// <param name="defaultDataNode">The 'defaultData' node XPath navigator object.</param>
        private void SortExistingSchemaColumns(XPathNavigator defaultDataNode)
        {
            // Orders start at 1. For example, with the file listing B then A, and the table also
            // having C, the orders are B=1, A=2, C=3.
            int lastOrder = 1;
            List<SchemaColumn> sortedSchemaColumns = new List<SchemaColumn>();
            SchemaColumn foundSchemaColumn;

            foreach (XPathNavigator column in defaultDataNode.Select("schema/column"))
            {
                foundSchemaColumn = SchemaColumns.Find(t => t.Name == column.GetAttribute("name", ""));

                if (foundSchemaColumn != null)
                {
                    foundSchemaColumn.Order = lastOrder;
                    sortedSchemaColumns.Add(foundSchemaColumn);
                    lastOrder++;
                }
            }

            // Table columns that the file does not list go after the file's columns, in table
            // order.
            foreach (var schemaColumn in SchemaColumns)
            {
                if (sortedSchemaColumns.Find(t => t.Name == schemaColumn.Name) == null)
                {
                    schemaColumn.Order = lastOrder;
                    sortedSchemaColumns.Add(schemaColumn);
                    lastOrder++;
                }
            }

            // This replaces only the list. The data table's column order is left as it was.
            _schemaColumns = sortedSchemaColumns;
        }

        /// <summary>
        /// Handles loading brand new default data.
        /// </summary>
        private void LoadBlankData()
        {
            // Null asks the converter for its default install method.
            InstallMethod = Deployment.Common.ConvertToInstallMethod((string)null);
            SortPriority = 0;
            LoadNewSchemaColumns();
        }

        /// <summary>
        /// Handles adding brand new <see cref="SchemaColumn"/> objects to our underlying <see cref="DataTable"/> object.
        /// </summary>
        private void LoadNewSchemaColumns()
        {
            foreach (var column in Schema.Columns)
            {
                SchemaColumn schemaColumn = new SchemaColumn(Schema, column);
                AddSchemaColumn(schemaColumn);
            }
        }

        /// <summary>
        /// Adds a <see cref="SchemaColumn"/> to our underlying <see cref="DataTable"/> object.
        /// </summary>
        /// <param name="schemaColumn">The <see cref="SchemaColumn"/> to add.</param>
        private void AddSchemaColumn(SchemaColumn schemaColumn)
        {
            // Reserved audit columns are filtered out here, so both load paths skip them.
            if (!IsReservedColumn(schemaColumn.Name))
            {
                DataColumn column = Data.Columns.Add(schemaColumn.Name, schemaColumn.DataType);

                // MaxLength is set only for positive lengths. Only Varchar columns get a length,
                // so other types keep the unlimited default.
                if (schemaColumn.Length > 0)
                {
                    column.MaxLength = schemaColumn.Length;
                }

                SchemaColumns.Add(schemaColumn);
            }
        }

        /// <summary>
        /// Determines if the given column name "is" a reserved column name.
        /// </summary>
        /// <param name="column">The column name to test if it is reserved.</param>
        /// <returns>True if reserved, false otherwise.</returns>
        private bool IsReservedColumn(string column)
        {
            return _reservedColumns.Contains(column);
        }

        /// <summary>
        /// Saves the given default data to a file.
        /// </summary>
        public void Save()
        {
            string file = Path.Combine(Path.GetDirectoryName(Schema.PhysicalPath),
                Path.GetFileNameWithoutExtension(Schema.PhysicalPath) + "." + _DefaultDataExtension);

            // The current file is copied to the backup and deleted before the writer opens the
            // same path.
            BackupOriginal(file);

            using (XmlWriter writer = Welririx.Deployment.Common.Xml.GetXmlWriter(file))
            {
                // true writes standalone="yes" in the XML declaration.
                writer.WriteStartDocument(true);
                WriteDefaultData(writer);
            }
        }

        private void WriteDefaultData(XmlWriter writer)
        {
            writer.WriteStartElement("defaultData");
            string productFamilyName = Schema.ParentProductFamily.FullName;
            // The table name is written in upper case. It also forms the second half of the name
            // attribute, for example FAMILY.ORDERS.
            string tableName = Schema.DatabaseName.ToUpper();

            writer.WriteAttributeString("name", string.Format("{0}.{1}", productFamilyName, tableName));
            writer.WriteAttributeString("productFamily", productFamilyName);
            writer.WriteAttributeString("table", tableName);
            // Criteria is never set on load, so a reloaded data set writes whatever was assigned
            // since it was loaded.
            writer.WriteAttributeString("criteria", Criteria);
            // Written as the lower-case text "true" or "false".
            writer.WriteAttributeString("alternateColumnsUsed", IsAlternateColumnsUsed().ToString().ToLower());
            writer.WriteAttributeString("installMethod", InstallMethod.ToString());
            writer.WriteAttributeString("sortPriority", SortPriority.ToString());

            WriteSchema(writer);
            WriteRecords(writer);
            writer.WriteEndElement();
            writer.WriteEndDocument();
        }

        /// <summary>
        /// Checks if the table that this default data applies to has alternate key columns defined on it.
        /// If so, we have a special flag that notifies the alternate key columns installer to handle the
        /// 'IDENTITY' columns in the default data set.
        /// </summary>
        /// <returns>True if alt columns are used, false otherwise.</returns>
        private bool IsAlternateColumnsUsed()
        {
            // This starts as true and becomes false only when a primary-key schema column is the
            // first column of the first primary key constraint. A table with no primary key
            // constraint reports true.
            bool result = true;

            if (Schema.PrimaryKeyConstraint.Count > 0)
            {
                PrimaryKeyConstraint pkConstraint = Schema.PrimaryKeyConstraint[0];
                ColumnBase column;

                foreach (var schemaColumn in SchemaColumns)
                {
                    if (schemaColumn.IsPrimaryKeColumn)
                    {
                        // Schema columns hold database names, so the table column is found by
                        // database name before its Name is compared.
                        column = Schema.Columns.GetColumnByDatabaseName(schemaColumn.Name);

                        if (pkConstraint.LocalColumnReferences.First.Column.Name == column.Name)
                        {
                            result = false;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Writes the 'schema' node of the XML data file.
        /// </summary>
        /// <param name="writer">The XML writer object for the file.</param>
        private void WriteSchema(XmlWriter writer)
        {
            writer.WriteStartElement("schema");

            foreach (var column in SchemaColumns)
            {
                writer.WriteStartElement("column");
                writer.WriteAttributeString("name", column.Name);
                writer.WriteAttributeString("type", column.Type.ToString());
                writer.WriteAttributeString("isPrimaryKeyColumn", column.IsPrimaryKeColumn.ToString().ToLower());
                writer.WriteAttributeString("isIdentity", column.IsIdentity.ToString().ToLower());
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the 'data' node of the XML data file.
        /// </summary>
        /// <param name="writer">The XML writer object for the file.</param>
        private void WriteRecords(XmlWriter writer)
        {
            writer.WriteStartElement("data");
            string recordKey;

            foreach (DataRow dataRow in Data.Rows)
            {
                writer.WriteStartElement("record");

                recordKey = GetRecordKey(dataRow);
                writer.WriteAttributeString("name", recordKey);

                // Attributes follow Order, which matches the order of the schema section written
                // by WriteSchema after loading.
                foreach (SchemaColumn column in SchemaColumns.OrderBy(t => t.Order))
                {
                    // Column names become attribute names, so each name must be a valid XML name.
                    writer.WriteAttributeString(column.Name, GetValue(dataRow[column.Name]));
                }

                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Gets the string form of a raw value.  A "DateTime" that holds its default value
        /// ('01/01/0001 00:00:00') is written as an empty string.
        /// </summary>
        /// <param name="value">The raw object.</param>
        /// <returns>If the object is "null", then an empty string is returned. Otherwise, the string version
        /// of the raw object is returned.</returns>
        private string GetValue(object value)
        {
            // Null gives an empty string. A DBNull value goes through ToString, which also gives
            // an empty string.
            string val = string.Empty;

            if (value != null)
            {
                Type dataType = value.GetType();

                if (dataType == typeof(DateTime))
                {
                    DateTime dt = (DateTime)value;

                    // MinValue is what an empty timestamp loads as, so writing it as empty keeps
                    // the empty value on a save and reload.
                    if (dt != DateTime.MinValue)
                    {
                        // ToString uses the current culture, and the loader tries the fixed format
                        // first and falls back to a culture-based parse.
                        val = dt.ToString();
                    }
                }
                else
                {
                    val = value.ToString();
                }
            }

            return val;
        }

        /// <summary>
        /// If there are primary keys in the data, they need to be represented as part of the name attribute of a record node.
        /// </summary>
        /// <param name="row">The <see cref="DataRow"/> that represents a record.</param>
        /// <returns>The string that will be used in the record's name XML attribute.</returns>
        private string GetRecordKey(DataRow row)
        {
            // The shared builder is cleared for each row.
            _recordKey.Length = 0;

            foreach (SchemaColumn column in SchemaColumns.OrderBy(t => t.Order))
            {
                if (column.IsPrimaryKeColumn)
                {
                    // Key values are joined with "X". For example, keys 10 and 20 give "10X20X",
                    // and the trailing "X" is then removed to give "10X20".
                    _recordKey.Append(row[column.Name] + "X");
                }
            }

            // Rows with no primary-key column get an empty name.
            if (_recordKey.Length > 0)
            {
                _recordKey.Length -= 1;
            }

            return _recordKey.ToString();
        }

        /// <summary>
        /// Handles keeping a single backup of the original default data file, if it exists.
        /// </summary>
        /// <param name="file">The default data's physical file path.</param>
        private void BackupOriginal(string file)
        {
            if (File.Exists(file))
            {
                string backupFile = Path.Combine(Path.GetDirectoryName(file),
                    Path.GetFileNameWithoutExtension(file) + _BackupExtension);
                // Overwrites any earlier backup. Delete comes after Copy, so a failed copy leaves
                // the original file in place.
                File.Copy(file, backupFile, true);
                File.Delete(file);
            }
        }
    }
}
