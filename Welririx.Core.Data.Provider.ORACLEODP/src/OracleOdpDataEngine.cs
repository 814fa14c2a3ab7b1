/*
 * Data engine for the ODP.NET provider that adds Oracle behavior on top of the OracleClient
 * engine. Parameters are copied from DBStmtAndAll into OracleParameters, and array values are
 * bound through ArrayBindCount. Inserts that carry multi-row arrays run under a savepoint and fall
 * back to per-row statements when the array insert fails with one specific result code. Oracle
 * exceptions become one Result per OracleError, and dataset updates retry with smaller batches.
 * All of this relies on m_oAdapter being the OracleOdpDataAdapter that the constructor sets.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;

using Oracle.DataAccess.Client;
using Welririx.Core.Data;
using Welririx.Core.Data.Engine;
using Welririx.Core.Data.Provider.ORACLECLIENT;
using Welririx.Core.Data.Provider.ORACLECLIENT.SqlBuilders;
using Welririx.Core.Data.Provider.ORACLEODP.SqlBuilders;
using Welririx.Core.Data.StmtHandler.SqlBuilder;


namespace Welririx.Core.Data.Provider.ORACLEODP
{
	[DataEngine]
	public class OracleOdpDataEngine : OracleClientDataEngine
	{
		#region Constructor

		/// <summary>
		/// Factory method that makes a new engine for the given provider; the ref argument is not
		/// reassigned.
		/// </summary>
		public override IDataEngine Create(ref CDBProvider oProvider)
		{
			return new OracleOdpDataEngine(oProvider);
		}

		public OracleOdpDataEngine(CDBProvider oProvider)
			: base(oProvider)
		{
			// Replaces the base adapter with the ODP wrapper. ADONETUpdateChild casts m_oAdapter
			// to OracleOdpDataAdapter, so this assignment must stay.
			m_oAdapter = new OracleOdpDataAdapter();
		}

		#endregion


		#region Overrides

		public override IDbCommand SelectCommand
		{
			set
			{
				// Does nothing while no adapter exists. The LONG fetch size is set here and again
				// in the wrapper's setter.
				if (m_oAdapter != null)
				{
					if (value is OracleCommand)
					{
						(value as OracleCommand).InitialLONGFetchSize = 32767;
					}
					m_oAdapter.SelectCommand = value;
				}
			}
		}

		protected override Result GetDatabaseExceptionResult(string messageToPrepend, string commandText, Exception exception)
		{
			Result result = null;
			var oracleException = exception as OracleException;
			var newMessageToPrepend = messageToPrepend + " CommandText: " + commandText;

			// Each OracleError becomes its own Result. Numbers 1 and 2292 map to 6011 and 6012
			// with a message that carries the prefix and the command text. Any other number keeps
			// Oracle's own number and message. The results are joined with +.
			if (oracleException != null && oracleException.Errors != null)
			{
				var oracleErrors = oracleException.Errors.OfType<OracleError>();
				foreach (var error in oracleErrors)
				{
					Result errorResult;
					switch (error.Number)
					{
						case 1:		// Unique constraint
							errorResult = error.ToResult(6011, newMessageToPrepend, exception);
							break;
						case 2292:	// Child record found
							errorResult = error.ToResult(6012, newMessageToPrepend, exception);
							break;
						default:
							errorResult = error.ToResult(exception);
							break;
					}

					result = result == null ? errorResult : result + errorResult;
				}
			}

			// The base result is appended after the per-error results. If neither produced
			// anything, null is returned.
			Result errors = base.GetDatabaseExceptionResult(messageToPrepend, commandText, exception);
			if (errors != null)
			{
				result = (result == null ? errors : result + errors);
			}

			return result;
		}

		protected override void BeforeExecuteReader(IDbCommand command)
		{
			// Return column is needed for working with oracle stored procedures, because it is treated as a function.
			if (command.CommandType == CommandType.StoredProcedure && !command.Parameters.Contains("p_returncur"))
			{
				// The parameter is added before the base call so it exists when the reader runs; a
				// caller-supplied p_returncur is left alone.
				OracleParameter returnCurParameter = (OracleParameter)command.CreateParameter();
				returnCurParameter.ParameterName = "p_returncur";
				returnCurParameter.Direction = ParameterDirection.Output;
				returnCurParameter.OracleDbType = OracleDbType.RefCursor;

				command.Parameters.Add(returnCurParameter);
			}

			base.BeforeExecuteReader(command);
		}

		public override Result InsertAndReturnKey(DBStmtAndAll statement, string identityColumn, bool ignoreErrors, out IEnumerable<object> key, out int rowsAffected)
		{
			Result result = Result.Success;
			// If the savepoint transaction cannot be started, these are the values the caller
			// receives.
			key = new object[] { -1 };
			rowsAffected = 0;

			// 1st try to insert everything in one transaction.
			bool hasArrayParameters = false;
			// The savepoint path is taken only when errors are not ignored and the first
			// array-valued parameter holds more than one element. For example, an array of length
			// 1, or any call with ignoreErrors set, goes straight to the base insert.
			if (!ignoreErrors && statement.Parameters.Count > 0)
			{
				var dbParamsWithArrayValue = statement.Parameters.FirstOrDefault(x => x.Value is Array);
				if (dbParamsWithArrayValue != null)
				{
					hasArrayParameters = ((Array)dbParamsWithArrayValue.Value).Length > 1;
				}
			}

			if (hasArrayParameters)
			{
				// The tick count makes the name differ between calls. The same string names the
				// transaction, the rollback and the commit.
				var savepointArray = "AI" + DateTime.Now.Ticks.ToString();
				result += Provider.BeginTransaction(savepointArray);
				if (result.IsSuccess)
				{
					result += base.InsertAndReturnKey(statement, identityColumn, ignoreErrors, out key, out rowsAffected);
					// On this code the array insert is undone back to the savepoint, and the
					// statement is split into one statement per array row for InsertAndReturnKeys.
					// The rollback result replaces the accumulated one, so the array error is not
					// returned.
					if (result.Code == 24381L)
					{
						result = Provider.Rollback(savepointArray);
						if (result.IsSuccess)
						{
							var arrayStatements = statement.ToStatementArray(Provider);
							result += base.InsertAndReturnKeys(arrayStatements.ToArray(), identityColumn, ignoreErrors, ref key, ref rowsAffected);
						}
					}
					else
					{
						// Committing the save point.
						result += Provider.Commit(savepointArray);
					}
				}
			}
			else
			{
				result += base.InsertAndReturnKey(statement, identityColumn, ignoreErrors, out key, out rowsAffected);
			}

			return result;
		}

		public override Result InsertAndReturnKey(DBStmtAndAll statement, string identityColumn, bool ignoreErrors, out IEnumerable<int> key, out int rowsAffected)
		{
			IEnumerable<object> genericKey;
			Result result = this.InsertAndReturnKey(statement, identityColumn, ignoreErrors, out genericKey, out rowsAffected);
			// Select is deferred, so GetInt runs on each key only when the caller enumerates key.
			key = genericKey.Select(i => Provider.GetInt(i));
			return result;
		}

		public override Result AddParameters(IDbCommand oOracleCommand, DBStmtAndAll oRepCollection)
		{
			Result oResult = Result.Success;
			foreach (DBParameter oDBParameter in oRepCollection.Parameters)
			{
				// Parameters with a negative iOrder are skipped entirely.
				if (oDBParameter.iOrder >= 0)
				{
					OracleParameter newParam = (OracleParameter)oOracleCommand.CreateParameter();
					base.RenameParameter(oOracleCommand, newParam, oDBParameter);

					// Only attributes the caller set explicitly are copied. A Currency DbType and
					// a zero Direction are not passed on, which leaves ODP's own choice in place.
					if (oDBParameter.UserSetAttributes[DBParameter.DBTYPE] && oDBParameter.DbType != DbType.Currency)
					{
						newParam.DbType = oDBParameter.DbType;
					}

					if (oDBParameter.UserSetAttributes[DBParameter.DIRECTION] && oDBParameter.Direction != 0)
					{
						newParam.Direction = oDBParameter.Direction;
					}

					if (oDBParameter.UserSetAttributes[DBParameter.ISNULLABLE])
					{
						newParam.IsNullable = oDBParameter.IsNullable;
					}

					if (oDBParameter.UserSetAttributes[DBParameter.SOURCECOLUMN])
					{
						newParam.SourceColumn = oDBParameter.SourceColumn;
					}

					if (oDBParameter.UserSetAttributes[DBParameter.SOURCEVERSION])
					{
						newParam.SourceVersion = oDBParameter.SourceVersion;
					}

					if (oDBParameter.UserSetAttributes[DBParameter.SIZE])
					{
						newParam.Size = oDBParameter.Size;
					}

					// These checks run after the DbType copy and override it: Binary becomes Blob,
					// and a DateTime type or a DateTime value becomes Date.
					if (oDBParameter.DbType == DbType.Binary)
					{
						newParam.OracleDbType = OracleDbType.Blob;
					}

					if (oDBParameter.DbType == DbType.DateTime || oDBParameter.Value is DateTime)
					{
						newParam.OracleDbType = OracleDbType.Date;
					}

					if (oDBParameter.Value != null)
					{
						Array arrVal = oDBParameter.Value as Array;
						if (arrVal != null)
						{
							var c = oOracleCommand as OracleCommand;
							// The first array-valued parameter fixes ArrayBindCount; later arrays
							// do not change it.
							if (c.ArrayBindCount == 0)
							{
								c.ArrayBindCount = arrVal.Length;
							}
						}
						else if (!oDBParameter.UserSetAttributes[DBParameter.SIZE])
						{
							// Without an explicit size, a string's size is its length: "abc" gives
							// 3 and an empty string gives 1. Other values leave Size unset.
							var sz = GetSizeOfString(oDBParameter.Value);
							if (sz.HasValue)
							{
								newParam.Size = sz.Value;
							}
						}
					}
					newParam.Value = oDBParameter.Value;
					oOracleCommand.Parameters.Add(newParam);
				}
			}

			return oResult;
		}

		private static int? GetSizeOfString(object argValue)
		{
			string parameterText = argValue as string;
			if (parameterText != null)
			{
				var stringLength = parameterText.Length;
				return (stringLength == 0 ? 1 : parameterText.Length);
			}

			return null;
		}

		protected override Result ADONETUpdateChild(ref DataSet oDataSet, string sTableName, int batchsize )
		{
			Result oResult = Result.Success;
			OracleDataAdapter oOracleDataAdapter = null;
			
			try
			{
				oOracleDataAdapter = (OracleDataAdapter)((OracleOdpDataAdapter)m_oAdapter).GetAdapter();

				// UpdatedRowSource None stops the adapter from writing command output back into
				// the rows after each statement.
				if ( oOracleDataAdapter.UpdateCommand != null )
				{
					oOracleDataAdapter.UpdateCommand.UpdatedRowSource = UpdateRowSource.None;
				}

				if ( oOracleDataAdapter.InsertCommand != null )
				{
					oOracleDataAdapter.InsertCommand.UpdatedRowSource = UpdateRowSource.None;
				}

				if ( oOracleDataAdapter.DeleteCommand != null )
				{	
					oOracleDataAdapter.DeleteCommand.UpdatedRowSource = UpdateRowSource.None;
				}
			
				// The requested batch size is tried first, then 100, then 1 row at a time. Only
				// the last failure is converted into the Result; earlier exceptions are discarded.
				oOracleDataAdapter.UpdateBatchSize = batchsize;
				oOracleDataAdapter.Update( oDataSet, sTableName );
				
			}
			catch( Exception )
			{
				try
				{
					oOracleDataAdapter.UpdateBatchSize = 100;
					oOracleDataAdapter.Update( oDataSet, sTableName );
					oResult = Result.Success;
				}
				catch(Exception )
				{	
					// Batch update did not work, drop to single row update
					try
					{
						oOracleDataAdapter.UpdateBatchSize = 1;
						oOracleDataAdapter.Update( oDataSet, sTableName );
						oResult = Result.Success;
					}
					catch( Exception catchException )
					{	
						oResult = ConvertDatabaseExceptionToResult(catchException);
					}
				}
			}	
			
			return oResult;
		}
		#endregion
	}
}
