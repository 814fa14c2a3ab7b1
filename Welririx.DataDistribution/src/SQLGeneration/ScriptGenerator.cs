using System;
using System.Linq;
using System.Xml;
using Welririx.DataDistribution.Database;
using Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using Welririx.DataDistribution.Exceptions;
using Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific.SqlServer;
using Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific.Oracle;

namespace Welririx.DataDistribution.SQLGeneration
{
    /// <summary>
    /// Writes each generated SQL statement as one numbered "statement" element on the supplied
    /// XmlWriter. Call Initialize first; the Add methods also need a writer, while GetStatements
    /// needs only the platform.
    /// </summary>
    public class ScriptGenerator : IScriptGenerator
    {
        /// <summary>
        /// This is the next value for the "order" attribute, starting at 1.
        /// </summary>
        private long _order = 1;
        private string _currentDescription = "";

        #region Publics
        /// <summary>
        /// Initializes the specified platform.
        /// </summary>
        /// <param name="platform">The platform.</param>
        /// <returns></returns>
        public IScriptGenerator Initialize(Welririx.Deployment.Database.Platforms platform)
        {
            return this.Initialize(platform, null, null);
        }

        /// <summary>
        /// Initializes the specified platform.
        /// </summary>
        /// <param name="platform">The platform.</param>
        /// <param name="writer">The writer.</param>
        /// <returns></returns>
        public IScriptGenerator Initialize(Welririx.Deployment.Database.Platforms platform, System.Xml.XmlWriter writer)
        {
            return this.Initialize(platform, writer, null);
        }

        /// <summary>
        /// Initializes the specified platform.
        /// </summary>
        /// <param name="platform">The platform.</param>
        /// <param name="writer">The writer.</param>
        /// <param name="tablespaces">The tablespaces.</param>
        /// <returns></returns>
        public IScriptGenerator Initialize(Welririx.Deployment.Database.Platforms platform, System.Xml.XmlWriter writer, TablespaceMappingCollection tablespaces)
        {
            // Every call replaces all three settings. Using an overload without a writer or
            // tablespaces clears any earlier ones.
            this.Tablespaces = tablespaces;
            this.Platform = platform;
            this._writer = writer;

            // Any platform other than these two leaves Generation unset, so later statement
            // generation cannot run.
            switch (this.Platform)
            {
                case Welririx.Deployment.Database.Platforms.SqlServer: //SQL Server
                    this.Generation = new SqlServerGeneration();
                    break;
                case Welririx.Deployment.Database.Platforms.Oracle: //Oracle
                    this.Generation = new OracleGeneration();
                    break;
            }

            return this;
        }

        /// <summary>
        /// Adds the single batch.
        /// </summary>
        /// <param name="modificationType">Type of the modification.</param>
        /// <param name="description">The description.</param>
        /// <param name="statement">The statement.</param>
        public void AddSingleBatch(Database.ModificationTypes modificationType, string description, ISQLObject statement)
        {
            this.Add(modificationType, "", "", statement);
        }

        /// <summary>
        /// Adds the single batch.
        /// </summary>
        /// <param name="modificationType">Type of the modification.</param>
        /// <param name="description">The description.</param>
        /// <param name="script">The script.</param>
        public void AddSingleBatch(Database.ModificationTypes modificationType, string description, string script)
        {
            this.Add(modificationType, "", "", description, script);
        }

        /// <summary>
        /// Starts the batch.
        /// </summary>
        /// <param name="modificationType">Type of the modification.</param>
        /// <param name="description">The description.</param>
        public void StartBatch(Database.ModificationTypes modificationType, string description)
        {
            // This is the state shared by all later AddStatement calls until the next StartBatch.
            // EndBatch does not reset it.
            this._currentModificationType = modificationType;
            this._currentDescription = description;
        }

        /// <summary>
        /// Ends the batch.
        /// </summary>
        public void EndBatch()
        {
            //do nothing
        }

        /// <summary>
        /// Adds the statement.
        /// </summary>
        /// <param name="statement">The statement.</param>
        public void AddStatement(ISQLObject statement)
        {
            // Uses the modification type from the last StartBatch. Before any batch it is the
            // enum's default value.
            this.Add(this._currentModificationType, "", "", statement);
        }

        /// <summary>
        /// Adds the statement.
        /// </summary>
        /// <param name="script">The script.</param>
        public void AddStatement(string script)
        {
            // String scripts take the description from the last StartBatch. Source and target are
            // left empty.
            this.Add(this._currentModificationType, "", "", this._currentDescription, script);
        }

        /// <summary>
        /// Gets the statements.
        /// </summary>
        /// <param name="statement">The statement.</param>
        /// <returns></returns>
        public string[] GetStatements(ISQLObject statement)
        {
            return GetStatements(statement, false);
        }

        /// <summary>
        /// Gets the statements for the given <paramref name="statement"/> optionally uses parameter bindings.
        /// </summary>
        /// <param name="statement">The statement to convert to SQL.</param>
        /// <param name="useParameterBinding">Whether or not to use Prepared Statement / Parameter bindings.</param>
        /// <returns></returns>
        public string[] GetStatements(ISQLObject statement, bool useParameterBinding)
        {
            string[] result = null;

            // The tablespace must be set before generation, because the generators read it while
            // building the SQL text.
            SetTablespace(statement);

            //Rules need to be ordered, more specific ones closer to the top the generic
            //if a ISQLObject is not registered it should throw
            if ((useParameterBinding == false))
            {
                // The first matching type wins. A class that derives from another listed class
                // must stay above its base, or it would be handled as the base.
                if (statement is SQLAlterTable)
                {
                    result = Generation.AlterTable(statement as SQLAlterTable);
                }
                else if (statement is SQLCreateIndex)
                {
                    result = Generation.CreateIndex(statement as SQLCreateIndex);
                }
                else if (statement is SQLCreateOwner)
                {
                    result = Generation.CreateOwner(statement as SQLCreateOwner);
                }
                else if (statement is SQLCreateTable)
                {
                    result = Generation.CreateTable(statement as SQLCreateTable);
                }
                else if (statement is SQLDropIndex)
                {
                    result = Generation.DropIndex(statement as SQLDropIndex);
                }
                else if (statement is SQLDropTable)
                {
                    result = Generation.DropTable(statement as SQLDropTable);
                }
                else if (statement is SQLNullRecord)
                {
                    result = Generation.InsertNullRecord(statement as SQLNullRecord);
                }
                else if (statement is SQLUpdateNullRecords)
                {
                    result = Generation.UpdateNullRecords(statement as SQLUpdateNullRecords);
                }
                else if (statement is SQLInsert)
                {
                    result = Generation.Insert(statement as SQLInsert);
                }
                else if (statement is SQLUpdate)
                {
                    result = Generation.Update(statement as SQLUpdate);
                }
                else if (statement is SQLDelete)
                {
                    result = Generation.Delete(statement as SQLDelete);
                }
                else if (statement is SQLTableExist)
                {
                    result = Generation.TableExist(statement as SQLTableExist);
                }
                else if (statement is SQLAddIdentity)
                {
                    result = Generation.AddIdentity(statement as SQLAddIdentity);
                }
                else if (statement is SQLInsertOrUpdate)
                {
                    result = Generation.InsertOrUpdate(statement as SQLInsertOrUpdate);
                }
                else if (statement is SQLRenameIndex)
                {
                    result = Generation.RenameIndex(statement as SQLRenameIndex);
                }
                else
                {
                    throw new ScriptGenerationException("The object type: " + statement.GetType().Name + " is not registered for direct query generation.");
                }
            }
            else
            {
                // With parameter binding, only inserts and updates are supported. Every other type
                // is rejected even if it works without binding.
                if (statement is SQLInsert)
                {
                    result = Generation.Insert(statement as SQLInsert, useParameterBinding);
                }
                else if (statement is SQLUpdate)
                {
                    result = Generation.Update(statement as SQLUpdate, useParameterBinding);
                }
                else
                {
                    throw new ScriptGenerationException("The object type: " + statement.GetType().Name + " is not registered for parameter binding query generation.");
                }
            }

            return result;
        }

        /// <summary>
        /// Sets the Tablespace name for the root element ISQLRootObject.
        /// </summary>
        /// <param name="sql">The sQL.</param>
        protected void SetTablespace(ISQLObject sql)
        {
            // Tablespaces are resolved only for Oracle with a mapping collection supplied. Any
            // other case leaves the statement untouched, and no null check is made here.
            if (this.Platform == Welririx.Deployment.Database.Platforms.Oracle && this.Tablespaces != null)
            {
                if (sql == null)
                {
                    throw new ArgumentNullException("sql");
                }

                ISQLObject sqlToUse = sql;

                //this needs to happen here because a SQLAlterTable does not have the tablespace crap
                if (sql is SQLAlterTable)
                {
                    // An alter table takes its tablespace attribute from its Command, not from
                    // itself. The owner still comes from the alter table, so the root check below
                    // still applies to the outer object.
                    sqlToUse = (sql as SQLAlterTable).Command;
                }

                //Do reflection to see if this property TablespaceAttribute was applied
                TablespaceAttribute[] tablespaceAttributes = (TablespaceAttribute[])sqlToUse.GetType().GetCustomAttributes(typeof(TablespaceAttribute), true);
                // SingleOrDefault throws if more than one TablespaceAttribute is found on the
                // type, inherited ones included. So a class hierarchy may carry at most one.
                TablespaceAttribute tablespaceAttribute = tablespaceAttributes.SingleOrDefault();

                if (tablespaceAttribute != null)
                {
                    // Only a root object carries the Owner used as the lookup key. Without one, no
                    // mapping can be chosen.
                    if (!(sql is ISQLRootObject))
                    {
                        throw new Exception(string.Format("The sql parameter is not of type ISQLRootObject. This is required to set the tablespace. sql is a '{0}'.", sql.GetType().FullName));
                    }

                    ISQLRootObject rootSql = sql as ISQLRootObject;


                    IRequiredTablespaceMapping setTarget = null;
                    if (rootSql is IRequiredTablespaceMapping)
                    {
                        setTarget = rootSql as IRequiredTablespaceMapping;
                    }

                    //special case for AlterTable
                    if (rootSql is SQLAlterTable)
                    {
                        SQLAlterTable alterTable = rootSql as SQLAlterTable;
                        if (alterTable.Command is IRequiredTablespaceMapping)
                        {
                            setTarget = alterTable.Command as IRequiredTablespaceMapping;
                        }
                    }

                    // An existing mapping is never overwritten. A lookup happens only when the
                    // collection has an entry for this owner and attribute type.
                    if (setTarget != null && setTarget.OracleTablespaceMapping == null && this.Tablespaces.Contains(rootSql.Owner, tablespaceAttribute.Type))
                    {
                        setTarget.OracleTablespaceMapping = this.Tablespaces[rootSql.Owner, tablespaceAttribute.Type];

                        //this should never happen, this means there was
                        //confusion between owner-type and owner-schema-type
                        if (setTarget.OracleTablespaceMapping == null)
                        {
                            // This guards against the indexer returning null despite Contains
                            // being true. The fallback maps this owner and type to the "USERS"
                            // tablespace so generation can continue.
                            setTarget.OracleTablespaceMapping = new TablespaceMapping(rootSql.Owner, tablespaceAttribute.Type, "USERS");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the specified statement.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="source">The source.</param>
        /// <param name="statement">The statement.</param>
        public void Add(Database.ModificationTypes type, string source, ISQLObject statement)
        {
            this.Add(type, source, "", statement);
        }

        /// <summary>
        /// Adds the specified statement.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="source">The source.</param>
        /// <param name="target">The target.</param>
        /// <param name="statement">The statement.</param>
        public void Add(Database.ModificationTypes type, string source, string target, ISQLObject statement)
        {
            string[] sqlValues = this.GetStatements(statement);

            int i = 1;
            int total = sqlValues.Length;

            // Object statements are described by their ToString, not by the batch description set
            // in StartBatch.
            string baseDescription = statement.ToString();
            string description;
            foreach (string script in sqlValues)
            {
                // A single script keeps the plain description. With three scripts the second
                // becomes, for example, "X - script 2 of 3".
                description = total <= 1 ? baseDescription : string.Format("{0} - script {1} of {2}", baseDescription, i, total);
                this.Add(type, source, target, description, script);

                i++;
            }
        }

        /// <summary>
        /// Adds the specified type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="source">The source.</param>
        /// <param name="description">The description.</param>
        /// <param name="statement">The statement.</param>
        public void Add(Database.ModificationTypes type, string source, string description, string statement)
        {
            this.Add(type, source, null, description, statement);
        }

        /// <summary>
        /// Adds the specified type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="source">The source.</param>
        /// <param name="target">The target.</param>
        /// <param name="description">The description.</param>
        /// <param name="statement">The statement.</param>
        public void Add(Database.ModificationTypes type, string source, string target, string description, string statement)
        {
            // A null or whitespace target falls back to the source, so the attribute always
            // mirrors the source when no target is given.
            target = (string.IsNullOrWhiteSpace(target)) ? source : target;

            Writer.WriteStartElement("statement");
            Writer.WriteAttributeString("type", type.ToString());
            Writer.WriteAttributeString("source", source);
            Writer.WriteAttributeString("target", target);
            // The order counts every statement written by this instance. It starts at 1, and it is
            // never reset by Initialize or by a batch.
            Writer.WriteAttributeString("order", this._order.ToString());
            Writer.WriteAttributeString("description", description);
            // WriteString escapes XML-special characters, so the SQL text can be written as-is.
            Writer.WriteString(statement);
            Writer.WriteEndElement();

            // The counter advances only after the element is fully written. A writer exception
            // leaves the number unused.
            this._order++;
        }
        #endregion

        #region Properties
        private XmlWriter _writer = null;
        /// <summary>
        /// Gets the writer.
        /// </summary>
        protected XmlWriter Writer
        {
            get
            {
                // Initialize without a writer is allowed for GetStatements alone. Any Add then
                // fails here.
                if (this._writer == null)
                {
                    throw new Exception("An XmlWriter was not initialized.");
                }

                return this._writer;
            }
        }

        /// <summary>
        /// Gets the platform.
        /// </summary>
        protected Welririx.Deployment.Database.Platforms Platform
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the tablespaces.
        /// </summary>
        protected TablespaceMappingCollection Tablespaces
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the generation.
        /// </summary>
        protected IGeneration Generation
        {
            get;
            private set;
        }
        #endregion

        /// <summary>
        /// This holds the enum's zero value until StartBatch assigns one.
        /// </summary>
        private ModificationTypes _currentModificationType;
    }
}
