/*
 * Adapts a generic database provider to Oracle through System.Data.OracleClient. It opens an
 * OracleConnection with an Oracle transaction handler and builds insert and update commands from a
 * table schema read through a data adapter. It also writes Oracle dictionary queries and quoted
 * DDL for tables, views and columns. Paging wraps a finished SELECT in two nested queries that
 * filter on ROWNUM, and the limits travel as two named parameters added to the caller's
 * collection, so GenerateStatement must run on the same collection that later executes the SQL.
 * One OracleDialect is created lazily and held in a static field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using System.Linq;
using System.Text;
using Welririx.Core.Data.Provider.Dialect;
using Welririx.Core.Data.Provider.ORACLECLIENT.SqlBuilders;
using Welririx.Core.Data.StmtHandler.SqlBuilder;

namespace Welririx.Core.Data.Provider.ORACLECLIENT
{
    /// <summary>
    /// Marked with DBProvider. The overrides below fill in the Oracle parts of AbstractDBProvider:
    /// connection setup, command building, version mapping, dictionary queries and paged SQL.
    /// </summary>
    [DBProvider]
    public class OracleClientDBProvider : AbstractDBProvider
    {
        // Alias used to generate row ranges - please do not change.
        public const string RowNumberFieldAlias = "c__RowNumber";

        // Aliases and parameter names, used when generating paged SQL
        private const string QueryAlias = "c__PagingQuery";
        /// <summary>
        /// These parameters are replaced on each paging call, so a collection can be reused across
        /// pages.
        /// </summary>
        private const string StartRecordParameter = "@p__Start";
        /// <summary>
        /// This parameter holds startRecord plus endRecord, which is the exclusive upper bound on
        /// ROWNUM in the inner paged query.
        /// </summary>
        private const string TotalRecordsParameter = "@p__Total";

        /// <summary>
        /// This is static, so every provider instance returns the same dialect object once the
        /// Dialect getter has created it.
        /// </summary>
        private static OracleDialect _dialect;

        #region Constructor

        public OracleClientDBProvider(string sName, string sConnectionString)
            : base(sName, sConnectionString)
        {
        }

        #endregion

        #region AbstractDBProvider Overrides

        #region Initialize

        /// <summary>
        /// The connection is only constructed here, not opened. CreateBatchCommand casts Connection
        /// to OracleConnection, so it relies on the type set here.
        /// </summary>
        protected override void Initialize(string sConnectionString)
        {
            Connection = new OracleConnection(sConnectionString);
            TransactionHandler = new OracleClientTransactionHandler();
        }

        #endregion

        public override PlatformVendor PlatformVendor
        {
            get { return PlatformVendor.Oracle; }
        }

        #region SQL Command Creation Methods

        #region CreateBatchCommand

        /// <summary>
        /// Derives an INSERT for sTableName with OracleCommandBuilder and copies it onto a new
        /// OracleCommand on this provider's connection. If reading the schema fails, it returns
        /// error 31006 with the table name, and both out commands stay null.
        /// </summary>
        public override Result CreateBatchCommand(string sTableName, out IDbCommand oInsertCommand, out IDbCommand oUpdateCommand)
        {
            Result Return = Result.Success;
            string sQuery, sMessage;
            DataSet oDS = new DataSet();

            oInsertCommand = null;
            oUpdateCommand = null;
            // Only the schema is needed, so at most one row is read for OracleCommandBuilder to
            // derive the insert statement.
            sQuery = "Select * from " + sTableName + " where rownum =1";

            OracleDataAdapter oOracleDataAdapter = new OracleDataAdapter(sQuery, (OracleConnection)Connection);

            // The select command is built on its own so that it can be joined to the current
            // transaction before the adapter and builder use it.
            IDbCommand oSelectCommand = new OracleCommand(sQuery, (OracleConnection)Connection);
            // The select must join the current transaction, or Oracle rejects a command on a
            // connection that has an open transaction.
            TransactionHandler.AssociateWithCurrentTransaction(Connection, ref oSelectCommand, false, true);
            oOracleDataAdapter.SelectCommand = (OracleCommand)oSelectCommand;

            // The builder attaches itself to the adapter and derives the insert from the adapter's
            // select command when GetInsertCommand is called.
            OracleCommandBuilder oOracleCommandBuilder = new OracleCommandBuilder(oOracleDataAdapter);

            try
            {
                // With the rownum filter this loads at most one row, into a table named
                // sTableName.
                oOracleDataAdapter.Fill(oDS, sTableName);
            }
            catch (Exception e)
            {
                sMessage = " Table: " + sTableName + "; " + e.Message;
                return new Result(31006, ResultSeverity.Error, sMessage);
            }

            // The text and parameters are copied onto a fresh command. Each parameter is added
            // again with only its name, OracleType, size and source column, so other settings such
            // as Direction take their defaults.
            string holdString = oOracleCommandBuilder.GetInsertCommand().CommandText;
            oInsertCommand = new OracleCommand(holdString, (OracleConnection)Connection);
            foreach (OracleParameter oP in oOracleCommandBuilder.GetInsertCommand().Parameters)
            {
                ((OracleCommand)oInsertCommand).Parameters.Add(oP.ParameterName, oP.OracleType, oP.Size, oP.SourceColumn);
            }

            return Return;
        }

        #endregion

        #region ConstructUpdateAndInsertCommands

        /// <summary>
        /// Gets the INSERT from the connection's own provider factory builder, then writes the
        /// UPDATE by hand from the insert's parameters. With owner O, table T, primary key ID bound
        /// to parameter a and column NAME bound to b, the text becomes "UPDATE O.T SET NAME=:b
        /// WHERE ID=:a". If the fill fails, it returns error 31006 naming the owner and table.
        /// </summary>
        public override Result ConstructUpdateAndInsertCommands(string sOwner, string sTableName, IList oPKs, bool bBypassIdentityKeys, out IDbCommand oInsertCommand, out IDbCommand oUpdateCommand)
        {
            Result oRet = Result.Success;
            oInsertCommand = null;
            oUpdateCommand = null;

            // This reads the whole table only to get its schema for the command builder.
            string sQuery = "Select * from " + sOwner + "." + sTableName;

            // The connection's own client makes the adapter and builder (ODP's provider inherits this method).
            DbProviderFactory oFactory = DbProviderFactories.GetFactory((DbConnection)Connection);
            DbDataAdapter oOracleDataAdapter = oFactory.CreateDataAdapter();
            oOracleDataAdapter.SelectCommand = (DbCommand)CreateCommand(sQuery);

            DbCommandBuilder oOracleCommandBuilder = oFactory.CreateCommandBuilder();
            oOracleCommandBuilder.DataAdapter = oOracleDataAdapter;

            DataSet oDS = new DataSet();
            try
            {
                oOracleDataAdapter.Fill(oDS, sTableName);
            }
            catch (Exception e)
            {
                string sMessage = "Owner: " + sOwner + " Table: " + sTableName + "; " + e.Message;
                oRet = new Result(31006, ResultSeverity.Error, sMessage);
                return oRet;
            }

            // The builder's insert is returned as is, and its parameter list is also the source
            // for every column of the update.
            oInsertCommand = oOracleCommandBuilder.GetInsertCommand();

            string strUpdateText = "UPDATE " + sOwner + "." + sTableName + " SET ";
            string strWhereClause = " WHERE ";

            // The text is filled in only at the end, after the loop has built both clauses. The
            // connection is assigned explicitly.
            oUpdateCommand = CreateCommand(null);
            oUpdateCommand.Connection = Connection;

            // These flags record whether a clause is still empty, so that ", " and " AND " go only
            // between items and never before the first one.
            bool bTable = true;
            bool bWhere = true;

            foreach (DbParameter oInsertParam in oInsertCommand.Parameters)
            {
                bool bIsPK = false;
                //See if the column is the PK
                foreach (string sPK in oPKs)
                {
                    // The primary key match ignores case, because the Oracle dictionary uses upper
                    // case names.
                    if (sPK.ToUpper().CompareTo(oInsertParam.SourceColumn.ToUpper()) == 0)
                    {
                        bIsPK = true;
                        break;
                    }
                }

                //We'll clone the insert process and create a series of AND clauses
                if (bIsPK)
                {
                    // Primary key columns go only into WHERE. All other columns go into SET. An
                    // empty oPKs list leaves a bare " WHERE " at the end.
                    if (bWhere)
                    {
                        strWhereClause = strWhereClause + oInsertParam.SourceColumn + "=:" + oInsertParam.ParameterName;
                        bWhere = false;
                    }
                    else
                        strWhereClause = strWhereClause + " AND " + oInsertParam.SourceColumn + "=:" + oInsertParam.ParameterName;
                }
                else
                {
                    if (bTable)
                    {
                        strUpdateText = strUpdateText + oInsertParam.SourceColumn + "=:" + oInsertParam.ParameterName;
                        bTable = false;
                    }
                    else
                        strUpdateText = strUpdateText + ", " + oInsertParam.SourceColumn + "=:" + oInsertParam.ParameterName;
                }

                // Each parameter is cloned and not shared, because one parameter object cannot
                // belong to two commands' collections at once. The update keeps the insert's
                // parameter order, not the SET-then-WHERE order.
                oUpdateCommand.Parameters.Add(((ICloneable)oInsertParam).Clone());
            }

            // The SET list comes first and the WHERE clause follows it.
            oUpdateCommand.CommandText = strUpdateText + strWhereClause;
            return oRet;
        }

        #endregion

        #endregion

        #region ServerVersionMap

        /// <summary>
        /// A new dictionary is built on every read. It maps lower-case text to ServerVersion values
        /// for Oracle 9 through 12.
        /// </summary>
        protected override IDictionary<string, ServerVersion> ServerVersionMap
        {
            get
            {
                return new Dictionary<string, ServerVersion>
                       {
                           { "oracle9i", ServerVersion.Oracle9 },
                           { "oracle database 10g", ServerVersion.Oracle10 },
                           { "oracle database 11g", ServerVersion.Oracle11 },
                           { "oracle database 12c", ServerVersion.Oracle12 }
                       };
            }
        }

        #endregion ServerVersionMap

        #region Sql Dialect

        public override ProviderType DBProviderType
        {
            get { return ProviderType.OracleClient; }
        }

        /// <summary>
        /// Each builder factory is given this provider instance.
        /// </summary>
        protected override ISqlBuilderFactory CreateSqlBuilderFactory()
        {
            return new OracleSqlBuilderFactory(this);
        }

        public override Dialect.Dialect Dialect
        {
            get
            {
                // Double-checked creation of one OracleDialect that all instances share. The lock
                // is on the instance, not on the static field.
                if (_dialect == null)
                {
                    lock (this)
                    {
                        if (_dialect == null)
                        {
                            _dialect = new OracleDialect();
                        }
                    }
                }
                return _dialect;
            }
        }

        #endregion

        #region DataTable Related Methods

        #region CreateTableCountQuery

        /// <summary>
        /// A name containing a quote, such as O'X, becomes 'O''X' inside the literal, so the quote
        /// cannot end the string.
        /// </summary>
        protected override string CreateTableCountQuery(string sTableName)
        {
            // LIKE makes "_" and "%" in table names act as wildcards. Names are upper-cased to
            // match the Oracle dictionary.
            return string.Format("SELECT COUNT(*) FROM ALL_TABLES WHERE TABLE_NAME LIKE '{0}'", sTableName.ToUpper().Replace("'", "''"));
        }

        #endregion

        #region CreateTableOwnerQuery

        /// <summary>
        /// This can return more than one row when tables with the same name exist under several
        /// owners that are visible in ALL_TABLES.
        /// </summary>
        protected override string CreateTableOwnerQuery(string sTableName)
        {
            StringBuilder sBuildTabOwner = new StringBuilder();

            sBuildTabOwner.Append("SELECT OWNER FROM ALL_TABLES WHERE TABLE_NAME LIKE '");
            sBuildTabOwner.Append(sTableName.ToUpper().Replace("'", "''"));
            sBuildTabOwner.Append("'");

            return sBuildTabOwner.ToString();
        }

        /// <summary>
        /// Example: family "app.core" and table "users" give OWNER LIKE 'APP_CORE' AND TABLE_NAME
        /// LIKE 'USERS'. Because "_" is a LIKE wildcard, the owner pattern also matches any single
        /// character in that position.
        /// </summary>
        protected override string CreateTableOwnerWithFamilyQuery(string sTableName, string sFamilyName)
        {
            StringBuilder sBuildTabOwner = new StringBuilder();
            sBuildTabOwner.Append("SELECT OWNER FROM ALL_TABLES WHERE OWNER LIKE '");
            // Dots in the family name become underscores, so "a.b" looks up owner "A_B".
            sBuildTabOwner.Append(sFamilyName.ToUpper().Replace(".", "_").Replace("'", "''"));
            sBuildTabOwner.Append("' AND TABLE_NAME LIKE '");
            sBuildTabOwner.Append(sTableName.ToUpper().Replace("'", "''"));
            sBuildTabOwner.Append("'");

            return sBuildTabOwner.ToString();
        }

        #endregion

        #endregion

        /// <summary>
        /// Example: a"b becomes a""b. A null name stays null, and string.Format renders it as an
        /// empty identifier.
        /// </summary>
        private static string EscapeIdentifier(string name)
        {
            // Doubled quotes keep a name inside the quoted identifiers below. Quoted names are
            // case sensitive.
            return name == null ? null : name.Replace("\"", "\"\"");
        }

        #region DropColumn

        /// <summary>
        /// Does nothing when the column is not found. Because the names are quoted, a lower-case
        /// name only matches an object whose stored name is lower-case. The value returned by
        /// ExecuteScalarAsBool is ignored.
        /// </summary>
        public override void DropColumn(string owner, string table, string column)
        {
            if (ColumnExists(owner, table, column))
            {
                string sCommand = string.Format("ALTER TABLE \"{0}\".\"{1}\" DROP COLUMN \"{2}\"", EscapeIdentifier(owner), EscapeIdentifier(table), EscapeIdentifier(column));
                ExecuteScalarAsBool(sCommand);
            }
        }

        #endregion

        #region DropTable

        /// <summary>
        /// Same pattern as DropColumn: the TableExists check comes first, then the quoted DDL runs,
        /// and a missing table is a no-op.
        /// </summary>
        public override void DropTable(string owner, string table)
        {
            if (TableExists(owner, table))
            {
                string sCommand = string.Format("DROP TABLE \"{0}\".\"{1}\"", EscapeIdentifier(owner), EscapeIdentifier(table));
                ExecuteScalarAsBool(sCommand);
            }
        }

        #endregion

        #region DropView

        /// <summary>
        /// Same pattern for views: ViewExists is checked first, and a missing view is a no-op.
        /// </summary>
        public override void DropView(string owner, string view)
        {
            if (ViewExists(owner, view))
            {
                string sCommand = string.Format("DROP VIEW \"{0}\".\"{1}\"", EscapeIdentifier(owner), EscapeIdentifier(view));
                ExecuteScalarAsBool(sCommand);
            }
        }

        #endregion

        #region GetMinDateTime

        /// <summary>
        /// Copies each component of OracleDateTime.MinValue into a DateTime, whose Kind is
        /// Unspecified.
        /// </summary>
        public override DateTime GetMinDateTime()
        {
            OracleDateTime oMinDateTime = OracleDateTime.MinValue;
            return new DateTime(oMinDateTime.Year, oMinDateTime.Month, oMinDateTime.Day, oMinDateTime.Hour,
                                oMinDateTime.Minute, oMinDateTime.Second, oMinDateTime.Millisecond);
        }

        #endregion

        #region GenerateSingleSql

        /// <summary>
        /// Parts are joined with single spaces, and empty or null parts leave extra spaces. The
        /// where and exclude-null parts are joined only by a space, so the second must carry its
        /// own AND when both are set. Example: "SELECT A", "FROM T" and where "X=1", with all else
        /// empty, give "SELECT A FROM T  WHERE X=1" followed by trailing spaces.
        /// </summary>
        private static string GenerateSingleSql(string fieldClause, string fromClause, string joinClause,
            string whereValueClause, string excludeNullRecClause, string orderByClause, string groupByClause,
            string havingClause, bool includeOrderBy)
        {
            // Despite its name, true means no WHERE keyword is needed, because both conditions are
            // empty.
            var includeWhere = string.IsNullOrEmpty(whereValueClause) && string.IsNullOrEmpty(excludeNullRecClause);
            return string.Join(" ", new[]
            {
                fieldClause,
                fromClause,
                joinClause,
                (includeWhere) ? string.Empty : "WHERE",
                whereValueClause,
                excludeNullRecClause,
                groupByClause ?? string.Empty,
                string.IsNullOrEmpty(havingClause) ? string.Empty : "HAVING",
                havingClause ?? string.Empty,
                (includeOrderBy) ? orderByClause : ""
            });
        }

        #endregion

        #region GenerateStatement

        /// <summary>
        /// When endRecord is 0 or less, originalSql is returned unchanged and the parameter
        /// collection is not touched.
        /// </summary>
        public override string GenerateStatement(CDBSchema schema, string originalSql, 
            string orderBy, bool distinctOrUnion, int startRecord, int endRecord, bool includeOrder, 
            ref DBParameterCollection parameters)
        {
            if (IsPagingSupported && endRecord > 0)
            {
                if (startRecord == 0)
                {
                    // ROWNUM starts at 1, so a start of 0 is treated as the first row.
                    startRecord = 1;
                }
                // The parameter indexer returns null for a missing name, so both removals are
                // skipped the first time a collection is paged.
                DBParameter startParameter = parameters[StartRecordParameter];
                if (startParameter != null)
                {
                    parameters.Remove(startParameter);
                }
                DBParameter totalParameter = parameters[TotalRecordsParameter];
                if (totalParameter != null)
                {
                    parameters.Remove(totalParameter);
                }
                // The inner filter is ROWNUM < start+end. With start 11 and end 10 that is < 21,
                // and the outer ROWNUM >= 11 keeps rows 11 to 20. This means endRecord is a count
                // of rows.
                parameters.Add(new DBParameter(TotalRecordsParameter, startRecord + endRecord));
                parameters.Add(new DBParameter(StartRecordParameter, startRecord));
                string pagedClause = GeneratePagingStatement(originalSql, orderBy, startRecord, endRecord);
                return pagedClause;
            }
            
            return originalSql;
        }

        /// <summary>
        /// Builds the flat SQL, then hands it to the overload above. With endRecord 0 the ORDER BY
        /// stays in the SQL and it comes back unpaged.
        /// </summary>
        public override string GenerateStatement(CDBSchema schema, string fieldClause, string fromClause,
            string joinClause, string whereValueClause, string excludeNullRecClause, string orderByClause,
            string groupByClause, string havingClause, bool distinct, int startRecord,
            int endRecord, bool includeOrder, ref DBParameterCollection parameters)
        {
            // For a paged query the ORDER BY is left out of the inner SQL, because
            // GeneratePagingStatement adds it again.
            bool includeOrderByClause = endRecord == 0;

            var singleStatement = GenerateSingleSql(fieldClause, fromClause,
                joinClause, whereValueClause, excludeNullRecClause, orderByClause, groupByClause,
                havingClause, includeOrderByClause);
            return GenerateStatement(schema, singleStatement, orderByClause, distinct, startRecord, endRecord, includeOrder,
                ref parameters);
        }

        private string GeneratePagingStatement(string sqlToPage, string orderBy, int startRecord, int endRecord)
        {
            var sqlBuilder = new[]
            {
                "SELECT * FROM ( SELECT", 
                QueryAlias, 
                ".*, ROWNUM", 
                RowNumberFieldAlias, 
                "FROM (", 
                sqlToPage, 
                string.IsNullOrEmpty(orderBy) ? string.Empty : "ORDER BY", 
                (orderBy ?? string.Empty).ToUpper().Replace("ORDER BY", string.Empty), 
                " )", 
                QueryAlias, 
                "WHERE ROWNUM", 
                "<", 
                TotalRecordsParameter, 
                ") WHERE", 
                RowNumberFieldAlias, 
                ">=", 
                StartRecordParameter
            };
            var sql = string.Join(" ", sqlBuilder);

            return sql;
        }

        /// <summary>
        /// Because this is always true, GenerateStatement pages whenever endRecord is greater than
        /// zero.
        /// </summary>
        public override bool IsPagingSupported
        {
            get { return true; }
        }

        #endregion

        /// <summary>
        /// COALESCE returns '50' when the parameter row exists but its value is null.
        /// ExecuteScalarAsInt then converts the text to an int.
        /// </summary>
        public override int GetForiegnKeyLimit()
        {
            // Reading V$PARAMETER needs privilege on that view. The limit is the server
            // open_cursors setting.
            return ExecuteScalarAsInt("Select COALESCE( value, '50' ) From V$PARAMETER Where name = 'open_cursors'");
        }

        #endregion AbstractDBProvider Overrides
    }
}
