/*
 * Builds a script that inserts a null record, a row whose primary key columns hold type-based
 * default values, into tables described by an original schema XML document, using an updated
 * document for default values and enumeration flags. A table qualifies when it has a primary key
 * constraint and no Timestamp key column, and the live database, queried on SQL Server or Oracle,
 * has no row with those key values yet. For each qualifying table the script disables the table's
 * constraints and the foreign keys that point at its key columns, then inserts the row, and every
 * re-enable is deferred until all tables are done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Welririx.Deployment;
using Welririx.Deployment.Database;
using Welririx.DataDistribution.SQLGeneration.Generation;
using System.Xml.XPath;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using Welririx.DataDistribution.Database;
using System.Xml;
using Welririx.Deployment.Logging;
using Common = Welririx.DataDistribution.Common;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds;

namespace Welririx.DataDistribution.SQLGenerators
{
    public class NullRecordsGenerator : GeneratorBase
    {
        private List<string> _droppedForeignKeyConstraints = new List<string>();
        /// <summary>
        /// Incremented on every GetUniqueName call and never reset, so it keeps counting for the
        /// life of the generator instance.
        /// </summary>
        private int _uniqueDatabaseNameCounter;

        public NullRecordsGenerator(DataProvider dataProvider, string scriptsPath, string outputFile, WelririxLocales welririxLocale, TablespaceMappingCollection tablespaces)
            : base(dataProvider, scriptsPath, outputFile, welririxLocale, tablespaces)
        {
        }

        /// <summary>
        /// Only the original and updated files are read here. Batches are produced in call order,
        /// so the null-record batches fall between the Before and After database objects.
        /// </summary>
        protected override void OnGenerate(string deltaFile, string originalFile, string updatedFile)
        {
            XPathDocument xDocument = new XPathDocument(originalFile);
            XPathDocument updatedDocument = new XPathDocument(updatedFile);

            XPathNavigator navigator = xDocument.CreateNavigator();
            XPathNavigator updatedNavigator = updatedDocument.CreateNavigator();

            this.AddDatabaseObjects(Database.ApplyMethods.Before);
            this.InsertNullRecords(navigator, updatedNavigator);
            this.AddDatabaseObjects(Database.ApplyMethods.After);
        }

        /// <summary>
        /// Asks the live database whether a row already holds the default key values. For key
        /// columns ID (Integer) and CODE (Varchar) with no defaults on SQL Server, the query is
        /// SELECT COUNT(*) AS TOTAL FROM owner.table WHERE ID = 1 AND CODE = ' '.
        /// </summary>
        private bool IsNullRecordCreated(Path path, ColumnCollection primaryKeyColumns)
        {
            bool isCreated = false;
            StringBuilder builder = new StringBuilder();
            builder.Append("SELECT COUNT(*) AS TOTAL FROM " + path.Owner + "." + path.Table + " WHERE ");

            Column col;
            foreach (KeyValuePair<int, Column> pair in primaryKeyColumns)
            {
                col = pair.Value;
                // The literal for each key column comes from the platform's default-value method,
                // so SQL Server and Oracle each get their own timestamp syntax.
                if (this.DataProvider.Platform == Platforms.SqlServer)
                {
                    builder.Append(col.Name + " = " + this.GetSqlServerColumnDefaultValue(col) + " AND ");
                }
                else
                {
                    builder.Append(col.Name + " = " + this.GetOracleColumnDefaultValue(col) + " AND ");
                }
            }

            // Drops the five-character ' AND ' left after the last key column, which assumes at
            // least one key column was appended.
            builder.Length -= 5;

            IDbCommand command = null;
            if (this.DataProvider.Platform == Platforms.SqlServer)
            {
                command = new SqlCommand(builder.ToString(), new SqlConnection(DataProvider.ConnectionString));
            }
            else
            {
                command = new System.Data.OracleClient.OracleCommand(builder.ToString(), new System.Data.OracleClient.OracleConnection(DataProvider.ConnectionString));

            }

            // Each call opens its own connection from the provider's connection string, and closes
            // and disposes it after reading the count.
            command.Connection.Open();
            {
                object value = command.ExecuteScalar();
                // COUNT(*) comes back as a scalar object. Any count above zero means the null
                // record exists, and the caller then skips the table.
                isCreated = Convert.ToInt32(value) > 0;

                command.Connection.Close();
                command.Dispose();

                return isCreated;
            }
        }

        /// <summary>
        /// Returns a T-SQL literal for a column. A non-empty DefaultValue, which may come from the
        /// updated document, is returned unchanged, and only an empty one is replaced by a
        /// type-based value.
        /// </summary>
        private string GetSqlServerColumnDefaultValue(Column column)
        {
            string defaultValue = column.DefaultValue;
            if (defaultValue == "")
            {
                switch (column.Type)
                {
                    case Column.Types.Decimal:

                        // Nullable decimals get null and non-nullable ones get 0, while the
                        // integer-like types below get 1 regardless of nullability.
                        if (column.IsNullable)
                        {
                            defaultValue = "null";
                        }
                        else
                        {
                            defaultValue = "0";
                        }
                        break;

                    case Column.Types.Integer:
                    case Column.Types.Long:
                    case Column.Types.Float8:
                    case Column.Types.Currency:
                    case Column.Types.Short:
                        defaultValue = "1";
                        break;

                    // The three text types all get a single space rather than an empty string.
                    case Column.Types.Varchar:
                        defaultValue = "' '";
                        break;
                    case Column.Types.LongVarChar:
                        defaultValue = "' '";
                        break;
                    case Column.Types.LongVarCharSrch:
                        defaultValue = "' '";
                        break;
                    // defaultValue is still empty here, so a non-null Timestamp gets the current
                    // time in style 120, for example '2024-01-31 13:05:00'.
                    case Column.Types.Timestamp:
                        if (!column.IsNullable)
                        {
                            if (defaultValue == "" || defaultValue == "null")
                            {
                                defaultValue = "CONVERT(datetime, '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', 120)";
                            }
                            else
                            {
                                defaultValue = "CONVERT(datetime, '" + defaultValue + "', 120)";
                            }
                        }
                        else
                        {
                            defaultValue = "null";
                        }
                        break;
                }

                // This runs after the switch, so a nullable enumeration column becomes null even
                // when its type case chose 1 or a space. Types not listed in the switch keep the
                // empty string unless this rule applies.
                if (column.IsNullable && column.IsEnumerationColumn)
                {
                    defaultValue = "null";
                }
            }

            return defaultValue;
        }

        /// <summary>
        /// Oracle counterpart of GetSqlServerColumnDefaultValue, with the same rules for every type
        /// except Timestamp.
        /// </summary>
        private string GetOracleColumnDefaultValue(Column column)
        {
            string defaultValue = column.DefaultValue;
            if (defaultValue == "")
            {
                switch (column.Type)
                {
                    case Column.Types.Decimal:

                        if (column.IsNullable)
                        {
                            defaultValue = "null";
                        }
                        else
                        {
                            defaultValue = "0";
                        }
                        break;

                    case Column.Types.Integer:
                    case Column.Types.Long:
                    case Column.Types.Float8:
                    case Column.Types.Currency:
                    case Column.Types.Short:
                        defaultValue = "1";
                        break;

                    case Column.Types.Varchar:
                        defaultValue = "' '";
                        break;
                    case Column.Types.LongVarChar:
                        defaultValue = "' '";
                        break;
                    case Column.Types.LongVarCharSrch:
                        defaultValue = "' '";
                        break;
                    case Column.Types.Timestamp:
                        if (!column.IsNullable)
                        {
                            // The TO_DATE mask YYYY-MM-DD HH24:MI:SS matches the .NET format
                            // yyyy-MM-dd HH:mm:ss, so the current time is read back to the second.
                            defaultValue = "TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', 'YYYY-MM-DD HH24:MI:SS')";
                        }
                        else
                        {
                            defaultValue = "null";
                        }
                        break;
                }

                if (column.IsNullable && column.IsEnumerationColumn)
                {
                    defaultValue = "null";
                }
            }

            return defaultValue;
        }

        /// <summary>
        /// Walks every table element in the original document. Tables without a primary key
        /// constraint, with a Timestamp key column, or whose null record already exists produce no
        /// batches.
        /// </summary>
        private void InsertNullRecords(XPathNavigator navigator, XPathNavigator updatedNavigator)
        {
            List<SQLAlterTable> sqlStatements = new List<SQLAlterTable>();

            Path path;
            XPathNavigator primaryKey;
            foreach (XPathNavigator table in navigator.Select("//table"))
            {
                path = new Path(table);

                primaryKey = table.SelectSingleNode("primaryKeyConstraint");
                if (primaryKey != null)
                {
                    ColumnCollection columns = this.GetColumns(path, table.Select("column"), updatedNavigator);
                    // localColumns holds the same Column objects as columns, in key order, so
                    // later changes made to columns also show in the key list.
                    ColumnCollection localColumns = this.GetLocalColumns(primaryKey, columns);

                    if (this.IsPrimaryKeyConstraintUsable(localColumns) && !IsNullRecordCreated(path, localColumns))
                    {
                        // Enumeration flags are refreshed from the updated document only now,
                        // after the existence check, so that check used the original document's
                        // flags.
                        this.UpdateIsEnumeration(columns, updatedNavigator, path);

                        SQLAlterTable disableSqlBlock = new SQLAlterTable(path.Owner, path.Table);
                        disableSqlBlock.Command = new ChangeConstraintState(true, false);

                        // The disable batches are added before the insert batch, so the row is
                        // written while those constraints are off.
                        ScriptGenerator.AddSingleBatch(ModificationTypes.Modify, "Disabling all constraints.", disableSqlBlock);

                        List<SQLAlterTable> enableConstraints = this.DisableAllForeignConstraints(table, path);
                        sqlStatements.AddRange(enableConstraints);

                        this.InsertNullRecord(columns, table, path);

                        SQLAlterTable enableSqlBlock = new SQLAlterTable(path.Owner, path.Table);
                        enableSqlBlock.Command = new ChangeConstraintState(true, true);

                        // Re-enabling is only collected here. EnableAllConstraints emits it after
                        // the loop, so no constraint comes back on between two tables' inserts.
                        sqlStatements.Add(enableSqlBlock);
                    }
                }
            }

            if (sqlStatements.Count > 0)
            {
                this.EnableAllConstraints(sqlStatements);
            }
        }

        /// <summary>
        /// For each key column reference of the table, finds every element anywhere in the document
        /// whose foreignColumnReference carries that name in upper case. It treats the element's
        /// databaseName as the constraint name and its parent as the referencing table, emits a
        /// disable batch, and returns the statement for later re-enabling.
        /// </summary>
        private List<SQLAlterTable> DisableAllForeignConstraints(XPathNavigator table, Path path)
        {
            List<SQLAlterTable> sqlTables = new List<SQLAlterTable>();
            XPathNavigator localColumnReference;
            string referenceName;
            foreach (XPathNavigator foreignKeyColRef in table.Select("primaryKeyConstraint/localColumnReference"))
            {
                localColumnReference = foreignKeyColRef;
                referenceName = foreignKeyColRef.GetAttribute("name", "").ToUpper();

                // The leading // searches from the document root, not just this table. A
                // constraint that lists several of the key columns is matched once per column, so
                // it is disabled and later re-enabled that many times.
                foreach (XPathNavigator foreignKeyContainer in table.Select("//foreignColumnReference[@name='" + referenceName + "']/.."))
                {
                    string constraintName = foreignKeyContainer.GetAttribute("databaseName", "");

                    Path foreignTable = new Path(foreignKeyContainer.SelectSingleNode(".."));

                    SQLAlterTable targetedSqlTable = new SQLAlterTable(foreignTable.Owner, foreignTable.Table);
                    targetedSqlTable.Command = new ChangeConstraintState(constraintName, false);

                    ScriptGenerator.AddSingleBatch(ModificationTypes.Modify, "Disabling " + constraintName, targetedSqlTable);

                    sqlTables.Add(targetedSqlTable);
                }
            }

            return sqlTables;
        }

        /// <summary>
        /// Sets Enabled on every collected statement, including the foreign-key ones created
        /// disabled, and adds each through AddRerouteScript instead of as a single batch.
        /// </summary>
        private void EnableAllConstraints(List<SQLAlterTable> constraints)
        {
            foreach (SQLAlterTable sqlTable in constraints)
            {
                ChangeConstraintState command = sqlTable.Command as ChangeConstraintState;
                command.Enabled = true;

                base.AddRerouteScript(ModificationTypes.Modify, "Enabling " + command.Name, sqlTable);
            }
        }

        /// <summary>
        /// Builds the insert batch. Clones of every column of the table, not just the key columns,
        /// travel with the key columns, and an identity child element on the table sets
        /// HasIdentity.
        /// </summary>
        private void InsertNullRecord(ColumnCollection columns, XPathNavigator table, Path path)
        {
            bool identityColumnDefined = table.SelectSingleNode("identity") != null;

            ColumnCollection primaryKeyColumns = new ColumnCollection();

            Column clonedColumn;
            foreach (KeyValuePair<int, Column> pair in columns)
            {
                clonedColumn = pair.Value;
                primaryKeyColumns.Add(clonedColumn.Clone() as Column);
            }

            XPathNavigator pk = table.SelectSingleNode("primaryKeyConstraint");
            ColumnCollection localColumns = this.GetLocalColumns(pk, columns);

            if (IsPrimaryKeyConstraintUsable(localColumns))
            {
                SQLNullRecord nrblock = new SQLNullRecord(path.Owner, path.Table, localColumns, primaryKeyColumns);
                nrblock.HasIdentity = identityColumnDefined;

                ScriptGenerator.AddSingleBatch(ModificationTypes.Modify, "Insert Null Record into table: " + path.ToString(), nrblock);
            }
        }

        /// <summary>
        /// Builds a column list from the original document. Each column's default value is taken
        /// from the same-named column of the same owner and table in the updated document when one
        /// exists.
        /// </summary>
        private ColumnCollection GetColumns(Path path, XPathNodeIterator columnNodes, XPathNavigator updateNavigator)
        {
            XPathNavigator updateTable = updateNavigator.SelectSingleNode("//owner[@name='" + path.Owner + "']/table[@name='" + path.Table + "']");

            if (path.Table.ToUpper() == "CASEPROCSTATECHKFEE") Console.WriteLine();


            ColumnCollection columns = new ColumnCollection();

            XPathNavigator updateColumn;
            Column originalColumn;
            string action;
            foreach (XPathNavigator originalColumnNode in columnNodes)
            {
                updateColumn = null;
                if (updateTable != null)
                {
                    updateColumn = updateTable.SelectSingleNode("column[@name='" + originalColumnNode.GetAttribute("name", "") + "']");
                }

                originalColumn = this.GetColumn(originalColumnNode);
                this.UpdateColumn(originalColumn, updateColumn);

                // The Δ attribute marks the column's change in the delta. Any value other than
                // delete, add or change, including a missing attribute, gives state None.
                action = originalColumnNode.GetAttribute("Δ", "");

                switch (action)
                {
                    case "delete":
                        originalColumn.State = Column.States.Deleted;
                        break;
                    case "add":
                        originalColumn.State = Column.States.Added;
                        break;
                    case "change":
                        originalColumn.State = Column.States.Changed;
                        // Only changed columns also pass the ΔAtts attribute on to
                        // SetDeltaChanges.
                        originalColumn.SetDeltaChanges(originalColumnNode.GetAttribute("ΔAtts", ""));
                        break;
                    default:
                        originalColumn.State = Column.States.None;
                        break;
                }


                columns.Add(originalColumn);
            }

            return columns;
        }

        /// <summary>
        /// Copies isEnumerationColumn from the updated document onto columns of the same name.
        /// Updated columns with no match in the list are ignored, and a missing table leaves every
        /// flag as read from the original.
        /// </summary>
        private void UpdateIsEnumeration(ColumnCollection columns, XPathNavigator updateNavigator, Path path)
        {
            XPathNavigator table = updateNavigator.SelectSingleNode("//owner[@name='" + path.Owner + "']/table[@name='" + path.Table + "']");
            if (table != null)
            {
                string name;
                foreach (XPathNavigator column in table.Select("column"))
                {
                    name = column.GetAttribute("name", "");
                    if (columns[name] != null)
                    {
                        columns[name].IsEnumerationColumn = Common.Data.GetBoolean(column.GetAttribute("isEnumerationColumn", ""));
                    }
                }
            }
        }

        private ColumnCollection GetLocalColumns(XPathNavigator parent, ColumnCollection modifiedColumns)
        {
            ColumnCollection columns = new ColumnCollection();
            XPathNavigator entryNode = parent.SelectSingleNode("..");

            XPathExpression kc = XPathExpression.Compile("localColumnReference");
            kc.AddSort("@order", XmlSortOrder.Ascending, XmlCaseOrder.None, "", XmlDataType.Number);

            string columnName;
            foreach (XPathNavigator localColumn in parent.Select(kc))
            {
                columnName = Common.ParsePath(localColumn.GetAttribute("name", ""), Common.PathLevels.Column);
                columns.Add(modifiedColumns[columnName]);
            }

            return columns;
        }

        /// <summary>
        /// Parses a column element into a Column. The type name is matched case-insensitively, and
        /// Enum.Parse throws if it names no Column.Types member.
        /// </summary>
        private Column GetColumn(XPathNavigator columnNode)
        {
            string name = columnNode.GetAttribute("name", "");
            Column.Types type = (Column.Types)Enum.Parse(typeof(Column.Types), columnNode.GetAttribute("type", ""), true);
            int length = Common.Data.GetInteger(columnNode.GetAttribute("length", ""));
            int dataScale = Common.Data.GetInteger(columnNode.GetAttribute("dataScale", ""));
            int dataPrecision = Common.Data.GetInteger(columnNode.GetAttribute("dataPrecision", ""));
            string defaultValue = columnNode.GetAttribute("defaultValue", "");
            bool isNullable = Common.Data.GetBoolean(columnNode.GetAttribute("isNullable", ""));
            bool isEnumerationColumn = Common.Data.GetBoolean(columnNode.GetAttribute("isEnumerationColumn", ""));

            Column col = new Column(name, type, length, defaultValue, isNullable, dataScale, dataPrecision);
            col.IsEnumerationColumn = isEnumerationColumn;

            // A column counts as a key column when a sibling primary key constraint has a local
            // column reference whose name matches through the Common.Xml.EndsWidth predicate.
            XPathNavigator foriengKeyReference = columnNode.SelectSingleNode("../primaryKeyConstraint/localColumnReference" + Common.Xml.EndsWidth("@name", name));
            col.IsPrimaryKeyColumn = foriengKeyReference != null;
            return col;
        }

        /// <summary>
        /// Only DefaultValue is taken from the updated node. Type, length, nullability and the
        /// other attributes stay as in the original document.
        /// </summary>
        private void UpdateColumn(Column originalColumn, XPathNavigator updateColumnNode)
        {
            if (updateColumnNode != null)
            {
                Column column = this.GetColumn(updateColumnNode);
                originalColumn.DefaultValue = column.DefaultValue;
            }
        }

        /// <summary>
        /// Joins the current tick count with the counter, so two calls within the same tick still
        /// differ; the third call yields the ticks followed by _3.
        /// </summary>
        private string GetUniqueName()
        {
            this._uniqueDatabaseNameCounter++;
            return DateTime.Now.Ticks.ToString() + "_" + this._uniqueDatabaseNameCounter.ToString();
        }

        /// <summary>
        /// Returns false when any key column is a Timestamp and true otherwise, including for an
        /// empty list.
        /// </summary>
        private bool IsPrimaryKeyConstraintUsable(ColumnCollection columns)
        {
            bool isValid = true;

            Column col;
            foreach (KeyValuePair<int, Column> pair in columns)
            {
                col = pair.Value;
                Column.Types type = col.Type;
                if (type == Column.Types.Timestamp)
                {
                    isValid = false;
                }
            }

            return isValid;
        }
    }
}
