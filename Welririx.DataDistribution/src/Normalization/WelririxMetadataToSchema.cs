/*
 * Converts a metadata XML document describing product families, tables, columns, domain columns,
 * enumerations and constraints into a databaseSchema XML document shaped for either Oracle or SQL
 * Server. ConvertTo first gathers every foreign-key child name and the set of referenced tables,
 * then caches every domainColumn node, and only then walks each productFamily to write an owner
 * element holding its tables, columns, indexes, keys and constraints. The two lists filled in that
 * first pass and the domain column cache are instance state read later while columns and
 * constraints are written. _upperAlternativeIndexes also persists for the instance, so duplicate
 * UPPER indexes are suppressed across the whole run. Platform decides identity output,
 * check-constraint syntax, enumeration syntax and the extra Oracle-only indexes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.XPath;
using Welririx.Deployment;
using Welririx.Deployment.Database;
using Welririx.DataDistribution.Normalization.DatabaseSpecific;

namespace Welririx.DataDistribution.Normalization
{
    public class WelririxMetadataToSchema : NormalizationBase
    {
        /// <summary>
        /// Read throughout to pick Oracle or SQL Server output; the property setter changes it
        /// without touching _databaseNormalization.
        /// </summary>
        private Platforms _platform;
        /// <summary>
        /// Set only by Initialize, and only for Oracle or SqlServer; for any other platform it
        /// stays unset, and WriteColumnInformation calls it for every column.
        /// </summary>
        private DatabaseSpecific.NormalizationBase _databaseNormalization;

        /// <summary>
        /// Every domainColumn node in the input, filled once by PopulateDomainColumns and searched
        /// by name whenever a domainColumnReference has to be resolved.
        /// </summary>
        private DomainColumnCollection _domainColumns = new DomainColumnCollection();
        /// <summary>
        /// Uppercased name attributes of every child of every foreignKeyConstraint, without
        /// duplicates; WriteColumnInformation compares its uppercased column path against these to
        /// decide whether a numeric default is rewritten.
        /// </summary>
        private List<string> _foreignColumnReferences = new List<string>();
        /// <summary>
        /// Ordered column identifiers of UPPER indexes already written; it is never cleared, so a
        /// matching identifier is skipped for the rest of this instance's output.
        /// </summary>
        private List<string> _upperAlternativeIndexes = new List<string>();

        /// <summary>
        /// Each constructor hands the output target and locale to the base class and then runs
        /// Initialize, so the platform-specific normalizer exists before any conversion.
        /// </summary>
        public WelririxMetadataToSchema(string outputFile, WelririxLocales welririxLocale, Platforms platform): base(outputFile, welririxLocale)
        {
            Initialize(platform);
        }

        public WelririxMetadataToSchema(XmlWriter writer, WelririxLocales welririxLocale, Platforms platform): base(writer, welririxLocale)
        {
            Initialize(platform);
        }

        public WelririxMetadataToSchema(string outputFile, string isoLocale, Platforms platform): base(outputFile, isoLocale)
        {
            Initialize(platform);
        }

        public WelririxMetadataToSchema(XmlWriter writer, string isoLocale, Platforms platform): base(writer, isoLocale)
        {
            Initialize(platform);
        }

        private void Initialize(Platforms platform)
        {
            _platform = platform;

            // The property is read here after _platform has just been assigned, so both refer to
            // the same value.
            switch (Platform)
            {
                case Platforms.Oracle:
                    _databaseNormalization = new OracleNormalization();
                    break;
                case Platforms.SqlServer:
                    _databaseNormalization = new SqlServerNormalization();
                    break;
            }
        }

        #region Accessors

        public Platforms Platform
        {
            get { return _platform; }
            set { _platform = value; }
        }

        #endregion

        /// <summary>
        /// The order matters: GetNullableTables fills _foreignColumnReferences and
        /// PopulateDomainColumns fills the cache before any table is processed, because column
        /// defaults and column lookups read both.
        /// </summary>
        protected override void ConvertTo(XPathNavigator navigator)
        {
            List<string> nullableTables = GetNullableTables(navigator);

            Writer.WriteStartElement("welririxDataDistribution");
            Writer.WriteStartElement("databaseSchema");

            PopulateDomainColumns(navigator);
            ProcessProductFamilies(navigator, nullableTables);

            Writer.WriteEndElement();
            Writer.WriteEndElement();
        }

        /// <summary>
        /// Selects every child element of every foreignKeyConstraint in the document, whatever its
        /// kind. Each child's uppercased name goes into _foreignColumnReferences; only
        /// foreignColumnReference children also add a "FAMILY.TABLE" key for the referenced table,
        /// e.g. family SALES and table ORDERS give "SALES.ORDERS". Duplicates are dropped in both
        /// lists.
        /// </summary>
        private List<string> GetNullableTables(XPathNavigator navigator)
        {
            List<string> nullableTables = new List<string>();
            string foreignKeyName;
            string productFamilyName;
            string tableName;
            string nullableTable;

            foreach (XPathNavigator foreignKeyConstraint in navigator.Select("//foreignKeyConstraint/*"))
            {
                // The name is uppercased before parsing so the keys match the uppercased table
                // path in ProcessTables and the uppercased column path in WriteColumnInformation.
                foreignKeyName = foreignKeyConstraint.GetAttribute("name", "").ToUpper();

                if (foreignKeyConstraint.Name == "foreignColumnReference")
                {
                    productFamilyName = ParsePath(foreignKeyName, PathLevels.ProductFamily);
                    tableName = ParsePath(foreignKeyName, PathLevels.Table);
                    nullableTable = productFamilyName + "." + tableName;

                    if (!nullableTables.Contains(nullableTable))
                    {
                        nullableTables.Add(nullableTable);
                    }
                }
                if (!_foreignColumnReferences.Contains(foreignKeyName))
                {
                    _foreignColumnReferences.Add(foreignKeyName);
                }
            }

            return nullableTables;
        }

        private void PopulateDomainColumns(XPathNavigator navigator)
        {
            foreach (XPathNavigator domainColumn in navigator.Select("//domainColumn"))
            {
                _domainColumns.Add(domainColumn);
            }
        }

        private void ProcessProductFamilies(XPathNavigator navigator, List<string> nullableTables)
        {
            string productFamilyName;
            string isWelririx;

            // The query is document-wide, so nested or scattered productFamily elements are all
            // emitted as owners in document order.
            foreach (XPathNavigator productFamily in navigator.Select("//productFamily"))
            {
                productFamilyName = productFamily.GetAttribute("name", "");
                
                Writer.WriteStartElement("owner");
                // Dots become underscores and the result is uppercased, e.g. "core.data" gives
                // owner "CORE_DATA"; the same rewrite is applied to the family part of every
                // qualified column name.
                Writer.WriteAttributeString("name", productFamilyName.Replace(".", "_").ToUpper());

                isWelririx = productFamily.GetAttribute("isWelririx", "");
                
                // A product family without isWelririx is treated as "true".
                if(isWelririx == "")
                {
                    isWelririx = "true";
                }
                
                Writer.WriteAttributeString("isWelririx", isWelririx);

                ProcessTables(productFamily, nullableTables);

                Writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Child elements of each table are written in a fixed order: plain columns, domain
        /// columns, indexes, identity and primary key, foreign keys, unique constraints,
        /// enumeration checks, then column and table check constraints.
        /// </summary>
        private void ProcessTables(XPathNavigator owner, List<string> nullableTables)
        {
            foreach (XPathNavigator table in owner.Select("table"))
            {
                string tableName = table.GetAttribute("databaseName", "");
                Path tablePath = new Path(table);
                bool nullable = false;
                // A table that owns at least one foreignKeyConstraint is marked as well, even when
                // no other table refers to it.
                int nullableCheck = table.Select("foreignKeyConstraint").Count;

                Writer.WriteStartElement("table");
                Writer.WriteAttributeString("name", table.GetAttribute("databaseName", "").ToUpper());

                // Both sides are uppercase here, because GetNullableTables uppercased the names it
                // parsed.
                if (nullableTables.Contains(tablePath.ToString().ToUpper()) || nullableCheck > 0)
                {
                    nullable = true;
                }
                Writer.WriteAttributeString("hasNullRecord", nullable.ToString().ToLower());

                ProcessColumns(table, tablePath);
                ProcessDomainColumnReferences(table, tablePath);

                ProcessIndexes(owner, table);

                ProcessPrimaryKeyConstraintAndIdentity(owner, table);
                ProcessForeignKeyConstraints(table);
                ProcessUniqueConstraints(owner, table);
                ProcessEnumerationConstraints(table);
                ProcessCheckConstraints(table, "columnCheckConstraint");
                ProcessCheckConstraints(table, "tableCheckConstraint");

                Writer.WriteEndElement();
            }
        }

        /// <summary>
        /// A foreign key is written only when it has at least one localColumnReference and at least
        /// one foreignColumnReference; any other foreign key is skipped without error.
        /// </summary>
        private void ProcessForeignKeyConstraints(XPathNavigator navigator)
        {
            bool isValidForeignKey;
            bool hasForeignReference;

            foreach (XPathNavigator foreignKeyConstraint in navigator.Select("foreignKeyConstraint"))
            {
                isValidForeignKey = IsValidConstraint(foreignKeyConstraint);
                hasForeignReference = IsValidConstraint(foreignKeyConstraint, "foreignColumnReference");

                if (isValidForeignKey && hasForeignReference)
                {
                    Writer.WriteStartElement("foreignKeyConstraint");
                    Writer.WriteAttributeString("name", foreignKeyConstraint.GetAttribute("databaseName", ""));
                    Writer.WriteAttributeString("deleteRule", foreignKeyConstraint.GetAttribute("deleteRule", ""));
                    ProcessLocalColumnReferences(foreignKeyConstraint);
                    ProcessForeignColumnReferences(foreignKeyConstraint);
                    ProcessCustomCreateStatements(foreignKeyConstraint);
                    Writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// On Oracle, an index that covers any Varchar or LongVarCharSrch column is replaced by an
        /// UPPER index of the same name; on SQL Server the check always returns false, so every
        /// index is written as is.
        /// </summary>
        private void ProcessIndexes(XPathNavigator owner, XPathNavigator table)
        {
            bool isUnique;

            foreach (XPathNavigator index in table.Select("index"))
            {
                isUnique = index.GetAttribute("isUnique", "") == "true";

                if (!IsLocalColumnsUpperAlternativeIndexTypes(index))
                {
                    ProcessIndex(index, isUnique);
                }
                else
                {
                    ProcessUpperAlternativeIndex(owner, table, index, isUnique, true);
                }
            }
        }

        private void ProcessIndex(XPathNavigator index, bool isUnique)
        {
            Writer.WriteStartElement("index");
            Writer.WriteAttributeString("name", index.GetAttribute("databaseName", ""));
            Writer.WriteAttributeString("isUnique", isUnique.ToString().ToLower());
            ProcessLocalColumnReferences(index);
            ProcessCustomCreateStatements(index);
            Writer.WriteEndElement();
        }

        /// <summary>
        /// Returns true only on Oracle, and only when at least one referenced column resolves to
        /// Varchar or LongVarCharSrch; the loop stops at the first such column.
        /// </summary>
        private bool IsLocalColumnsUpperAlternativeIndexTypes(XPathNavigator current)
        {
            if (_platform == Platforms.Oracle)
            {
                bool isUpperAlternative = false;

                foreach (XPathNavigator columnReference in current.Select("localColumnReference"))
                {
                    XPathNavigator column = GetLocalColumn(columnReference);
                    Column.Types columnType = Column.GetColumnType(column);

                    switch (columnType)
                    {
                        case Column.Types.Varchar:
                        case Column.Types.LongVarCharSrch:
                            isUpperAlternative = true;
                            break;
                    }

                    if (isUpperAlternative)
                    {
                        break;
                    }
                }

                return isUpperAlternative;
            }
            return false;
        }

        /// <summary>
        /// replacesIndex keeps the source name when this stands in for a real index; for a primary
        /// key or unique constraint the name gets an "I" prefix, so it differs from the
        /// constraint's own databaseName. Nothing is written off Oracle or when the same ordered
        /// column identifier was already emitted.
        /// </summary>
        private void ProcessUpperAlternativeIndex(XPathNavigator owner, XPathNavigator table, XPathNavigator current, bool isUnique, bool replacesIndex)
        {
            if (_platform == Platforms.Oracle)
            {
                string uniqueUpperAlternativeIndexIdentfier = GetUniqueUpperAlternativeIndexIdenfier(current);

                if (!_upperAlternativeIndexes.Contains(uniqueUpperAlternativeIndexIdentfier))
                {
                    Writer.WriteStartElement("index");

                    string name = current.GetAttribute("databaseName", "");

                    if (replacesIndex)
                    {
                        Writer.WriteAttributeString("name", name);
                    }
                    else
                    {
                        Writer.WriteAttributeString("name", "I" + name);
                    }

                    Writer.WriteAttributeString("isUnique", isUnique.ToString().ToLower());
                    ProcessUpperAlternativeIndexReferences(current);
                    Writer.WriteEndElement();

                    _upperAlternativeIndexes.Add(uniqueUpperAlternativeIndexIdentfier);
                }
            }
        }

        /// <summary>
        /// Names of 30 characters or fewer come back unchanged; a 35-character name keeps only its
        /// first 30.
        /// </summary>
        private string TrimDatabaseName(string name)
        {
            if (name.Length > 30)
            {
                name = name.Substring(0, 30);
            }
            return name;
        }

        private bool Exist(XPathNavigator owner, string name)
        {
            // Starting from a productFamily, this looks at sibling productFamily elements with the
            // owner's databaseName and matches any table child, other than a column or
            // domainColumnReference, whose databaseName equals the given name. In practice these
            // are index and constraint names.
            string xpath = string.Format("../productFamily[@databaseName='{0}']/table/*[@databaseName='{1}'][name()!='column'][name()!='domainColumnReference']", owner.GetAttribute("databaseName", ""), name);
            return (owner.SelectSingleNode(xpath) != null);
        }

        private string GetUniqueUpperAlternativeIndexIdenfier(XPathNavigator current)
        {
            List<string> identifiers = new List<string>();
            XPathExpression expression = XPathExpression.Compile("localColumnReference");
            expression.AddSort("@order", XmlSortOrder.Ascending, XmlCaseOrder.None, "", XmlDataType.Number);
            
            foreach (XPathNavigator columnReference in current.Select(expression))
            {
                identifiers.Add(columnReference.GetAttribute("name", ""));
            }

            return string.Join("_X_", identifiers.ToArray());
        }

        private void ProcessUpperAlternativeIndexReferences(XPathNavigator current)
        {
            XPathExpression expression = XPathExpression.Compile("localColumnReference");
            expression.AddSort("@order", XmlSortOrder.Ascending, XmlCaseOrder.None, "", XmlDataType.Number);
            int i = 1;
            string columnName;

            foreach (XPathNavigator columnReference in current.Select(expression))
            {
                Writer.WriteStartElement("localColumnReference");

                XPathNavigator column = GetLocalColumn(columnReference);
                Column.Types columnType = Column.GetColumnType(column);

                columnName = column.GetAttribute("databaseName", "");

                switch (columnType)
                {
                    case Column.Types.Varchar:
                    case Column.Types.LongVarCharSrch:
                        // Text columns are written as an expression such as UPPER("NOTES"), using
                        // the quoted, uppercased database name instead of the qualified path.
                        Writer.WriteAttributeString("name", "UPPER(\"" + columnName.ToUpper() + "\")");
                        break;
                    default:
                        // "../.." climbs from the reference through its index or constraint to the
                        // table, whose databaseName supplies the middle part of
                        // FAMILY.TABLE.COLUMN.
                        string table = columnReference.SelectSingleNode("../..").GetAttribute("databaseName", "").ToUpper();
                        string longColumn = column.GetAttribute("databaseName", "").ToUpper();
                        string pathColumn = columnReference.GetAttribute("name", "");
                        columnName = ParsePath(pathColumn, PathLevels.ProductFamily).Replace(".", "_").ToUpper() + "." + table + "." + longColumn;
                        Writer.WriteAttributeString("name", columnName);
                        break;
                }

                Writer.WriteAttributeString("order", i.ToString());
                Writer.WriteEndElement();
                i++;
            }
        }

        /// <summary>
        /// The uniqueConstraint element is closed before any extra index is written, so those
        /// indexes become siblings of the constraint inside the table.
        /// </summary>
        private void ProcessUniqueConstraints(XPathNavigator owner, XPathNavigator table)
        {
            foreach (XPathNavigator uniqueConstraint in table.Select("uniqueConstraint"))
            {
                Writer.WriteStartElement("uniqueConstraint");

                Writer.WriteAttributeString("name", uniqueConstraint.GetAttribute("databaseName",""));

                bool hasCustomCreateStatements;

                ProcessLocalColumnReferences(uniqueConstraint);
                ProcessCustomCreateStatements(uniqueConstraint, out hasCustomCreateStatements);

                Writer.WriteEndElement();

                // On Oracle a unique constraint with no customCreateStatement and no plain index
                // over exactly the same columns also gets a unique index carrying the constraint's
                // own name.
                if (!hasCustomCreateStatements && !HasMatchingIndex(uniqueConstraint) && Platform == Platforms.Oracle)
                {
                    ProcessIndex(uniqueConstraint, true);
                }

                // Both this UPPER index and the plain one above can be written for the same
                // constraint; only the UPPER one gets the "I" prefix.
                if (IsLocalColumnsUpperAlternativeIndexTypes(uniqueConstraint))
                {
                    ProcessUpperAlternativeIndex(owner, table, uniqueConstraint, true, false);
                }
            }
        }

        /// <summary>
        /// type is the source element name; both column and table check constraints are written as
        /// checkConstraint. Any platform other than SqlServer takes the Oracle path.
        /// </summary>
        private void ProcessCheckConstraints(XPathNavigator navigator, string type)
        {
            foreach (XPathNavigator checkConstraint in navigator.Select(type))
            {
                Writer.WriteStartElement("checkConstraint");
                Writer.WriteAttributeString("name", checkConstraint.GetAttribute("databaseName", ""));

                if (Platform == Platforms.SqlServer)
                {
                    ProcessCheckConstraintsForSqlServer(checkConstraint);
                }
                else
                {
                    ProcessCheckConstraintsForOracle(checkConstraint);
                }

                ProcessCustomCreateStatements(checkConstraint);
                Writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Traced example: "qty &gt; 0" on column QTY becomes "QTY &gt; 0", then "[QTY]&gt; 0" (the
        /// trailing space is consumed by the replacement), then "([QTY]&gt; 0)", then
        /// "([QTY]&gt;(0))".
        /// </summary>
        private void ProcessCheckConstraintsForSqlServer(XPathNavigator current)
        {
            string statement = current.GetAttribute("statement", "").ToUpper();
            // Longest names go first so that, say, "TOTAL_AMOUNT " is bracketed before "AMOUNT "
            // could match inside it; the bracketed form no longer has the trailing space, so it is
            // not matched again.
            foreach (string column in GetAllColumns(current).OrderByDescending(c => c.Length))
            {
                statement = statement.Replace(column + " ", "[" + column + "]");
            }

            // The statement is wrapped only when it neither starts with "(" nor ends with ")";
            // having either one is enough to leave it as is.
            if (!statement.StartsWith("(") && !statement.EndsWith(")"))
            {
                statement = "(" + statement + ")";
            }

            // Only numbers that follow a space and start with 0 or 1 are parenthesized and pulled
            // against the previous token, e.g. " 10" gives "(10)"; " 5" is left alone.
            statement = Regex.Replace(statement, @" (0\d*)", "($1)");
            statement = Regex.Replace(statement, @" (1\d*)", "($1)");
            statement = statement.Replace(" 'Y'", "'Y'");
            statement = statement.Replace(" 'N'", "'N'");

            Writer.WriteAttributeString("statement", statement);
        }

        /// <summary>
        /// A non-empty oracleStatement replaces statement entirely; either one is emitted
        /// uppercased.
        /// </summary>
        private void ProcessCheckConstraintsForOracle(XPathNavigator current)
        {
            string statement = current.GetAttribute("statement", "").ToUpper();
            string oracleStatement = current.GetAttribute("oracleStatement", "").ToUpper();

            if (oracleStatement != "")
            {
                statement = oracleStatement;
            }

            Writer.WriteAttributeString("statement", statement.ToUpper());
        }

        /// <summary>
        /// Gathers the uppercased databaseName of every column and resolved domain column in the
        /// constraint's table. A domainColumnReference whose name has no cached domainColumn gets
        /// null from the indexer.
        /// </summary>
        private string[] GetAllColumns(XPathNavigator current)
        {
            List<string> columnNames = new List<string>();

            foreach (XPathNavigator column in current.Select("../column"))
            {
                columnNames.Add(column.GetAttribute("databaseName", "").ToUpper());
            }

            XPathNavigator domaincolumn;
            foreach (XPathNavigator domainColumnReference in current.Select("../domainColumnReference"))
            {
                domaincolumn = _domainColumns[domainColumnReference.GetAttribute("name", "")];
                columnNames.Add(domaincolumn.GetAttribute("databaseName", "").ToUpper());
            }

            return columnNames.ToArray();
        }
      
        /// <summary>
        /// Only the first localColumnReference of each enumeration constraint is used, and
        /// constraints without one are skipped. The enumeration is looked up document-wide by name,
        /// and a missing one stops the whole conversion with an exception that includes the
        /// constraint XML.
        /// </summary>
        private void ProcessEnumerationConstraints(XPathNavigator navigator)
        {
            XPathNavigator enumerationReference;
            XPathNavigator localColumn;

            string columnName;
            string columnType;
            string enumerationName;

            XPathNavigator enumeration;
            string[] enumerationValues;
            string statement;

            foreach (XPathNavigator enumerationCheckConstraint in navigator.Select("enumerationCheckConstraint"))
            {
                if (IsValidConstraint(enumerationCheckConstraint))
                {
                    enumerationReference = enumerationCheckConstraint.SelectSingleNode("localColumnReference");
                    localColumn = GetLocalColumn(enumerationReference);

                    columnName = localColumn.GetAttribute("databaseName", "");
                    columnType = localColumn.GetAttribute("type", "");

                    Writer.WriteStartElement("checkConstraint");
                    Writer.WriteAttributeString("name", enumerationCheckConstraint.GetAttribute("databaseName", ""));

                    enumerationName = enumerationCheckConstraint.GetAttribute("enumerationName", "");
                    enumeration = navigator.SelectSingleNode("//enumeration[@name='" + enumerationName + "']");

                    if (enumeration == null)
                    {
                        throw new Exception("Unable to find enumeration: " + enumerationName + "\r\n\r\n" + enumerationCheckConstraint.OuterXml);
                    }

                    // Values come back sorted descending as text, so the generated IN list or OR
                    // chain follows that order, not the source order.
                    enumerationValues = GetEnumerationValues(enumeration, columnType);

                    statement = "";

                    if (Platform == Platforms.SqlServer)
                    {
                        statement = GetEnumerationStatementForSqlServer(enumerationValues, columnName, columnType);
                    }
                    else
                    {
                        statement = GetEnumerationStatementForOracle(enumerationValues, columnName, columnType);
                    }

                    Writer.WriteAttributeString("statement", statement);

                    ProcessCustomCreateStatements(enumerationCheckConstraint);
                    Writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// True when the node has at least one localColumnReference child; the two-argument
        /// overload counts any named child kind.
        /// </summary>
        private bool IsValidConstraint(XPathNavigator enumeration)
        {
            return IsValidConstraint(enumeration, "localColumnReference");
        }

        private bool IsValidConstraint(XPathNavigator enumeration, string type)
        {
            XPathNodeIterator nodes = enumeration.Select(type);
            return nodes.Count > 0;
        }

        /// <summary>
        /// Values "'B'" and "'A'" on varchar column STATUS give "([STATUS]='B' OR [STATUS]='A')".
        /// Dropping the last four characters removes the trailing " OR ", so the list needs at
        /// least one value; with none, the builder would be asked for a negative length.
        /// </summary>
        private string GetEnumerationStatementForSqlServer(string[] values, string columnName, string columnType)
        {
            columnName = "[" + columnName + "]";
            
            StringBuilder statement = new StringBuilder();
            statement.Append("(");

            foreach(string value in values)
            {
                statement.Append(columnName + "=" + NormalizeExpressionValue(value, columnType) + " OR ");
            }

            statement.Length -= 4;
            statement.Append(")");

            return statement.ToString();
        }

        /// <summary>
        /// Values "'B'" and "'A'" on varchar column STATUS give "\"STATUS\" IN(N'B',N'A')"; the
        /// final comma is removed before the closing parenthesis.
        /// </summary>
        private string GetEnumerationStatementForOracle(string[] values, string columnName, string columnType)
        {
            StringBuilder statement = new StringBuilder();
            statement.Append("\"" + columnName.ToUpper() + "\" IN(");

            foreach (string value in values)
            {
                statement.Append(NormalizeExpressionValue(value, columnType) + ",");
            }
            
            statement.Length -= 1;
            statement.Append(")");

            return statement.ToString();
        }

        /// <summary>
        /// Leading and trailing single quotes are stripped first. On SQL Server, varchar and
        /// longvarchar values are re-quoted and anything else is parenthesized, so 5 gives "(5)".
        /// On Oracle, text values get an N prefix and other types keep the original, unstripped
        /// value. "longvarcharsrch" matches neither text case.
        /// </summary>
        private string NormalizeExpressionValue(string value, string columnType)
        {
            string result = value.Trim("'".ToCharArray());

            switch (Platform)
            {
                case Platforms.SqlServer:
                    switch (columnType.ToLower())
                    {
                        case "varchar":
                            result = "'" + result + "'";
                            break;
                        case "longvarchar":
                            result = "'" + result + "'";
                            break;
                        default:
                            result = "(" + result + ")";
                            break;

                    }
                    break;
                case Platforms.Oracle:
                    switch (columnType.ToLower())
                    {
                        case "varchar":
                            result = "N" + "'" + result + "'";
                            break;
                        case "longvarchar":
                            result = "N" + "'" + result + "'";
                            break;
                        default:
                            result = value;
                            break;
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Sorting is descending and textual, so "C","A","B" give "C","B","A", and "9" sorts ahead
        /// of "10".
        /// </summary>
        private string[] GetEnumerationValues(XPathNavigator enumeration, string columnType)
        {
            string[] values = new string[] {""};

            XPathExpression expression = XPathExpression.Compile("enumerationValue");
            expression.AddSort("@value", XmlSortOrder.Descending, XmlCaseOrder.None, "", XmlDataType.Text);

            XPathNodeIterator nodes = enumeration.Select(expression);
            values = new string[nodes.Count];

            int i = 0;
            foreach (XPathNavigator value in nodes)
            {
                values[i] = value.GetAttribute("value", "");
                i++;
            }

            return values;
        }
        
        /// <summary>
        /// Only the first primaryKeyConstraint is read. An identity element is written before it
        /// when identitySeed, trimmed, is neither empty nor "0"; currentIdentity is always empty,
        /// and the column is named only on SQL Server, taken from the first localColumnReference.
        /// </summary>
        private void ProcessPrimaryKeyConstraintAndIdentity(XPathNavigator owner, XPathNavigator table)
        {
            XPathNavigator primaryKey = table.SelectSingleNode("primaryKeyConstraint");

            if (primaryKey != null)
            {
                string identitySeed = primaryKey.GetAttribute("identitySeed", "").Trim();

                if (identitySeed != "0" && identitySeed != "")
                {
                    Writer.WriteStartElement("identity");
                    Writer.WriteAttributeString("identitySeed", identitySeed);
                    Writer.WriteAttributeString("identityIncrement", primaryKey.GetAttribute("identityStep", ""));
                    Writer.WriteAttributeString("currentIdentity", ""); 

                    XPathNavigator identityColumnRef = GetLocalColumn(primaryKey.SelectSingleNode("localColumnReference"));

                    if (Platform == Platforms.SqlServer)
                    {
                        Writer.WriteAttributeString("column", identityColumnRef.GetAttribute("databaseName", ""));
                    }
                    else
                    {
                        Writer.WriteAttributeString("column", "");
                    }
                    
                    Writer.WriteEndElement();
                }

                Writer.WriteStartElement("primaryKeyConstraint");
                Writer.WriteAttributeString("name", primaryKey.GetAttribute("databaseName", ""));

                bool hasCustomCreateStatements;

                ProcessLocalColumnReferences(primaryKey);
                ProcessCustomCreateStatements(primaryKey, out hasCustomCreateStatements);

                Writer.WriteEndElement();

                // As with unique constraints, Oracle gets a unique index named after the primary
                // key unless a custom create statement exists or a plain index covers exactly the
                // same columns.
                if (!hasCustomCreateStatements && !HasMatchingIndex(primaryKey) && Platform == Platforms.Oracle)
                {
                    ProcessIndex(primaryKey, true);
                }

                if (IsLocalColumnsUpperAlternativeIndexTypes(primaryKey))
                {
                    ProcessUpperAlternativeIndex(owner, table, primaryKey, true, false);
                }
            }
        }

        /// <summary>
        /// Compares raw localColumnReference names as sets, so column order and repeats do not
        /// matter. Indexes that would be rewritten as UPPER indexes are skipped, since they do not
        /// index the plain columns. A key and an index that both have no references count as a
        /// match.
        /// </summary>
        private bool HasMatchingIndex(XPathNavigator primaryKey)
        {
            bool hasCommonIndex = false;

            List<string> primaryKeyColumns = GetChildColumns(primaryKey);
            foreach (XPathNavigator index in primaryKey.Select("../index"))
            {
                bool isUpperAlternativeIndex = IsLocalColumnsUpperAlternativeIndexTypes(index);

                if (!isUpperAlternativeIndex)
                {
                    List<string> indexColumns = GetChildColumns(index);

                    hasCommonIndex = indexColumns.All(ic => primaryKeyColumns.Contains(ic)) && primaryKeyColumns.All(pkc => indexColumns.Contains(pkc));

                    if (hasCommonIndex)
                    {
                        break;
                    }
                }
            }
            return hasCommonIndex;
        }

        private List<string> GetChildColumns(XPathNavigator parent)
        {
            List<string> columns = new List<string>();

            foreach (XPathNavigator column in parent.Select("localColumnReference"))
            {
                columns.Add(column.GetAttribute("name", ""));
            }

            return columns;
        }

        private void ProcessLocalColumnReferences(XPathNavigator current)
        {
            XPathExpression expression = XPathExpression.Compile("localColumnReference");
            expression.AddSort("@order", XmlSortOrder.Ascending, XmlCaseOrder.None, "", XmlDataType.Number);
            int i = 1;
            
            string path;
            string directionType;
            string table;
            string longColumn;
            string columnName;

            XPathNavigator column;

            foreach (XPathNavigator columnReference in current.Select(expression))
            {
                column = GetLocalColumn(columnReference);
                
                Writer.WriteStartElement("localColumnReference");

                table = columnReference.SelectSingleNode("../..").GetAttribute("databaseName", "").ToUpper();
                longColumn = column.GetAttribute("databaseName", "").ToUpper();
                path = columnReference.GetAttribute("name", "");
               
                columnName = ParsePath(path, PathLevels.ProductFamily).Replace(".", "_").ToUpper() + "." + table + "." + longColumn;
                directionType = columnReference.GetAttribute("direction", "");

                Writer.WriteAttributeString("name", columnName);
                Writer.WriteAttributeString("order", i.ToString());

                if (!string.IsNullOrWhiteSpace(directionType))
                {
                    Writer.WriteAttributeString("direction", directionType);
                }
                Writer.WriteEndElement();
                i++;
            }
        }

        /// <summary>
        /// Same numbering and FAMILY.TABLE.COLUMN form as the local variant, but the table and
        /// column come from the referenced table via GetTableName and GetForiegnColumn. The table
        /// part is written as stored, without uppercasing.
        /// </summary>
        private void ProcessForeignColumnReferences(XPathNavigator current)
        {
            XPathExpression expression = XPathExpression.Compile("foreignColumnReference");
            expression.AddSort("@order", XmlSortOrder.Ascending, XmlCaseOrder.None, "", XmlDataType.Number);
            int i = 1;
            string table;
            string columnName;
            string longcolumn;
            string path;

            foreach (XPathNavigator columnReference in current.Select(expression))
            {
                XPathNavigator column = GetForiegnColumn(columnReference);

                Writer.WriteStartElement("foreignColumnReference");

                table = GetTableName(columnReference);
                longcolumn = column.GetAttribute("databaseName", "").ToUpper();
                path = columnReference.GetAttribute("name", "");
                columnName = ParsePath(path, PathLevels.ProductFamily).Replace(".", "_").ToUpper() + "." + table + "." + longcolumn;

               
                Writer.WriteAttributeString("name", columnName);
                Writer.WriteAttributeString("order", i.ToString());
                Writer.WriteEndElement();
                i++;
            }
        }

        private void ProcessCustomCreateStatements(XPathNavigator current)
        {
            bool hasCustomCreateStatements;
            ProcessCustomCreateStatements(current, out hasCustomCreateStatements);
        }

        private void ProcessCustomCreateStatements(XPathNavigator current, out bool hasCustomCreateStatements)
        {
            XPathExpression expression = XPathExpression.Compile("customCreateStatement");
            expression.AddSort("@platform", XmlSortOrder.Ascending, XmlCaseOrder.None, "", XmlDataType.Text);

            XPathNodeIterator customCreateStatements = current.Select(expression);
            hasCustomCreateStatements = customCreateStatements.Count > 0;

            foreach (XPathNavigator customCreateStatement in customCreateStatements)
            {
                Writer.WriteStartElement("customCreateStatement");
                WriteAllAttributes(customCreateStatement);
                Writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Walks the navigator onto its attributes and leaves it positioned on the first attribute,
        /// not on the element it started from.
        /// </summary>
        private void WriteAllAttributes(XPathNavigator current)
        {
            current.MoveToFirstAttribute();
            Writer.WriteAttributeString(current.Name, current.Value);
            
            while (current.MoveToNextAttribute())
            {
                Writer.WriteAttributeString(current.Name, current.Value);
            }

            current.MoveToFirstAttribute();
        }

        private string GetTableName(XPathNavigator foreignColumnReference)
        {
            string path = foreignColumnReference.GetAttribute("name", "");
            string productFamily = ParsePath(path, PathLevels.ProductFamily);
            string table = ParsePath(path, PathLevels.Table);

            XPathNavigator productFamilyTable = foreignColumnReference.SelectSingleNode("//productFamily[@name='" + productFamily + "']/table[@name='" + table + "']");
            return productFamilyTable.GetAttribute("databaseName", "");
        }

        private XPathNavigator GetLocalColumn(XPathNavigator current)
        {
            XPathNavigator localColumn = null;
            string path = ParsePath(current.GetAttribute("name", ""), PathLevels.Column);

            localColumn = current.SelectSingleNode("../../column[@name='" + path + "']");

            if (localColumn == null)
            {
                XPathNavigator domainColumnReference = current.SelectSingleNode("../../domainColumnReference[@name='" + path + "']");
                localColumn = _domainColumns[domainColumnReference.GetAttribute("name", "")];
            }

            return localColumn;
        }

        /// <summary>
        /// Unlike GetLocalColumn, this searches the referenced table and throws a descriptive
        /// exception, with that table's XML, when neither a column nor a domainColumnReference
        /// matches.
        /// </summary>
        private XPathNavigator GetForiegnColumn(XPathNavigator current)
        {
            XPathNavigator foriegnColumn = null;

            string path = current.GetAttribute("name", "");
            string productFamily = ParsePath(path, PathLevels.ProductFamily);
            string table = ParsePath(path, PathLevels.Table);
            string column = ParsePath(path, PathLevels.Column);

            XPathNavigator productFamilyTable = current.SelectSingleNode("//productFamily[@name='" + productFamily + "']/table[@name='" + table + "']");
            foriegnColumn = productFamilyTable.SelectSingleNode("column[@name='" + column + "']");

            if (foriegnColumn == null)
            {

                XPathNavigator domainColumnReference = productFamilyTable.SelectSingleNode("domainColumnReference[@name='" + column + "']");

                if (domainColumnReference == null)
                {
                    throw new Exception("Unable to find foreign column: " + column + "\r\n\r\n" + productFamilyTable.OuterXml);
                }

                foriegnColumn = _domainColumns[domainColumnReference.GetAttribute("name", "")];
            }

            return foriegnColumn;
        }

        private void ProcessColumns(XPathNavigator navigator, Path path)
        {
            bool isEnumerationColumn;
            bool isPrimaryKeyColumn;

            foreach (XPathNavigator column in navigator.Select("column"))
            {
                isEnumerationColumn = IsEnumerationColumn(column);
                isPrimaryKeyColumn = IsPrimaryKeyColumn(column);
                ProcessColumn(column, isEnumerationColumn, path, isPrimaryKeyColumn);
            }
        }

        /// <summary>
        /// The domainColumn is found by document-wide XPath here, not through the cache, and the
        /// reference's own isNullable is passed on as an override; an empty attribute leaves the
        /// domain column's value in effect.
        /// </summary>
        private void ProcessDomainColumnReferences(XPathNavigator navigator, Path path)
        {
            bool isEnumerationColumn;
            bool isPrimaryKeyColumn;
            string name;
            string isNullable;
            
            foreach (XPathNavigator domainColumnReference in navigator.Select("domainColumnReference"))
            {
                isEnumerationColumn = IsEnumerationColumn(domainColumnReference);
                isPrimaryKeyColumn = IsPrimaryKeyColumn(domainColumnReference);
                name = domainColumnReference.GetAttribute("name","");
                isNullable = domainColumnReference.GetAttribute("isNullable", "");
                
                XPathNavigator domainColumn =  navigator.SelectSingleNode("//domainColumn[@name='" + name + "']");

                ProcessColumn(domainColumn, isEnumerationColumn, path, isPrimaryKeyColumn, isNullable);
            }
        }

        private bool IsEnumerationColumn(XPathNavigator tableColumn)
        {
            string columnName = tableColumn.GetAttribute("name", "");
            bool isEnumerationColumn = false;
            string path;

            foreach (XPathNavigator enumerationReference in tableColumn.Select("../enumerationCheckConstraint/localColumnReference"))
            {
                path = ParsePath(enumerationReference.GetAttribute("name", ""), PathLevels.Column);

                if (path == columnName)
                {
                    isEnumerationColumn = true;
                    break;
                }

            }
            return isEnumerationColumn;
        }

        /// <summary>
        /// Same matching as IsEnumerationColumn, against the table's primaryKeyConstraint
        /// references.
        /// </summary>
        private bool IsPrimaryKeyColumn(XPathNavigator tableColumn)
        {
            string columnName = tableColumn.GetAttribute("name", "");
            bool isPrimaryKeyColumn = false;
            string path;

            foreach (XPathNavigator primaryKeyReference in tableColumn.Select("../primaryKeyConstraint/localColumnReference"))
            {
                path = ParsePath(primaryKeyReference.GetAttribute("name", ""), PathLevels.Column);

                if (path == columnName)
                {
                    isPrimaryKeyColumn = true;
                    break;
                }

            }
            return isPrimaryKeyColumn;
        }

        private void ProcessColumn(XPathNavigator column, bool isEnumerationColumn, Path path, bool isPrimarykeyColumn)
        {
            ProcessColumn(column, isEnumerationColumn, path, isPrimarykeyColumn, "");
        }

        /// <summary>
        /// A LongVarCharSrch column is split in two: "NOTES" is written as NOTES typed LongVarChar,
        /// plus NOTES_SEARCH typed LongVarCharSrch with length 2000. Every other type is written
        /// once, with its attributes taken straight from the source.
        /// </summary>
        private void ProcessColumn(XPathNavigator column, bool isEnumerationColumn, Path path, bool isPrimarykeyColumn, string overrideIsNullable)
        {
            string databaseName = column.GetAttribute("databaseName", "");
            string type = column.GetAttribute("type", "");

            if (column.GetAttribute("type", "") == "LongVarCharSrch")
            {
                WriteColumn(column, path, isEnumerationColumn, isPrimarykeyColumn, databaseName, "LongVarChar", "", overrideIsNullable);
                WriteColumn(column, path, isEnumerationColumn, isPrimarykeyColumn, databaseName + "_SEARCH", "LongVarCharSrch", "2000", overrideIsNullable);
            }
            else
            {
                WriteColumn(column, path, isEnumerationColumn, isPrimarykeyColumn, "", "", "", overrideIsNullable);
            }
        }

        private void WriteColumn(XPathNavigator column, Path path, bool isEnumerationColumn, bool isPrimaryKeyColumn, string overrideDatabaseName, string overrideType, string overrideLength, string overrideIsNullable)
        {
            // Primary key columns are always written as not nullable, overriding any value from
            // the source or from a domain column reference.
            if (isPrimaryKeyColumn)
            {
                overrideIsNullable = "false";
            }
            
            Writer.WriteStartElement("column");
            WriteColumnInformation(column, path, overrideDatabaseName, overrideType, overrideLength, overrideIsNullable);
            Writer.WriteAttributeString("isEnumerationColumn", isEnumerationColumn.ToString().ToLower());
            Writer.WriteEndElement();
        }

        /// <summary>
        /// Every override beats the source attribute only when non-empty, and a source length of
        /// "0" counts as empty. The type mapping and default formatting run before the normalizers,
        /// so they see the final type.
        /// </summary>
        private void WriteColumnInformation(XPathNavigator current, Path path, string overrideDatabaseName, string overrideType, string overrideLength, string overrideIsNullable)
        {
            string length = current.GetAttribute("length", "");

            if (length == "0")
            {
                length = "";
            }

            if (overrideLength != "")
            {
                length = overrideLength;
            }

            string databaseName = current.GetAttribute("databaseName", "");

            if (overrideDatabaseName != "")
            {
                databaseName = overrideDatabaseName;
            }

            string isNullable = current.GetAttribute("isNullable", "");

            if (overrideIsNullable != "")
            {
                isNullable = overrideIsNullable;
            }

            string type = current.GetAttribute("type", "");

            if (overrideType != "")
            {
                type = overrideType;
            }

            if (Platform == Platforms.Oracle)
            {
                // On Oracle, Integer, Short and Currency, in any letter case, are all emitted as
                // Long, so the later checks for "long" apply to them too.
                if (String.Compare(type, Column.Types.Integer.ToString(), StringComparison.OrdinalIgnoreCase) == 0 ||
                    String.Compare(type, Column.Types.Short.ToString(), StringComparison.OrdinalIgnoreCase) == 0 ||
                    String.Compare(type, Column.Types.Currency.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    type = Column.Types.Long.ToString();
                }
            }

            string dataScale = current.GetAttribute("dataScale", "");
            string dataPrecision = current.GetAttribute("dataPrecision", "");

            string defaultValue = current.GetAttribute("defaultValue", "");
            defaultValue = _databaseNormalization.FormatDefaultValue(defaultValue, type);

            // Path plus the source @name, uppercased, is the key tested against
            // _foreignColumnReferences; both halves of a split LongVarCharSrch column share this
            // key.
            string columnName = (path.ToString() + "." + current.GetAttribute("name", "")).ToUpper();
            
            defaultValue = NormalizeColumnDefaultValueForForeignConstraint(columnName, type, defaultValue);
            length = NormalizeLength(type, length);
            dataScale = NormalizeColumnDefaults(type, dataScale);
            dataPrecision = NormalizeColumnDefaults(type, dataPrecision);

            Writer.WriteAttributeString("name", databaseName.ToUpper());
            Writer.WriteAttributeString("defaultValue", defaultValue);
            Writer.WriteAttributeString("type", type);
            Writer.WriteAttributeString("length", length);
            Writer.WriteAttributeString("dataScale", dataScale);
            Writer.WriteAttributeString("dataPrecision", dataPrecision);
            Writer.WriteAttributeString("isNullable", isNullable);
        }

        /// <summary>
        /// A non-empty default on a column named by any foreign-key child is replaced for integer,
        /// long, short and float8 types: "(0)" becomes "((1))" on SQL Server and "(1)" otherwise.
        /// Currency counts only on Oracle, where it was already mapped to long.
        /// </summary>
        private string NormalizeColumnDefaultValueForForeignConstraint(string columnPath, string type, string defaultValue)
        {
            type = type.ToLower();
            string newDefaultValue = defaultValue;

            if (newDefaultValue != "" && _foreignColumnReferences.Contains(columnPath))
            {
                if (type == "integer" || type == "long" || type == "short" || type == "float8")
                {
                    if (_platform == Platforms.SqlServer)
                    {
                        newDefaultValue = "((1))";
                    }
                    else
                    {
                        newDefaultValue = "(1)";
                    }
                }
            }
            return newDefaultValue;
        }

        private string NormalizeColumnDefaults(string type, string columnValue)
        {
            return NormalizeColumnDefaults(type, columnValue, "0");
        }

        /// <summary>
        /// "0" is treated as empty, and every numeric type is forced to numericDefault, so integer
        /// with scale "5" gives "0", while a type outside the list keeps "2" as "2".
        /// </summary>
        private string NormalizeColumnDefaults(string type, string columnValue, string numericDefault)
        {
            type = type.ToLower();
            
            if (columnValue == "0")
            {
                columnValue = "";
            }

            string newValue = columnValue;

            if (type == "integer" || type == "short" || type == "float8" || type == "currency" || type == "long")
            {
                newValue = numericDefault;
            }

            return newValue;
        }

        /// <summary>
        /// Lengths are cleared for numeric, timestamp and longvarchar types, so varchar "50" stays
        /// while timestamp "8" gives "". longvarcharsrch is not listed, so the 2000 set for search
        /// columns survives.
        /// </summary>
        private string NormalizeLength(string type, string columnValue)
        {
            type = type.ToLower();

            if (columnValue == "0")
            {
                columnValue = "";
            }

            string newValue = columnValue;

            if (type == "integer" || type == "short" || type == "float8" || type == "currency" || type == "timestamp" || type == "longvarchar" || type == "long")
            {
                newValue = "";
            }

            return newValue;
        }

        class DomainColumnCollection : List<XPathNavigator>
        {
            public XPathNavigator this[string name]
            {
                get
                {
                    XPathNavigator domainColumn = null;

                    foreach (XPathNavigator domainColumnNav in this)
                    {
                        if (domainColumnNav.GetAttribute("name", "") == name)
                        {
                            domainColumn = domainColumnNav;
                            break;
                        }
                    }

                    return domainColumn;
                }
            }
        }
    }     
}
