/*
 * Applies default table data from a delta XML file to the database. GetSchemas first reads the
 * updated file to learn each table's columns and key columns. Import then walks the delta's
 * defaultData nodes in descending sortPriority order. It skips tables whose install method does
 * not cover the current one (Install or Upgrade, decided once from Core.WelririxEvent) and tables
 * that do not exist, then applies each record marked add or change. For identity tables, seeds are
 * reset before and after the records, and each record runs as literal SQL unless an Oracle value
 * over 4000 characters forces parameter binding.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Welririx.DataDistribution.SQLGeneration.Generation;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using System.Xml;
using System.Xml.XPath;
using System.Data;
using Welririx.Deployment.Logging;

using Welririx.Deployment;
using Welririx.Deployment.Database;


namespace Welririx.DataDistribution.Import.DefaultData
{
    public class DefaultDataProcessor : ImportBase
    {
        private InstallMethod _installMethod;


        internal InstallMethod InstallMethod
        {
            get
            {
                // This is decided once per processor and cached. When the scalar query below
                // yields true (events with a key above 1 exist), the run counts as an Upgrade;
                // otherwise it counts as an Install.
                if (_installMethod == InstallMethod.Unknown)
                {
                    string query = "Select Count(*) As Exist From Core.WelririxEvent Where EventKey > 1";

                    bool dbuptodate = Common.Data.ExecuteBooleanScalar(this.DataProvider, query, 0);

                    _installMethod = (dbuptodate ? InstallMethod.Upgrade : InstallMethod.Install);
                }

                return _installMethod;
            }
        }



        public DefaultDataProcessor(DataProvider dataProvider) : base(dataProvider) { }

        public void Import(string deltaFile, string updatedFile)
        {
            
            XPathNavigator navigator;
            // The delta file is loaded fully into an XPathDocument so its nodes can be selected
            // and sorted; the reader is disposed as soon as loading ends.
            using (XmlTextReader deltaReader = new XmlTextReader(deltaFile) { XmlResolver = null })
            {
                navigator = new XPathDocument(deltaReader).CreateNavigator();
            }

            SchemaCollection schemas = GetSchemas(updatedFile);

            bool exceedsOracleStringLength = false;

            // Nodes are sorted by @sortPriority as a number, highest first. Priorities 10, 2 and
            // 30 are processed in the order 30, 10, 2.
            XPathExpression exp = XPathExpression.Compile("//defaultData");
            exp.AddSort("@sortPriority", XmlSortOrder.Descending, XmlCaseOrder.None, "", XmlDataType.Number);
            
            foreach (XPathNavigator defaultDataNode in navigator.Select(exp))
            {
                // Every defaultData node in the delta needs a schema in the updated file with the
                // same product family and table. Otherwise the lookup returns null and the next
                // line throws.
                Schema schema = schemas[defaultDataNode.GetAttribute("productFamily", ""), defaultDataNode.GetAttribute("table", "")];

                // InstallMethod is tested as bit flags: the schema's value must contain every bit
                // of the current method.
                if ((schema.InstallMethod & InstallMethod) == InstallMethod)
                {
                    // Dots become underscores in the owner name, so product family "Core.Sales"
                    // maps to owner "Core_Sales".
                    string owner = defaultDataNode.GetAttribute("productFamily", "").Replace(".", "_");
                    string table = defaultDataNode.GetAttribute("table", "");

                    // Any value other than "true" (case-insensitive), including a missing
                    // attribute, leaves alternate columns off.
                    bool alternateColumnsUsed = defaultDataNode.GetAttribute("alternateColumnsUsed", "").ToLower() == "true";

                    if (Execution.TableExist(owner, table))
                    {
                        // check for identity
                        bool hasIdentity = HasIdentity(schema);

                        // Insert, update and delete templates are built once per table and
                        // refilled for each record. The insert's id column is the first key
                        // column, and the update sets only the non-key columns.
                        SQLInsert insertQuery = new SQLInsert(owner, table, schema.IdColumns.GetColumnByIndex(0));
                        insertQuery.LocalColumns = schema.Columns;

                        SQLUpdate updateQuery = new SQLUpdate(owner, table, schema.IdColumns);
                        updateQuery.LocalColumns = this.GetUpdateColumns(schema);

                        SQLDelete deleteQuery = new SQLDelete(owner, table, schema.IdColumns);

                        // With alternate columns, the identity column is taken out of the insert's
                        // values. The seed is then moved into the default range (below 1000000, at
                        // least 1000) before any record is inserted.
                        Column identityColumn = this.ResolveIdentityColumn(insertQuery, alternateColumnsUsed);
                        this.ResetIdentitySeed(hasIdentity, alternateColumnsUsed, owner, table, identityColumn, false);


                        // Records are applied and executed one at a time, so a failed record is
                        // logged and the following records still run.
                        foreach (XPathNavigator record in defaultDataNode.Select("data/record"))
                        {
                            string itemName = record.GetAttribute("name", "");
                            // Only "add" and "change" produce work. Any other change type,
                            // including "delete", leaves item null and the record is skipped.
                            string changeType = record.GetAttribute("Δ", "");

                            ISQLObject item = null;
                            // The flag is reset per record so that skipped change types leave it
                            // false.
                            exceedsOracleStringLength = false;

                            switch (changeType)
                            {
                                case ("add"):
                                    {
                                        item = insertQuery;


                                        this.PopulateLocalColumns((item as SQLColumnsContainerBase), record, out exceedsOracleStringLength);

                                                                                
                                        break;
                                    }
                                case ("change"):
                                    {
                                        item = updateQuery;

                                        this.PopulateLocalColumns((item as SQLColumnsContainerBase), record, out exceedsOracleStringLength);
                                       
                                        break;
                                    }

                            }

                            if (item != null)
                            {
                                // This is repeated per record so that an update also drops the
                                // identity column from the values it sets.
                                this.ResolveIdentityColumn(item as SQLColumnsContainerBase, alternateColumnsUsed);

                                // Oracle SQL text cannot carry string literals longer than 4000
                                // characters, so such records are bound as parameters instead of
                                // being scripted.
                                if (exceedsOracleStringLength)
                                {
                                    this.RunQueryWithParameterBinding(changeType, item as SQLColumnsContainerBase);
                                }
                                else
                                {
                                    // Only the first generated statement is executed for the
                                    // record.
                                    string[] statements = ScriptGenerator.GetStatements(item);
                                    this.ExecuteStatements(statements[0], changeType, owner, table, hasIdentity, alternateColumnsUsed);
                                }
                            }
                        }


                        // After the records, the seed moves to the agency range of at least
                        // 1000000, so keys assigned afterwards start at or above that value.
                        this.ResetIdentitySeed(hasIdentity, alternateColumnsUsed, owner, table, identityColumn, true);

                    }

                }
            }
        }

        /// <summary>
        /// Acts only when alternate columns are used. It finds the first local column whose
        /// isIdentity extended property is "true" and removes it from an insert's values (making it
        /// the insert's id column with an empty value) or from an update's values, then returns it.
        /// Without alternate columns, or when no column is marked, it returns null and changes
        /// nothing.
        /// </summary>
        private Column ResolveIdentityColumn(SQLColumnsContainerBase sqlObject, bool alternateColumnsUsed)
        {
            Column identityColumn = null;

            if (alternateColumnsUsed)
            {
                foreach (KeyValuePair<int, Column> pair in sqlObject.LocalColumns)
                {
                    Column col = pair.Value;

                    if (col.ExtendedProperties["isIdentity"] == "true")
                    {
                        identityColumn = col;
                        break;
                    }
                }

                if (sqlObject is SQLInsert)
                {
                    SQLInsert insert = (sqlObject as SQLInsert);

                    if( identityColumn != null)
                    {
                        insert.LocalColumns.Remove(identityColumn.Name);
                        insert.IdColumn = identityColumn;
                        insert.IdColumn.Value = "";
                    }
                }

                if( sqlObject is SQLUpdate )
                {
                    SQLUpdate update = (sqlObject as SQLUpdate);

                    if( identityColumn != null )
                    {
                        update.LocalColumns.Remove(identityColumn.Name);
                    }
                }
            }

            return identityColumn;
        }

        /// <summary>
        /// Wraps one statement in the identity-insert switches and runs them in one call.
        /// Exceptions are logged with the statement text instead of propagating: as a warning for
        /// "delete" and as an error otherwise.
        /// </summary>
        private void ExecuteStatements(string statement, string changeType, string owner, string table, bool hasIdentity, bool alternateColumnsUsed)
        {
            try
            {
                List<string> statements = new List<string>();

                this.ChangeIdentityInsert(true, statements, owner, table, hasIdentity, alternateColumnsUsed);
                statements.Add(statement);
                this.ChangeIdentityInsert(false, statements, owner, table, hasIdentity, alternateColumnsUsed);

                Execution.Execute(statements);
            }
            catch (Exception e)
            {
                string message = "Statement: " + statement + "\r\n\r\nMessage: " + e.Message;

                if (changeType == "delete")
                {
                    Logger.Log(Levels.Warn, message);
                }
                else
                {
                    Logger.Log(Levels.Error, message);
                }
            }
        }

        /// <summary>
        /// On SQL Server, a table with an identity column accepts explicit values for it only while
        /// IDENTITY_INSERT is ON. Records that carry their own identity values (no alternate
        /// columns) are therefore bracketed by ON and OFF. Other platforms, tables without identity
        /// and alternate-column tables add nothing.
        /// </summary>
        private void ChangeIdentityInsert(bool enabled, List<string> statements, string owner, string table, bool hasIdentity, bool alternateColumnsUsed)
        {
            if (this.DataProvider.Platform == Platforms.SqlServer)
            {
                if (hasIdentity && !alternateColumnsUsed)
                {
                    // For owner Core_Sales and table Items this produces "SET IDENTITY_INSERT
                    // CORE_SALES.ITEMS ON;".
                    statements.Add("SET IDENTITY_INSERT " + owner.ToUpper() + "." + table.ToUpper() + " " + (enabled ? "ON" : "OFF") + ";");
                }
            }
        }

        /// <summary>
        /// Moves the identity seed just past the current maximum of the identity column. This
        /// happens only for identity tables that use alternate columns and have a marked identity
        /// column.
        /// </summary>
        private void ResetIdentitySeed(bool hasIdentity, bool alternateColumnUsed, string owner, string table, Column identityColumn, bool isAgency)
        {
            if (hasIdentity)
            {
                if (alternateColumnUsed && identityColumn != null)
                {
                    // For the call before the records (isAgency false), only values below 1000000
                    // count, so keys already in the agency range are ignored.
                    string query = "Select Max(" + identityColumn.Name + ") From " + owner + "." + table + (!isAgency ? " Where " + identityColumn.Name + " < 1000000" : "");

                    int nextSeed = Convert.ToInt32(Execution.ExecuteSingleStatement(query, 0));
                    
                    // Before the records, a maximum of 250 gives 251, which is raised to 1000.
                    // After the records, a maximum of 1000350 gives 1000351, while a maximum of
                    // 500 gives 501, which is raised to 1000000.
                    nextSeed += 1;
                    
                    if (isAgency && nextSeed < 1000000)
                    {
                        nextSeed = 1000000;
                    }
                    else if (!isAgency && nextSeed < 1000)
                    {
                        nextSeed = 1000;
                    }


                    List<string> statements = new List<string>();
                    if (this.DataProvider.Platform == Platforms.Oracle)
                    {
                        // The increment of sequence ZEQ_<table> is read first so the recreated
                        // sequence keeps it; single quotes in owner and table are doubled for the
                        // literals.
                        string incQuery = "Select INCREMENT_BY From all_sequences Where SEQUENCE_OWNER = '" + owner.Replace("'", "''") + "' And SEQUENCE_NAME = 'ZEQ_" + table.Replace("'", "''") + "'";

                        int incValue = Convert.ToInt32(Execution.ExecuteSingleStatement(incQuery, 1));
                        string sequenceName = owner + ".ZEQ_" + table;

                        // The sequence is dropped and recreated so that it restarts at nextSeed.
                        statements.Add("DROP SEQUENCE " + sequenceName);
                        statements.Add("CREATE SEQUENCE " + sequenceName + " START WITH " + (nextSeed).ToString() + " INCREMENT BY " + (incValue).ToString());
                    }
                    else
                    {
                        // DBCC CHECKIDENT with RESEED sets the table's current identity value;
                        // single quotes in the quoted table name are doubled.
                        statements.Add("DBCC CHECKIDENT ('" + (owner + "." + table).Replace("'", "''") + "', RESEED, " + (nextSeed).ToString() + ")");
                    }

                    Execution.Execute(statements);
                }
            }
        }

        /// <summary>
        /// Executes one insert or update through a command with one bound parameter per local
        /// column. The connection is opened here and released by Common.Data.CleanUp in the finally
        /// block, even after a failure.
        /// </summary>
        private void RunQueryWithParameterBinding(string change, SQLColumnsContainerBase sqlQuery)
        {
            // The true argument requests the statement form that the parameters added below bind
            // to.
            string[] statements = ScriptGenerator.GetStatements(sqlQuery, true);

            IDbCommand cmd = Common.Data.GetCommand(this.DataProvider, statements[0]);

            try
            {
                try
                {
                    cmd.Connection.Open();

                    foreach (KeyValuePair<int, Column> pair in sqlQuery.LocalColumns)
                    {
                        Column col = pair.Value;

                        IDataParameter param = Common.Data.GetParameter(this.DataProvider, cmd, col);

                        cmd.Parameters.Add(param);
                    }

                    cmd.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    // On failure, the log message is the command text followed by "@name: value, "
                    // for each parameter, with the final separator cut off.
                    StringBuilder message = new StringBuilder();
                    message.Append(cmd.CommandText);

                    foreach (IDataParameter param in cmd.Parameters)
                    {
                        message.Append("@" + param.ParameterName + ": " + param.Value.ToString() + ", ");
                    }

                    message.Length -= 2;

                    Logger.LogError(e, message.ToString());
                }
            }
            finally
            {
                Common.Data.CleanUp(cmd);
            }
        }


        /// <summary>
        /// Returns the schema's columns whose names are not key columns. Columns ID, NAME and DESCR
        /// with key ID give NAME and DESCR; the keys go to the update's IdColumns instead.
        /// </summary>
        private ColumnCollection GetUpdateColumns(Schema schema)
        {
            ColumnCollection columns = new ColumnCollection();

            foreach (KeyValuePair<int, Column> pair in schema.Columns)
            {
                Column col = pair.Value;

                if (!schema.IdColumns.Contains(col.Name))
                {
                    columns.Add(col);
                }
            }

            return columns;
        }

        /// <summary>
        /// Asks SQL Server whether owner.table has an identity column through OBJECTPROPERTY
        /// TableHasIdentity, where 1 means yes. Every other platform gets false, so identity
        /// handling is skipped there.
        /// </summary>
        private bool HasIdentity(Schema schema)
        {
            bool hasIdentity = false;
            if (this.DataProvider.Platform == Platforms.SqlServer)
            {
                string tableName = schema.ProductFamily.Replace(".", "_") + "." + schema.Table;

                int returnValue = Common.Data.ExecuteIntegerScalar(this.DataProvider, "SELECT OBJECTPROPERTY( OBJECT_ID('" + tableName.Replace("'", "''") + "'), 'TableHasIdentity') AS HASIDENTITY");

                hasIdentity = returnValue == 1;
            }

            return hasIdentity;
        }

        /// <summary>
        /// Fills the template from the record's attributes, matched by column name; a missing
        /// attribute yields an empty string. It also flags Oracle values longer than 4000
        /// characters, blanks an insert's id column, and copies the key values from the record into
        /// an update's id columns.
        /// </summary>
        private void PopulateLocalColumns(SQLColumnsContainerBase sqlObject, XPathNavigator record, out bool exceedsOracleStringLength)
        {
            exceedsOracleStringLength = false;
            foreach (KeyValuePair<int, Column> pair in sqlObject.LocalColumns)
            {
                string value = record.GetAttribute(pair.Value.Name, "");

                
                if (this.DataProvider.Platform == Platforms.Oracle && value.Length > 4000)
                {
                    exceedsOracleStringLength = true;
                }
                
                pair.Value.Value = value;
            }

            ColumnCollection idColumns = null;

            if (sqlObject is SQLInsert)
            {
                Column idColumn = ((SQLInsert)sqlObject).IdColumn;
                idColumn.Value = "";
            }

            if (sqlObject is SQLUpdate)
            {
                idColumns = ((SQLUpdate)sqlObject).IdColumns;

                foreach (KeyValuePair<int, Column> pair in idColumns)
                {
                    Column idColumn = pair.Value;

                    idColumn.Value = record.GetAttribute(idColumn.Name, "");
                }
            }
        }

        /// <summary>
        /// Streams the updated file into one Schema per product family and table. Each defaultData
        /// element starts a new current schema, and the column elements after it are added to that
        /// schema, so a column element before any defaultData fails.
        /// </summary>
        private SchemaCollection GetSchemas(string updatedFile)
        {
            XmlTextReader reader = new XmlTextReader(updatedFile);
            reader.XmlResolver = null;

            SchemaCollection schemas = new SchemaCollection();
            Schema schema = null;
            Column column = null;
            Column idColumn = null;

            try
            {
                while (reader.Read())
                {
                    if (reader.NodeType != XmlNodeType.EndElement)
                    {
                        if (reader.Name == "defaultData")
                        {
                            schema = new Schema(reader.GetAttribute("productFamily"), reader.GetAttribute("table"), reader.GetAttribute("criteria"), reader.GetAttribute("installMethod"));
                        }

                        if (reader.Name == "column")
                        {
                            column = new Column(reader.GetAttribute("name"), GetColumnType(reader.GetAttribute("type")));
                            column.ExtendedProperties.Add("isIdentity", reader.GetAttribute("isIdentity"));

                            // The audit columns addby, modby, adddttm and moddttm (in any case)
                            // are left out of both the values and the keys.
                            if (column.Name.ToLower() != "addby"
                                && column.Name.ToLower() != "modby"
                                && column.Name.ToLower() != "adddttm"
                                && column.Name.ToLower() != "moddttm"
                                )
                            {
                                schema.Columns.Add(column);

                                if (reader.GetAttribute("isPrimaryKeyColumn") == "true")
                                {
                                    // Key columns get a separate Column object, so values set on
                                    // an id column do not change the matching value column.
                                    idColumn = new Column(reader.GetAttribute("name"), GetColumnType(reader.GetAttribute("type")));
                                    idColumn.ExtendedProperties.Add("isIdentity", reader.GetAttribute("isIdentity"));
                                    schema.IdColumns.Add(idColumn);
                                }

                                // A schema is registered at its first kept column, so a
                                // defaultData with only audit columns never appears. If two
                                // defaultData elements share family and table, the later one's
                                // columns go to an unregistered object and are lost.
                                if (schemas[schema.ProductFamily, schema.Table] == null)
                                {
                                    schemas.Add(schema);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure is rethrown as a plain Exception that carries the original message
                // and the original exception as inner exception; the reader is closed either way.
                Console.WriteLine();
                throw new Exception(e.Message, e);
            }
            finally
            {
                reader.Close();
            }

            return schemas;
        }

        /// <summary>
        /// Maps the type attribute to Column.Types by case-insensitive name, so "VARCHAR" gives
        /// Varchar. An unknown name makes Enum.Parse throw ArgumentException.
        /// </summary>
        private Column.Types GetColumnType(string value)
        {
            return (Column.Types)Enum.Parse(typeof(Column.Types), value, true);
        }
    }

    /// <summary>
    /// Column layout of one default-data table from the updated file: all kept columns, the primary
    /// key columns, and the install method parsed from the attribute text.
    /// </summary>
    class Schema
    {
        private ColumnCollection _columns = new ColumnCollection();
        private ColumnCollection _idColumns = new ColumnCollection();

        internal string ProductFamily { get; set; }

        internal string Table { get; set; }

        internal string Criteria { get; set; }

        internal InstallMethod InstallMethod { get; set; }

        internal ColumnCollection Columns
        {
            get { return _columns; }
            set { _columns = value; }
        }

        internal ColumnCollection IdColumns
        {
            get { return _idColumns; }
            set { _idColumns = value; }
        }

        internal Schema(string productFamily, string table, string criteria, string installMethod)
        {
            ProductFamily = productFamily;
            Table = table;
            Criteria = criteria;
            InstallMethod = Welririx.Deployment.Common.ConvertToInstallMethod(installMethod);
        }
    }

    class SchemaCollection : List<Schema>
    {
        /// <summary>
        /// Linear, case-sensitive lookup of the first schema with the given product family and
        /// table; returns null when none matches.
        /// </summary>
        internal Schema this[string productFamily, string table]
        {
            get
            {
                Schema value = null;

                foreach (Schema schema in this)
                {
                    if (schema.ProductFamily == productFamily && schema.Table == table)
                    {
                        value = schema;
                        break;
                    }
                }

                return value;
            }
        }
    }
}
