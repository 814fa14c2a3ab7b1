/*
 * Imports one kind of element from an XML delta document into one database table, turning elements
 * marked Δ='add', 'change' and 'delete' into insert, update and delete statements. Each subclass's
 * OnInitialize declares the attribute-to-column mappings and key columns, and its overrides give
 * the item XPath, table and identity flag. Rows are matched by a GetPath string. Import and Delete
 * load existing ids into IdMappings under these paths, and Import returns the path and new id of
 * each inserted row. Column objects, the path builder and the agency counter are shared by every
 * row one object handles.
 */
namespace Welririx.DataDistribution.Import
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml.XPath;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.OracleClient;
    using Welririx.Deployment;
    using Welririx.DataDistribution;
    using Welririx.DataDistribution.Import.Mapping;
    using Welririx.DataDistribution.Exceptions;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
    using Common = Welririx.DataDistribution.Common;

    public abstract class XmlImportBase : ImportBase
    {
        /// <summary>
        /// Initialize runs the subclass's OnInitialize from this base constructor, so overrides
        /// must not rely on anything a derived constructor body sets.
        /// </summary>
        public XmlImportBase(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider) { this.Initialize(navigator); }

        /// <summary>
        /// GetColumns collects these mappings' own Column instances, and SetColumnValues writes
        /// each row's values into them, so every row overwrites the previous row's values.
        /// </summary>
        private AttributeToColumnMappingCollection _attributeToColumnMappings = new AttributeToColumnMappingCollection();
        /// <summary>
        /// Index 0 is used as the primary key by Insert and as the identity column by Import.
        /// </summary>
        private ColumnCollection _idColumns = new ColumnCollection();
        /// <summary>
        /// Filled from the database by PopulateUpdateMapping and keyed by the path strings GetPath
        /// returns.
        /// </summary>
        private UpdateMappingCollection _updateMappings = new UpdateMappingCollection();
        /// <summary>
        /// The delta document; items are chosen by ItemsXQuery plus a predicate on the Δ attribute.
        /// </summary>
        private XPathNavigator _deltaNavigator;
        private XPathNavigator _originalNavigator;
        /// <summary>
        /// Zero means not yet loaded; GetNewAgencyId loads it on first use and then counts up for
        /// this object's lifetime.
        /// </summary>
        private int _nextAgencyId;
        protected abstract void OnInitialize();
        protected abstract string ItemsXQuery { get; }
        protected abstract string TableOwner { get; }
        protected abstract string TableName { get; }
        protected abstract bool HasIdentity { get; }
        /// <summary>
        /// Must give an element the same key that IdMappings holds for its stored row, or Update
        /// and Delete cannot find the row's ids.
        /// </summary>
        protected abstract string GetPath(XPathNavigator item);

        /// <summary>
        /// The original document that GetOriginalLocalColumnReference searches.
        /// </summary>
        internal XPathNavigator OriginalNavigator
        {
            // Must be set before any subclass calls GetOriginalLocalColumnReference, which
            // searches this document.
            set { _originalNavigator = value; }
        }

        private void Initialize(XPathNavigator navigator)
        {
            try
            {
                // Created before OnInitialize, so the list already exists when OnInitialize runs.
                this.ReferencingDeleteStatements = new List<string>();
                _deltaNavigator = navigator;
                this.OnInitialize();
            }
            catch (Exception e)
            {
                // Any failure is reported under the owner-qualified table name, for example
                // METADATA.DBCHECKCONSTRAINT.
                throw new ImportException(TableOwner + "." + TableName, e);
            }
        }


        private void GenerateMaps()
        {
            // Loads every ColumnMap and enumeration mapping from the database; SetColumnValues
            // only reads them, so this must come before any row is built.
            MapGenerater generater = new MapGenerater(this.Execution);
            foreach (AttributeToColumnMapping mapping in AttributeToColumnMappings)
            {
                if (mapping.Map != null)
                    generater.PopulateColumnMap(mapping.Map);

                if (mapping.EnumerationMappings != null)
                    generater.PopuldateEnumerationMapping(mapping.EnumerationMappings);
            }
        }

        public void Delete()
        {
            ParentMappingCollection masterMappings = new ParentMappingCollection();
            try
            {
                List<string> statements = new List<string>();
                XPathNodeIterator deletedItems = _deltaNavigator.Select(this.ItemsXQuery + "[@Δ='delete']");
                if (this.IsDeletable == false)
                    return;
                // Ids are loaded only when something is to be deleted; Delete(path, item) reads
                // the IdMappings filled here.
                if (deletedItems.Count > 0)
                {
                    MapGenerater generater = new MapGenerater(this.Execution);
                    generater.PopulateUpdateMapping(IdMappings, IdColumns);
                }
                foreach (XPathNavigator deletedItem in deletedItems)
                {
                    try
                    {
                        string path = GetPath(deletedItem);
                        // Statements for all items are collected first and run as one batch after
                        // the loop, so an error on any item stops the pass before anything
                        // executes.
                        statements.AddRange(Delete(path, deletedItem));
                    }
                    catch (Exception e)
                    {
                        System.Console.WriteLine();
                        throw new Exception(e.Message, e);
                    }
                }
                ExecuteStatements(statements);
            }
            catch (Exception e)
            {
                throw new ImportException(TableOwner + "." + TableName, e);
            }
        }

        public ParentMappingCollection Import()
        {
            ParentMappingCollection masterMappings = new ParentMappingCollection();
            try
            {
                // Must run first, because SetColumnValues looks up map and enumeration values for
                // every inserted or updated row.
                this.GenerateMaps();
                List<string> statements = new List<string>();
                // One column set serves all inserts and updates of this call, with values
                // rewritten per row.
                ColumnCollection fieldColumns = GetColumns();
                Column idColumn = _idColumns.GetColumnByIndex(0);

                int newId = 0;
                if (HasIdentity == true)
                {
                    // The first identity value for rows that are not agency-enhancable. Each such
                    // insert takes the current value and then increments it, so a start of 57
                    // gives 57, 58 and 59 for three rows.
                    newId = GetNextNewId(TableOwner, TableName, idColumn.Name);
                }

                XPathNodeIterator addedItems = _deltaNavigator.Select(this.ItemsXQuery + "[@Δ='add']");
                XPathNodeIterator changedItems = _deltaNavigator.Select(this.ItemsXQuery + "[@Δ='change']");

                // Only updates need existing ids here; inserts get new ones.
                if (changedItems.Count > 0)
                {
                    MapGenerater generater = new MapGenerater(this.Execution);
                    generater.PopulateUpdateMapping(IdMappings, IdColumns);
                }

                // add insert statements
                if (this.IsInsertable == true)
                {
                    foreach (XPathNavigator addedItem in addedItems)
                    {
                        string path = GetPath(addedItem);
                        bool isAgencyEnhancable = this.IsAgencyEnhancable(addedItem);
                        // Agency rows draw from a separate counter that starts above the stored
                        // agency maximum, and they do not advance newId.
                        if (isAgencyEnhancable == true && HasIdentity == true)
                        {
                            int nextId = GetNewAgencyId(idColumn.Name);
                            statements.AddRange(Insert(path, addedItem, fieldColumns, nextId));
                            masterMappings.Add(new ParentMapping(path, nextId));
                        }
                        else
                        {
                            // Without identity, newId stays a counter from 0, so the ids recorded
                            // in masterMappings are 0, 1, 2 and so on rather than table keys.
                            statements.AddRange(Insert(path, addedItem, fieldColumns, newId));
                            masterMappings.Add(new ParentMapping(path, newId));
                            newId++;
                        }
                    }
                }

                // add update statements
                foreach (XPathNavigator changedItem in changedItems)
                {
                    string path = GetPath(changedItem);
                    statements.AddRange(Update(path, changedItem, fieldColumns));
                }

                // Inserts come before updates in the single batch.
                ExecuteStatements(statements);
                // Runs after every import into an identity table, even when no statements were
                // executed.
                SynchronizeAgencyIdentity(idColumn.Name);
            }
            catch (Exception e)
            {
                throw new ImportException(TableOwner + "." + TableName, e);
            }
            
            return masterMappings;
        }
            
        private void SynchronizeAgencyIdentity(string idColumn)
        {
            if (HasIdentity == true)
            {
                // Re-reads the largest agency key after the new rows are written and raises it to
                // at least 1000000. For example, 1000250 is passed on as is, while 42 becomes
                // 1000000.
                string maxAgencyKey = Queries.GetMaxAgencyKey(TableOwner, TableName, idColumn);
                int maxIdentityAgencyKey = Convert.ToInt32(Execution.ExecuteSingleStatement(maxAgencyKey, 1000000));
                maxIdentityAgencyKey = (maxIdentityAgencyKey < 1000000 ? 1000000 : maxIdentityAgencyKey);
                string[] statements = Queries.SynchronizeIdentity(TableOwner, TableName, maxIdentityAgencyKey);
                Execution.Execute(statements);
            }
        }

        private int GetNewAgencyId(string idColumn)
        {
            int nextNewAgencyId = 0;
            // Only the first call queries the database. A stored maximum of 1000005 yields
            // 1000006, then 1000007 on the next call; a maximum below 1000000 yields 1000001.
            if (_nextAgencyId == 0)
            {
                string maxAgencyKey = Queries.GetMaxAgencyKey(TableOwner, TableName, idColumn);
                int maxIdentityAgencyKey = Convert.ToInt32(Execution.ExecuteSingleStatement(maxAgencyKey, 1000000));
                maxIdentityAgencyKey = (maxIdentityAgencyKey < 1000000 ? 1000000 : maxIdentityAgencyKey);
                nextNewAgencyId = maxIdentityAgencyKey + 1;
                _nextAgencyId = nextNewAgencyId;
            }
            else
            {
                _nextAgencyId++;
                nextNewAgencyId = _nextAgencyId;
            }
            
            return nextNewAgencyId;
        }
        
        private bool IsAgencyEnhancable(XPathNavigator item)
        {
            bool isAgencyEnhancable = false;
            // Enumerations carry the flag themselves, and an enumeration value takes its parent's.
            // Every other element takes the flag from its nearest productFamily ancestor and
            // counts as not enhancable when it has none.
            if (item.Name != "enumeration" && item.Name != "enumerationValue")
            {
                XPathNavigator productFamilyNav = GetProductFamily(item);
                if (productFamilyNav != null)
                    isAgencyEnhancable = Common.Data.GetBoolean(productFamilyNav.GetAttribute("isAgencyEnhancable", ""));
            }
            else
            {
                XPathNavigator itemToCheck = item;
                if (item.Name == "enumerationValue")
                    itemToCheck = item.SelectSingleNode("..");

                isAgencyEnhancable = Common.Data.GetBoolean(itemToCheck.GetAttribute("isAgencyEnhancable", ""));
            }   
            
            return isAgencyEnhancable;
        }
        
        private XPathNavigator GetProductFamily(XPathNavigator item)
        {     
            // Tests the item itself first, then walks up one parent at a time. Selecting the
            // root's parent gives null, which ends the loop and is returned.
            while (item != null && item.Name != "productFamily")
                item = item.SelectSingleNode("..");
            
            return item;
        }

        /// <summary>
        /// Subclasses override this to skip the delete pass; the insert flag below likewise skips
        /// only the insert loop, and updates are governed by neither.
        /// </summary>
        protected virtual bool IsDeletable 
        {
            get { return true; }
        }

        protected virtual bool IsInsertable 
        {
            get { return true; }
        }

        private void ExecuteStatements(List<string> statements)
        {
            // An empty batch skips the database entirely, including both identity calls around it.
            if (statements.Count > 0)
            {
                this.DisableSqlServerIdentity(TableOwner, TableName, HasIdentity);
                Execution.Execute(statements);
                this.EnableSqlServerIdentity(TableOwner, TableName, HasIdentity);
            }
        }
        
        private string[] Insert(string path, XPathNavigator item, ColumnCollection columns, int nextNewId)
        {
            // Only the first id column is passed as the primary key, so composite keys contribute
            // just their first column here.
            Column primaryKeyColumn = IdColumns.GetColumnByIndex(0);
            SQLInsert insert = new SQLInsert(TableOwner, TableName, primaryKeyColumn);
            insert.AddedBy   = "IMPORTED";
            insert.LocalColumns = columns;

            // set the id if it is an identity column.
            if (HasIdentity == true)
            {
                // Only identity tables receive the id explicitly; otherwise nextNewId is ignored.
                insert.IdColumn.Value = nextNewId.ToString();
            }

            SetColumnValues(insert.LocalColumns, item);
            return ScriptGenerator.GetStatements(insert);
        }

        private string[] Update(string path, XPathNavigator item, ColumnCollection columns)
        {
            SQLUpdate update = null;
            try
            {
                // The path must already be in IdMappings, loaded by Import. Each id column takes
                // its id from the mapping's Ids by column name, writing into the shared IdColumns.
                UpdateMapping mapping = IdMappings[path];
                foreach (KeyValuePair<int, Column> pair in IdColumns)
                {
                    Column column = pair.Value;
                    column.Value = mapping.Ids[column.Name].ToString();
                }
                
                update = new SQLUpdate(TableOwner, TableName, IdColumns);
                update.ModifiedBy = "IMPORTED";
                update.LocalColumns = columns;
            
                SetColumnValues(update.LocalColumns, item);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message, e);
            }
            
            return ScriptGenerator.GetStatements(update);
        }
        
        private string[] Delete(string path, XPathNavigator item)
        {
            List<string> statements = new List<string>();
            List<string> ids        = new List<string>();
            SQLDelete delete        = null;

            // Same lookup as Update. The ids list keeps IdColumns order, which fixes the
            // placeholder numbers used below.
            UpdateMapping mapping = IdMappings[path];
            foreach (KeyValuePair<int, Column> pair in IdColumns)
            {
                Column column = pair.Value;
                string id = mapping.Ids[column.Name].ToString();
                column.Value = id;
                ids.Add(id);
            }
        
            foreach (string referencingDeleteStatement in this.ReferencingDeleteStatements)
            {
                // Each referencing statement is a format string filled with the ids; with ids 12
                // and 7, "{0}" becomes 12 and "{1}" becomes 7. These are added before the table's
                // own delete.
                string statement = String.Format(referencingDeleteStatement, ids.ToArray());
                statements.Add(statement);
            }

            delete = new SQLDelete(TableOwner, TableName, this.IdColumns);
            statements.AddRange(ScriptGenerator.GetStatements(delete));
            
            return statements.ToArray();
        }
        
        private ColumnCollection GetColumns()
        {
            // Returns the mappings' own Column instances, not copies, in mapping order.
            ColumnCollection columns = new ColumnCollection();
            foreach (AttributeToColumnMapping mapping in AttributeToColumnMappings)
            {
                Column column = mapping.Column;
                columns.Add(column);
            }

            return columns;
        }

        private void SetColumnValues(ColumnCollection columns, XPathNavigator element)
        {
            foreach (AttributeToColumnMapping mapping in AttributeToColumnMappings)
            {
                try
                {
                    string attribute  = mapping.Attribute;
                    Column column     = mapping.Column;
                    string columnName = "";
                    string sqlValue   = "";

                    columnName = column.Name;
                    // Called once before the switch so that an override can replace column through
                    // ref. columnName was captured earlier, so the value is still stored under the
                    // mapping's original column name.
                    GetOverrideColumnValue(element, ref column);

                    switch (mapping.Type)
                    {
                        case AttributeToColumnMapping.Types.Direct:
                            // For example, an Integer column with a missing attribute reads "",
                            // becomes "0" in GetValue and is stored as 0, so its DefaultValue is
                            // never used. A Varchar column in the same case gets DefaultValue or
                            // the literal null.
                            sqlValue = GetValue(column, element.GetAttribute(attribute, ""));
                            if (string.IsNullOrWhiteSpace(sqlValue))
                            {
                                if(string.IsNullOrWhiteSpace(column.DefaultValue))
                                {
                                    sqlValue = "null";
                                }
                                else
                                {
                                    sqlValue = column.DefaultValue;
                                }
                            }

                            break;
                        case AttributeToColumnMapping.Types.Custom:
                            sqlValue = GetOverrideColumnValue(element, ref column);
                            break;
                        case AttributeToColumnMapping.Types.ParentColumnMapping:
                            string mapPath; 
                            // The subclass's GetMapPath gives the key into the map that
                            // GenerateMaps filled; the base version returns an empty key.
                            mapPath = GetMapPath(element, mapping.Map, column);
                            sqlValue = GetValue(column, mapping.Map.Mappings[mapPath].Id.ToString());
                            break;
                        case AttributeToColumnMapping.Types.EnumerationMapping:
                            // The attribute's raw value is the lookup key, without GetValue
                            // conversion.
                            sqlValue = mapping.EnumerationMappings[element.GetAttribute(attribute, "")];
                            break;
                        case AttributeToColumnMapping.Types.Constant:
                            sqlValue = mapping.ConstantValue;
                            break;
                    }
                    
                    columns[columnName].Value = sqlValue;
                }
                catch (Exception e)
                {
                    // The element's XML is appended to the message so the failing row can be
                    // identified.
                    throw new Exception(e.Message + "\r\n\r\n" + element.OuterXml, e);
                }
            }
        }

        private string GetValue(Column column, string value)
        {
            string val = value;

            // boolean values ?
            if (column.Type == Column.Types.Boolean)
            {
                // Only the exact lowercase strings are converted; "True" or "1" pass through
                // unchanged.
                if (val == "true") { val = "Y"; }
                if (val == "false") { val = "N"; }
            }

            // integer and long values should be defaulted to 0?
            if (column.Type == Column.Types.Integer ||
                column.Type == Column.Types.Long)
            {
                // Only the empty string is replaced; whitespace or other text passes through
                // unchanged.
                if (val == "") { val = "0"; }
            }

            return val;
        }

        internal virtual string GetOverrideColumnValue(XPathNavigator item, ref Column column)
        {
            return "";
        }
        
        internal virtual string GetMapPath(XPathNavigator item, ColumnMap columnMap, Column column)
        {
            return "";
        }
        
        class ImportStatement
        {
            private string _statement = "";
            private bool _isAgencyEnhancable = false;
            
            internal string Statement
            {
                get { return _statement; }
                set { _statement = value; }
            }

            internal bool IsAgencyEnhancable
            {
                get { return _isAgencyEnhancable; }
                set { _isAgencyEnhancable = value; }
            }
            
            internal ImportStatement(string statement, bool isAgencyEnhancable)
            {
                _statement = statement;
                _isAgencyEnhancable = isAgencyEnhancable;
            }
        }

        /// <summary>
        /// Shared by GetConstraintPath and CreatePath and cleared at the start of each
        /// GetConstraintPath, so only one path can be built at a time per object.
        /// </summary>
        StringBuilder _pathBuilder = new StringBuilder();

        /// <summary>
        /// Format strings whose placeholders take the row's ids in IdColumns order; Delete(path,
        /// item) adds them ahead of the row's own delete.
        /// </summary>
        internal List<string> ReferencingDeleteStatements { get; set; }

        internal AttributeToColumnMappingCollection AttributeToColumnMappings
        {
            get { return _attributeToColumnMappings; }
        }

        internal ColumnCollection IdColumns
        {
            get { return _idColumns; }
        }

        internal UpdateMappingCollection IdMappings
        {
            get { return _updateMappings; }
        }

        /// <summary>
        /// Builds a path string that can be used in the ParentMapping and UpdateMapping classes.  They are the key used in there Dictionaries.
        /// </summary>
        protected string GetConstraintPath(XPathNavigator item)
        {
            return GetConstraintPath(item, false);
        }

        protected string GetConstraintPath(XPathNavigator item, bool includeForeignColumnReferences)
        {
            // Trace with local columns A and B and foreign C and D: "X", then "XAXBX" trimmed to
            // "XAXB", then "XAXBX" with "CX" and "DX" added, trimmed to "XAXBXCXD".
            _pathBuilder.Length = 0;

            _pathBuilder.Append("X");
            this.CreatePath(item, "localColumnReference");

            if (includeForeignColumnReferences)
            {
                _pathBuilder.Append("X");
                this.CreatePath(item, "foreignColumnReference");
            }

            return _pathBuilder.ToString();
        }

        private void CreatePath(XPathNavigator deltaConstraint, string type)
        {
            // Get all localColumnReferences from Delta
            XPathNavigator constraintNav = deltaConstraint;
            XPathNodeIterator localColumnNav = constraintNav.Select(this.GetExpression(type));

            // loop each delta localColumnReference
            foreach (XPathNavigator columnNav in localColumnNav)
            {
                string columnName = columnNav.GetAttribute("name", "");
                _pathBuilder.Append(columnName + "X");
            }

            // Remove the trailing delimiter, there will always be one because we always have an initial delimiter.
            _pathBuilder.Length -= 1;
        }
        
        private string XPathCompare(string attribute, string value)
        {
            string statement = string.Concat("translate(@", attribute, ", 'abcdefghijklmnopqrstuvwxyz', 'ABCDEFGHIJKLMNOPQRSTUVWXYZ')='", value.ToUpper(), "'");
            return statement;
        }


        private XPathExpression GetExpression(string type)
        {
            XPathExpression expression = XPathExpression.Compile(type);
            // The sort is numeric, so order "10" follows "9"; a text sort would place it before
            // "2".
            expression.AddSort("@order", XmlSortOrder.Ascending, XmlCaseOrder.None, "", XmlDataType.Number);

            return expression;
        }
    
    

        #region methods that will be common to all the inherited classes

        // get the local columns from the local database by navigatigng the local original and locating the node matching the delta
        protected XPathNavigator GetOriginalLocalColumnReference(XPathNavigator item)
        {
            // Example: a reference named A under a constraint with commonId c1 and databaseName
            // FK1, in table T of family F, searches for
            // //productFamily[@name='F']/table[@name='T']/foreignKeyConstraint[@commonId='c1'][@databaseName='FK1']/localColumnReference[@name='A'].
            string columnName = item.GetAttribute("name", "");
            string localConstraintNodeName = item.SelectSingleNode("..").Name;
            string localConstraintNodeKey = "";
            string localConstraintKeyAttribute = "";
            // Index elements are matched by name and every other constraint element by commonId;
            // both are also matched on databaseName.
            if (localConstraintNodeName != "index")
            {
                localConstraintKeyAttribute = "commonId";
                localConstraintNodeKey = item.SelectSingleNode("..").GetAttribute("commonId", "");
            }
            else 
            {
                localConstraintKeyAttribute = "name";
                localConstraintNodeKey = item.SelectSingleNode("..").GetAttribute("name", "");
            }

            string localConstraintDatabaseName = item.SelectSingleNode("..").GetAttribute("databaseName", "");
            // Assumes the productFamily, table, constraint and reference nesting, reading the
            // names two and three levels up.
            string localTableName = item.SelectSingleNode("../..").GetAttribute("name", "");
            string localProductFamilyName = item.SelectSingleNode("../../..").GetAttribute("name", "");

            string xpathExpression = "//productFamily[@name='" + localProductFamilyName + "']/" +
                                     "table[@name='" + localTableName + "']/" +
                                      localConstraintNodeName + "[@" + localConstraintKeyAttribute + "='" + localConstraintNodeKey + "']" +
                                     "[@databaseName='" + localConstraintDatabaseName + "']/" +
                                      item.Name + "[@name='" + columnName + "']";

            // Returns null when the original document has no matching node.
            return _originalNavigator.SelectSingleNode(xpathExpression);
        }
        #endregion methods that will be common to all the inherited classes

    }
}
