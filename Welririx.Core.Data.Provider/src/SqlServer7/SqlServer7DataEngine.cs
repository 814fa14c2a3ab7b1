using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using Welririx.Core.Data.Engine;

namespace Welririx.Core.Data.Provider.SqlServer7
{
    /// <summary>
    /// SqlServer Data Engine. Made public to allow the option of defining a named DataEngine in configuration.
    /// </summary>
    [DataEngine]
    public sealed class SqlServer7DataEngine : AbstractDataEngine
    {
        /// <summary>SqlConnection for this instance.</summary>
        private SqlConnection m_Connection;
        /// <summary>SqlCommand for this instance.</summary>
        private SqlCommand m_Command;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="oProvider"></param>
        public SqlServer7DataEngine(CDBProvider oProvider)
            : base(oProvider)
        {
            m_oAdapter = new SqlDataAdapter();
            DatabaseUsesIdentities = true;
        }

        /// <summary>
        /// Creates an IDataEngine for the MsSQL FM provider.
        /// </summary>
        /// <param name="oProvider"></param>
        /// <returns></returns>
        public override IDataEngine Create(ref CDBProvider oProvider)
        {
            return new SqlServer7DataEngine(oProvider);
        }

        /// <summary>
        /// Reads records into the DataSet oDataSet and names the DataTable sTableName
        /// </summary>
        /// <param name="oDataSet"></param>
        /// <param name="sTableName"></param>
        /// <param name="start"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public override Result Fill(ref DataSet oDataSet, string sTableName, int start, int max)
        {
            var oResult = Result.Success;
            try
            {
                if (m_oAdapter.SelectCommand == null || string.IsNullOrEmpty(m_oAdapter.SelectCommand.CommandText))
                {
                    oResult += new Result(0L, ResultSeverity.Severe, "The select command has not been set in DataEngine.Fill");
                }
                if (oResult.IsSuccess)
                {
                    var logStart = DateTime.Now;
                    //_First Row = 1 if start == 1 then use 0 because Ado.net reader does not start at 1
                    if (start == 1)
                    {
                        // A start of 1 means the first row, but SqlDataAdapter.Fill counts records
                        // from 0, so 1 becomes 0; any other start value is passed to Fill
                        // unchanged.
                        start = 0;
                    }

                    // Pass the autotimout down and then try to issue the commands.
                    m_oAdapter.SelectCommand.CommandTimeout = Provider.CommandTimeout;
                    ((SqlDataAdapter)m_oAdapter).Fill(oDataSet, start, max, sTableName);
                    // Logging happens only after Fill returns; a query that throws goes to the
                    // catch block and is not logged here.
                    ServerApplication.LogQuery(ToString(), m_oAdapter.SelectCommand.CommandText, m_oAdapter.SelectCommand.Parameters, logStart, DateTime.Now);
                    if (oDataSet.Tables.Count > 0)
                    {
                        // Only the first table is renamed and cleaned, so a select returning
                        // several result sets leaves the others as Fill named them.
                        var table = oDataSet.Tables[0];
                        table.TableName = sTableName;
                        if (table.Columns.Contains("__RowNumber"))
                        {
                            // The helper row number column, when present, is removed so callers
                            // only see real data columns.
                            table.Columns.Remove("__RowNumber");
                        }
                        //Once this recordset is being returned manually call accept changes on it so that the retrun to servicemap doesn't have the "D" key in its 
                        //change table because then once the form or servicemap acceptchanges is called back on the client (server?) side the dataset will loose
                        //the deleted rows it previously received during the query (therfore we don't know which row to delete in the database during an update call
                        table.AcceptChanges();
                    }
                    if (oResult.IsSuccess)
                    {
                        // An empty result is reported as NoDataFound instead of Success, whether
                        // no table came back or the named table has zero rows.
                        if ((oDataSet.Tables.Count == 0) || (oDataSet.Tables.Contains(sTableName) && (oDataSet.Tables[sTableName].Rows.Count == 0)))
                        {
                            oResult = Result.NoDataFound;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // SelectCommand is read again here, so the check for a missing select command
                // above does not cover this path if SelectCommand itself was null.
                oResult = ConvertDatabaseExceptionToResult(m_oAdapter.SelectCommand.CommandText, ex);
            }
            return oResult;
        }

        /// <summary>
        /// Sends changes in the input DataSet to the database.
        /// </summary>
        /// <param name="oDataSet"></param>
        /// <param name="sTableName"></param>
        /// <param name="batchsize"></param>
        /// <returns></returns>
        protected override Result ADONETUpdateChild(ref DataSet oDataSet, string sTableName, int batchsize)
        {
            var oResult = Result.Success;
            try
            {
                var adapter = (SqlDataAdapter)m_oAdapter;
                // Make sure that the right commands are being used through.
                if (adapter.UpdateCommand != null)
                {
                    // UpdateRowSource.None stops the adapter from writing output parameters or
                    // returned rows back into the DataRow after each command, which batching also
                    // needs.
                    adapter.UpdateCommand.UpdatedRowSource = UpdateRowSource.None;
                }
                if (adapter.InsertCommand != null)
                {
                    adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.None;
                }
                if (adapter.DeleteCommand != null)
                {
                    adapter.DeleteCommand.UpdatedRowSource = UpdateRowSource.None;
                }
                // The batch size is passed through; in ADO.NET, 1 turns batching off and 0 uses
                // the largest batch the server allows.
                adapter.UpdateBatchSize = batchsize;
                adapter.Update(oDataSet, sTableName);
            }
            catch (Exception ex)
            {
                oResult = ConvertDatabaseExceptionToResult(ex);
            }
            return oResult;
        }

        /// <summary>
        /// Executes insert statement, returns the primary identity key and rows affected.
        /// </summary>
        /// <param name="statement"></param>
        /// <param name="identityColumn"></param>
        /// <param name="ignoreErrors"></param>
        /// <param name="key"></param>
        /// <param name="rowsAffected"></param>
        /// <returns></returns>
        public override Result InsertAndReturnKey(DBStmtAndAll statement, string identityColumn, bool ignoreErrors, out IEnumerable<int> key, out int rowsAffected)
        {
            IEnumerable<object> objKeys;
            var result = InsertAndReturnKey(statement, identityColumn, ignoreErrors, out objKeys, out rowsAffected);
            // The query is deferred, so Provider.GetInt runs on each key only when the caller
            // enumerates it.
            key = from object i in objKeys select Provider.GetInt(i);

            return result;
        }

        /// <summary>
        /// Executes insert statement, returns the primary identity key and rows affected.
        /// </summary>
        /// <param name="statement"></param>
        /// <param name="identityColumn"></param>
        /// <param name="ignoreErrors"></param>
        /// <param name="key"></param>
        /// <param name="rowsAffected"></param>
        /// <returns></returns>
        // ReSharper disable once RedundantNameQualifier
        public override Result InsertAndReturnKey(Data.DBStmtAndAll statement, string identityColumn, bool ignoreErrors, out IEnumerable<object> key, out int rowsAffected)
        {
            // Callers get -1 as the key when the insert fails or the scalar is null, for example
            // when no SCOPE_IDENTITY select was appended.
            key = new object[] { -1 };
            rowsAffected = 0;
            object oKey;
            var result = ExecuteScalar(statement, out oKey);
            if (result.IsSuccess)
            {
                // One row is assumed on success, since ExecuteScalar does not report rows
                // affected.
                rowsAffected = 1;
                if (oKey != null)
                {
                    key = new[] { Provider.GetTypeValue<object>(oKey) };
                }
            }

            return result;
        }

        /// <summary>
        /// Adds database parameters to the command.
        /// </summary>
        /// <param name="oSqlCommand"></param>
        /// <param name="oStmtPlus"></param>
        /// <returns></returns>
        public override Result AddParameters(IDbCommand oSqlCommand, DBStmtAndAll oStmtPlus)
        {
            var result = Result.Success;
            DbType ltype;
            string parametername;
            SqlParameter parameter;
            foreach (var currentParameter in oStmtPlus.m_oParams)
            {
                // For a statement passed as @SQLStatement, stored parameters with a user-set
                // DbType are written into its text as literals before the command is built.
                if (currentParameter.ParameterName == "@SQLStatement")
                {
                    // Query all options to put certain parameters into the query manually because the MS SQL Server ODBC provider doesn't handle sp_executesql well
                    foreach (var cp in oStmtPlus.m_oParams)
                    {
                        if (cp.Destination == DBParameter.ParameterDestination.Stored && cp.UserSetAttributes[DBParameter.DBTYPE])
                        {
                            ltype = cp.DbType;
                            if
                                (
                                ltype == System.Data.DbType.String ||
                                ltype == System.Data.DbType.AnsiString ||
                                ltype == System.Data.DbType.StringFixedLength ||
                                ltype == System.Data.DbType.AnsiStringFixedLength ||
                                ltype == System.Data.DbType.Time ||
                                ltype == System.Data.DbType.Date ||
                                ltype == System.Data.DbType.DateTime
                                )
                            {
                                // String and date types are quoted with embedded single quotes
                                // doubled, so O'Brien becomes 'O''Brien'.
                                currentParameter.Value = currentParameter.Value.ToString().Replace(cp.ParameterName, QuoteStringLiteral(cp.Value));
                            }
                            else // Handle it as some sort of number
                            {
                                // Numeric values are written in invariant culture, so 1.5 stays
                                // 1.5 and never becomes 1,5.
                                currentParameter.Value = currentParameter.Value.ToString().Replace(cp.ParameterName, FormatNumericLiteral(cp.Value));
                            }
                        }
                    }
                }

                // A parameter is bound only when its destination crosses the statement type:
                // stored ones for plain SQL, SQL ones for stored procedures.
                if (
                    (oStmtPlus.m_dbStatementType == DBStatementType.SQLStatement && currentParameter.Destination == DBParameter.ParameterDestination.Stored) ||
                    (currentParameter.Destination == DBParameter.ParameterDestination.SQL && oStmtPlus.m_dbStatementType == DBStatementType.StoredProcedure)
                    )
                {
                    // The dialect's prefix is stripped from names like @Id before AddWithValue.
                    parametername = Provider.Dialect.IsParameterPrefixed(currentParameter.ParameterName) ? currentParameter.ParameterName.Substring(1) : currentParameter.ParameterName;
                    parameter = ((SqlCommand)oSqlCommand).Parameters.AddWithValue(parametername, currentParameter.Value);
                    // Only attributes the caller set explicitly override what AddWithValue
                    // inferred from the value.
                    if (currentParameter.UserSetAttributes[DBParameter.DBTYPE])
                    {
                        parameter.DbType = currentParameter.DbType;
                    }
                    if (currentParameter.UserSetAttributes[DBParameter.DIRECTION])
                    {
                        parameter.Direction = currentParameter.Direction;
                    }
                    if (currentParameter.UserSetAttributes[DBParameter.ISNULLABLE])
                    {
                        parameter.IsNullable = currentParameter.IsNullable;
                    }
                    if (currentParameter.UserSetAttributes[DBParameter.SOURCECOLUMN])
                    {
                        parameter.SourceColumn = currentParameter.SourceColumn;
                    }
                    if (currentParameter.UserSetAttributes[DBParameter.SOURCEVERSION])
                    {
                        parameter.SourceVersion = currentParameter.SourceVersion;
                    }
                    if (currentParameter.UserSetAttributes[DBParameter.SIZE])
                    {
                        parameter.Size = currentParameter.Size;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the value as a quoted SQL string literal.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string QuoteStringLiteral(object value)
        {
            return $"'{value?.ToString().Replace("'", "''")}'";
        }

        /// <summary>
        /// Returns the value as an unquoted SQL number when it is numeric, otherwise as a quoted string literal.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string FormatNumericLiteral(object value)
        {
            switch (Convert.GetTypeCode(value))
            {
                case TypeCode.Empty:
                case TypeCode.DBNull:
                    // Null and DBNull turn into the SQL NULL keyword, so the placeholder is
                    // replaced by NULL.
                    return "NULL";
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
                default:
                    // Any other type, such as bool or Guid, is quoted as a string literal.
                    return QuoteStringLiteral(value);
            }
        }

        /// <summary>
        /// Gets the exception capable of being thrown as an exception result for Transferring to the other end of the application.
        /// </summary>
        /// <param name="messageToPrepend"></param>
        /// <param name="commandText"></param>
        /// <param name="exception"></param>
        /// <returns></returns>
        protected override Result GetDatabaseExceptionResult(string messageToPrepend, string commandText, Exception exception)
        {
            Result retVal = null;
            var sqlEx = exception as SqlException;
            var message = messageToPrepend + " CommandText: " + commandText;
            if (sqlEx != null)
            {
                // Only these SQL Server error numbers are mapped; any other error, or a
                // non-SqlException, gives null.
                switch (sqlEx.Number)
                {
                    // 2601 and 2627 are duplicate key errors from a unique index and from a unique
                    // or primary key constraint.
                    case 2601:
                    case 2627:
                        retVal = new Result(6011L, ResultSeverity.Severe, message, exception);
                        break;

                    // 547 is a constraint failure, such as a foreign key violation.
                    case 547:
                        retVal = new Result(6012L, ResultSeverity.Severe, message, exception);
                        break;

                    // 1205 means this session was chosen as the deadlock victim and its
                    // transaction was rolled back.
                    case 1205:
                        retVal = new Result(6018L, ResultSeverity.Severe, message, exception);
                        // We want to reset this connection's transaction variable to assume a disabled outer transaction.
                        Provider.ResetTransaction();
                        break;

                    case 8621:
                        retVal = new Result(6019L, ResultSeverity.Severe, message, exception);
                        break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// SQL Server specific.
        /// </summary>
        /// <param name="sOwner"></param>
        /// <param name="sTableName"></param>
        /// <param name="sIdentityInsertOn"></param>
        /// <param name="sIdentityInsertOff"></param>
        /// <returns></returns>
        protected override Result Get_SetIdentityStmts(string sOwner, string sTableName, out string sIdentityInsertOn, out string sIdentityInsertOff)
        {
            // The ON and OFF pieces are meant to wrap an insert as ON + insert + OFF; OFF starts
            // with a semicolon to end the insert before it.
            sIdentityInsertOn = "SET IDENTITY_INSERT " + sOwner + "." + sTableName + " ON;";
            sIdentityInsertOff = ";SET IDENTITY_INSERT " + sOwner + "." + sTableName + " OFF";
            return Result.Success;
        }

        /// <summary>
        /// Returns the default table name.
        /// </summary>
        /// <returns></returns>
        protected override string GetDefaultTableName()
        {
            return "Table";
        }
    }
}
