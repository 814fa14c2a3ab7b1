using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using Welririx.Core.Data.Engine;

namespace Welririx.Core.Data.Provider.ORACLECLIENT
{
    /// <summary>
    /// Engine for the Oracle client. It pages with ROWNUM, reads stored procedure results through
    /// an output cursor, and returns inserted keys through OUT parameters.
    /// </summary>
    [DataEngine]
    public class OracleClientDataEngine : AbstractDataEngine
    {

        /// <summary>
        /// Output cursor parameter that BeforeExecuteReader adds to stored procedure calls that
        /// lack it. A procedure run through a reader must declare a ref cursor OUT parameter with
        /// this name.
        /// </summary>
        public const string DefaultParameterNameForReturnCursor = "p_returncur";

        public OracleClientDataEngine(CDBProvider oProvider)
            : base(oProvider)
        {
            m_oAdapter = new OracleDataAdapter();
            // Oracle supplies keys from sequences and not from identity columns, which is why the
            // identity insert statements are empty.
            DatabaseSupportsSequences = true;
        }

        #region IDataEngine Members

        public override IDataEngine Create(ref CDBProvider provider)
        {
            return new OracleClientDataEngine(provider);
        }

        #region GetSequenceVal

        [Obsolete("This method will be removed in subsequent versions.  Please use InsertAndReturnKey.")]
        public override Result GetSequenceVal(string sSequence, out string sKeyVal)
        {
            sKeyVal = null;
            Result Return;

            try
            {
                // The sequence name is put into the SQL text as given, so it must be a valid
                // Oracle identifier and must not come from user input.
                DBStmtAndAll oDBStmt = new DBStmtAndAll(string.Format("SELECT {0}.NEXTVAL FROM DUAL", sSequence));
                object oKeyVal;

                Return = ExecuteScalar(oDBStmt, out oKeyVal);

                if (Return.IsSuccess)
                {
                    // oKeyVal is used only when ExecuteScalar succeeds. A null scalar on success
                    // would throw here, and the catch below would turn that into result 6009.
                    sKeyVal = oKeyVal.ToString();
                }
            }
            catch (Exception ex)
            {
                Return = new Result(6009, ResultSeverity.Error, "Unable to get sequence value", ex);
            }

            return Return;
        }

        #endregion

        #region Fill

        public override Result Fill(ref DataSet oDataSet, string sTableName, int start, int max)
        {
            var result = Result.Success;
            
            try
            {
                //if we don't have a SelectCommand at this point, we can't continue
                if (m_oAdapter.SelectCommand == null || string.IsNullOrEmpty(m_oAdapter.SelectCommand.CommandText))
                {
                    // The error is recorded in the result and not thrown, so the fill below is
                    // skipped and the caller gets an error Result.
                    result += new Result(0, ResultSeverity.Error, "The select command has not been set in DataEngine.Fill");
                }

                if (result.IsSuccess)
                {
                    var start2 = DateTime.Now;
                    m_oAdapter.SelectCommand.CommandTimeout = Provider.CommandTimeout;
                    m_oAdapter.Fill(oDataSet);
                    ServerApplication.LogQuery(ToString(), m_oAdapter.SelectCommand.CommandText, m_oAdapter.SelectCommand.Parameters, start2, DateTime.Now);
                    if (oDataSet.Tables.Count > 0)
                    {
                        var dataTable = oDataSet.Tables[0];
                        dataTable.TableName = sTableName;
                        // c__RowNumber is the ROWNUM alias that paged SQL adds. It is removed so
                        // that callers see only their own columns, and AcceptChanges is called
                        // afterwards so the removal does not leave pending changes.
                        if (dataTable.Columns.Contains("c__RowNumber"))
                        {
                            dataTable.Columns.Remove("c__RowNumber");
                        }
                        dataTable.AcceptChanges();
                    }
                    // A table renamed to sTableName with zero rows gives NoDataFound. An empty
                    // data set also gives NoDataFound.
                    if (result.IsSuccess && (oDataSet.Tables.Count == 0 || (oDataSet.Tables.Contains(sTableName) && oDataSet.Tables[sTableName].Rows.Count == 0)))
                    {
                        result = Result.NoDataFound;
                    }
                }
            }
            catch (Exception ex)
            {
                // If SelectCommand is null this line throws a NullReferenceException from inside
                // the catch. The null check above returns before Fill is reached, so that path
                // stays out of this block.
                result = ConvertDatabaseExceptionToResult(m_oAdapter.SelectCommand.CommandText, ex);
            }
            
            return result;
        }

        #endregion

        #region ADONETUpdateChild

        protected override Result ADONETUpdateChild(ref DataSet oDataSet, string sTableName, int batchsize)
        {
            Result result = Result.Success;
            OracleDataAdapter oOracleDataAdapter = null;
            try
            {
                oOracleDataAdapter = (OracleDataAdapter)m_oAdapter;

                //Bugfix for Oracle 12c with .NET 4.0 - 12c changed insert/update/delete behavior CER101931
                if (oOracleDataAdapter.UpdateCommand != null)
                {
                    // With UpdatedRowSource set to None, the adapter does not try to copy output
                    // values or returned rows back into the DataRow after each insert, update or
                    // delete.
                    oOracleDataAdapter.UpdateCommand.UpdatedRowSource = UpdateRowSource.None;
                }

                if (oOracleDataAdapter.InsertCommand != null)
                {
                    oOracleDataAdapter.InsertCommand.UpdatedRowSource = UpdateRowSource.None;
                }

                if (oOracleDataAdapter.DeleteCommand != null)
                {
                    oOracleDataAdapter.DeleteCommand.UpdatedRowSource = UpdateRowSource.None;
                }
                
                oOracleDataAdapter.UpdateBatchSize = batchsize;
                oOracleDataAdapter.Update(oDataSet, sTableName);
            }
            catch (Exception)
            {
                //in some cases errors are being thrown when using batch sizes larger than 100 for exceeding communications packet size
                //so retry with a batchsize of 100
                try
                {
                    // Rows that the first attempt already saved have been accepted by the adapter,
                    // so this retry only sends rows that still have pending changes.
                    oOracleDataAdapter.UpdateBatchSize = 100;
                    oOracleDataAdapter.Update(oDataSet, sTableName);
                    result = Result.Success;
                }
                catch (Exception)
                {
                    try
                    {
                        // A batch size of 1 sends one statement per row. This is the last retry,
                        // and its exception becomes the Result.
                        oOracleDataAdapter.UpdateBatchSize = 1;
                        oOracleDataAdapter.Update(oDataSet, sTableName);
                        result = Result.Success;
                    }
                    catch (Exception ex)
                    {
                        result = ConvertDatabaseExceptionToResult(ex);
                    }
                }
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Returns the identifier for the object you inserted.
        /// </summary>
        /// <remarks>
        /// Use InsertAndReturnKeys and provide the name of our OUT parameter that results from an Insert stored procedure
        /// as a value for identityColumn.
        /// </remarks>
        /// <param name="statement">The insert statement object including the desired OUT parameter to return inserted identifiers.</param>
        /// <param name="ignoreErrors">Not used by this engine.</param>
        /// <param name="identityColumn">The name of the OUT parameter from the insert statement.</param>
        /// <param name="key">As an OUT parameter, the list of identifiers of the inserted object.</param>
        /// <param name="rowsAffected">As an out parameter, the returned rows affected.</param>
        /// <returns>The result of executing the statement.</returns>
        public override Result InsertAndReturnKey(DBStmtAndAll statement, string identityColumn, bool ignoreErrors, out IEnumerable<object> key, out int rowsAffected)
        {
            // -1 is the key reported when the statement fails or the named parameter is missing.
            key = new object[] { -1 };

            var result = ExecuteAndDontRetain(statement, out rowsAffected);
            if (result.IsSuccess)
            {
                // controller (legacy) does oracleparameter.Value.ToString(). that will not work with collections for
                // oracle returned values because they return ArrayBinder.
                var dbparameter = statement.Parameters.SingleOrDefault(x => x.ParameterName == identityColumn);
                if (dbparameter != null)
                {
                    // With array binding the OUT value comes back as an array with one key for
                    // each row. Each element is converted on its own.
                    var arr = dbparameter.Value as Array;
                    if (arr != null)
                    {
                        key = arr.Cast<object>().Select(x => Provider.GetTypeValue<object>(x)).ToArray();
                    }
                    else
                    {
                        key = new[] { Provider.GetTypeValue<object>(dbparameter.Value) };
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the identifier for the object you inserted.
        /// </summary>
        /// <remarks>
        /// Use InsertAndReturnKeys and provide the name of our OUT parameter that results from an Insert stored procedure
        /// as a value for identityColumn.
        /// </remarks>
        /// <param name="statement">The insert statement object including the desired OUT parameter to return inserted identifiers.</param>
        /// <param name="ignoreErrors">Not used by this engine.</param>
        /// <param name="identityColumn">The name of the OUT parameter from the insert statement.</param>
        /// <param name="key">As an OUT parameter, the list of identifiers (4-byte signed int) of the inserted object.</param>
        /// <param name="rowsAffected">As an out parameter, the returned rows affected.</param>
        /// <returns>The result of executing the statement.</returns>
        public override Result InsertAndReturnKey(DBStmtAndAll statement, string identityColumn, bool ignoreErrors, out IEnumerable<int> key, out int rowsAffected)
        {
            IEnumerable<object> keyObj;
            var result = InsertAndReturnKey(statement, identityColumn, ignoreErrors, out keyObj, out rowsAffected);

            // The conversion is deferred. Provider.GetInt runs only when the caller enumerates the
            // keys.
            key = keyObj.Select(i => Provider.GetInt(i));

            return result;
        }

        protected override void BeforeExecuteReader(IDbCommand command)
        {
            if (command.CommandType == CommandType.StoredProcedure && !command.Parameters.Contains(DefaultParameterNameForReturnCursor))
            {
                // Oracle procedures return result sets only through a ref cursor OUT parameter, so
                // the reader needs this parameter to read rows.
                var returnCursorParameter = (OracleParameter)command.CreateParameter();
                returnCursorParameter.ParameterName = DefaultParameterNameForReturnCursor;
                returnCursorParameter.Direction = ParameterDirection.Output;
                returnCursorParameter.OracleType = OracleType.Cursor;
                command.Parameters.Add(returnCursorParameter);
            }
            base.BeforeExecuteReader(command);
        }

        public override Result AddParameters(IDbCommand oOracleCommand, DBStmtAndAll oRepCollection)
        {
            Result oRet = Result.Success;

            foreach (DBParameter oParam in oRepCollection.m_oParams)
            {
                //don't process "skipped" DBParameters
                if (oParam.iOrder >= 0)
                {
                    OracleParameter oNewParam = (((OracleCommand)oOracleCommand).Parameters.Add(oParam.ParameterName, oParam.Value));

                    //take the "@" off the parameter name
                    RenameParameter(oOracleCommand, oNewParam, oParam);

                    if (oParam.Value != null && oParam.Value.GetType() == typeof(string))
                    {
                        int iSize = oParam.Value.ToString().Length;
                        if (iSize == 0)
                        {
                            // An empty string gets Size 1, because a zero size on a string
                            // parameter would mean no size at all. A value of "abc" gets Size 3.
                            oNewParam.Size = 1;
                        }
                        else
                        {
                            oNewParam.Size = oParam.Value.ToString().Length;
                        }
                    }

                    if (oParam.UserSetAttributes[DBParameter.DBTYPE])
                    {
                        // This check comes after the length sizing above, so a string longer than
                        // 2000 characters is bound as an NClob in place of the DbType that was
                        // asked for.
                        if (oNewParam.Size > 2000)
                        {
                            //values longer than 2000 characters are passed as an NClob
                            oNewParam.OracleType = OracleType.NClob;
                        }
                        else
                        {
                            oNewParam.DbType = oParam.DbType;
                        }
                    }

                    //if the type of this DB Parameter is binary, we're going to assume we're dealing with a BLOB parameter
                    if (oParam.DbType == DbType.Binary)
                    {
                        // Binary always binds as a Blob, even when the caller set a DbType.
                        oNewParam.OracleType = OracleType.Blob;
                    }

                    if (oParam.UserSetAttributes[DBParameter.DIRECTION])
                    {
                        oNewParam.Direction = oParam.Direction;
                    }

                    if (oParam.UserSetAttributes[DBParameter.ISNULLABLE])
                    {
                        oNewParam.IsNullable = oParam.IsNullable;
                    }

                    if (oParam.UserSetAttributes[DBParameter.SOURCECOLUMN])
                    {
                        oNewParam.SourceColumn = oParam.SourceColumn;
                    }

                    if (oParam.UserSetAttributes[DBParameter.SOURCEVERSION])
                    {
                        oNewParam.SourceVersion = oParam.SourceVersion;
                    }

                    if (oParam.UserSetAttributes[DBParameter.SIZE])
                    {
                        // An explicit Size is applied last and overrides the size taken from the
                        // string length.
                        oNewParam.Size = oParam.Size;
                    }
                }
            }
            return oRet;
        }

        #region private methods

        #region GetDatabaseExceptionResult

        protected override Result GetDatabaseExceptionResult(string messageToPrepend, string commandText, Exception exception)
        {
            Result result = null;

            var oracleException = exception as OracleException;
            var message = messageToPrepend + " CommandText: " + commandText;

            if (oracleException != null)
            {
                switch (oracleException.Code)
                {
                    // ORA-00001 is mapped to 6011. Any other Oracle code returns null, so the base
                    // handling applies.
                    case 1: //Unique Constraint
                        result = new Result(6011, ResultSeverity.Error, message, exception);
                        break;
                    // ORA-02292 is a child record found while deleting a parent.
                    case 2292: //foreign key constraint
                        result = new Result(6012, ResultSeverity.Error, message, exception);
                        break;
                }
            }

            return result;
        }

        #endregion

        #region Get_SetIdentityStmts

        protected override Result Get_SetIdentityStmts(string sOwner, string sTableName, out string sIdentityInsertOn, out string sIdentityInsertOff)
        {
            sIdentityInsertOn = "";
            sIdentityInsertOff = "";
            return Result.Success;
        }

        #endregion

        #region GetDefaultTableName

        protected override string GetDefaultTableName()
        {
            return "Table";
        }

        #endregion

        #region RenameParameter

        protected virtual void RenameParameter(IDbCommand command, IDataParameter oracleParameter, DBParameter dbParameter)
        {
            var hasAlreadyHasPrefix = Provider.Dialect.IsParameterPrefixed(dbParameter.ParameterName);
            // Example: "@id" or "id" both become the bound name "id". The "@id" in the SQL text is
            // replaced with the dialect form of "id".
            var newParameterName = hasAlreadyHasPrefix ? dbParameter.ParameterName.Substring(1) : dbParameter.ParameterName;
            var oldParameterName = hasAlreadyHasPrefix ? dbParameter.ParameterName : "@" + dbParameter.ParameterName;
            var createdParameterName = Provider.Dialect.CreateParameterName(newParameterName);

            // This is a plain text replace, so "@id" also matches inside "@id2". Parameter names
            // must not be prefixes of one another.
            command.CommandText = command.CommandText.Replace(oldParameterName, createdParameterName);
            oracleParameter.ParameterName = newParameterName;
        }

        #endregion

        #endregion Oracle-Specific Methods.

        #endregion
    }
}
