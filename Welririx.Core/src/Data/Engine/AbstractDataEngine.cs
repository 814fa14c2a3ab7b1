using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Welririx.Core.Data.Engine
{
	/// <summary>
	/// Marks the data engine class of a provider; CDBProvider.CreateDataEngine takes the one in the
	/// provider's namespace.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class DataEngineAttribute : Attribute
	{
	}

	/// <summary>
	/// Runs statements for one provider: binds the parameters, executes, and turns database errors
	/// into results.
	/// </summary>
	public interface IDataEngine
	{
		CDBProvider Provider { get; }
		IDbCommand SelectCommand { set; }
		IDataEngine Create(ref CDBProvider oProvider);
		Result Fill(ref DataSet oDataSet, string sTableName, int start, int max);
		Result ExecuteScalar(DBStmtAndAll oStatement, out object oValue);
		Result ExecuteAndDontRetain(DBStmtAndAll oStatement, out int iRowsAffected);
		Result InsertAndReturnKey(DBStmtAndAll statement, string identityColumn, bool ignoreErrors, out IEnumerable<object> key, out int rowsAffected);
		Result InsertAndReturnKey(DBStmtAndAll statement, string identityColumn, bool ignoreErrors, out IEnumerable<int> key, out int rowsAffected);
		Result InsertAndReturnKeys(DBStmtAndAll[] statements, string identityColumn, bool ignoreErrors, ref IEnumerable<object> keys, ref int rowsAffected);
		Result AddParameters(IDbCommand oCommand, DBStmtAndAll oStatement);
		Result ConvertDatabaseExceptionToResult(string commandText, Exception exception);
	}

	public abstract class AbstractDataEngine : IDataEngine
	{
		protected IDbDataAdapter m_oAdapter;

		protected AbstractDataEngine(CDBProvider oProvider)
		{
			Provider = oProvider;
		}

		#region Properties
		public CDBProvider Provider { get; private set; }

		/// <summary>The database gives keys through identity columns.</summary>
		public bool DatabaseUsesIdentities { get; protected set; }

		/// <summary>The database gives keys through sequences.</summary>
		public bool DatabaseSupportsSequences { get; protected set; }

		/// <summary>The command Fill reads with.</summary>
		public virtual IDbCommand SelectCommand
		{
			set { m_oAdapter.SelectCommand = value; }
		}
		#endregion

		#region Provider-specific members
		public abstract IDataEngine Create(ref CDBProvider oProvider);
		public abstract Result Fill(ref DataSet oDataSet, string sTableName, int start, int max);
		protected abstract Result ADONETUpdateChild(ref DataSet oDataSet, string sTableName, int batchsize);
		public abstract Result InsertAndReturnKey(DBStmtAndAll statement, string identityColumn, bool ignoreErrors, out IEnumerable<object> key, out int rowsAffected);
		public abstract Result InsertAndReturnKey(DBStmtAndAll statement, string identityColumn, bool ignoreErrors, out IEnumerable<int> key, out int rowsAffected);
		public abstract Result AddParameters(IDbCommand oCommand, DBStmtAndAll oStatement);
		protected abstract Result Get_SetIdentityStmts(string sOwner, string sTableName, out string sIdentityInsertOn, out string sIdentityInsertOff);
		protected abstract string GetDefaultTableName();

		/// <summary>
		/// The provider's own Result for a database error, or null when it does not map the error.
		/// </summary>
		protected virtual Result GetDatabaseExceptionResult(string messageToPrepend, string commandText, Exception exception)
		{
			return null;
		}

		/// <summary>Called with each command before a reader is executed on it.</summary>
		protected virtual void BeforeExecuteReader(IDbCommand command)
		{
		}

		[Obsolete("This method will be removed in subsequent versions.  Please use InsertAndReturnKey.")]
		public virtual Result GetSequenceVal(string sSequence, out string sKeyVal)
		{
			sKeyVal = null;
			return new Result(this, 6009, ResultSeverity.Error, "The database of " + GetType().Name + " has no sequences");
		}
		#endregion

		#region Execution
		public Result ExecuteScalar(DBStmtAndAll oStatement, out object oValue)
		{
			object oScalar = null;
			Result oResult = Execute(oStatement, c => oScalar = c.ExecuteScalar());
			oValue = oScalar;
			return oResult;
		}

		/// <summary>
		/// Runs the statement without keeping a reader; the values of OUT parameters are copied back
		/// into the statement's DBParameters.
		/// </summary>
		public Result ExecuteAndDontRetain(DBStmtAndAll oStatement, out int iRowsAffected)
		{
			int iRows = 0;
			Result oResult = Execute(oStatement, c =>
			{
				iRows = c.ExecuteNonQuery();
				foreach (IDataParameter oParameter in c.Parameters)
				{
					if (oParameter.Direction == ParameterDirection.Input)
					{
						continue;
					}
					DBParameter oTarget = oStatement.m_oParams.FirstOrDefault(p => BareName(p.ParameterName) == BareName(oParameter.ParameterName));
					if (oTarget != null)
					{
						oTarget.Value = oParameter.Value;
					}
				}
			});
			iRowsAffected = iRows;
			return oResult;
		}

		/// <summary>
		/// Inserts each statement in turn and gathers their keys and rows; the first failure ends the
		/// run unless errors are ignored.
		/// </summary>
		public Result InsertAndReturnKeys(DBStmtAndAll[] statements, string identityColumn, bool ignoreErrors, ref IEnumerable<object> keys, ref int rowsAffected)
		{
			Result oResult = Result.Success;
			List<object> oKeys = new List<object>();
			int iRows = 0;
			foreach (DBStmtAndAll oStatement in statements)
			{
				IEnumerable<object> oKey;
				int iAffected;
				Result oInsert = InsertAndReturnKey(oStatement, identityColumn, ignoreErrors, out oKey, out iAffected);
				oKeys.AddRange(oKey);
				iRows += iAffected;
				if (oInsert.HasFailed && !ignoreErrors)
				{
					oResult += oInsert;
					break;
				}
			}
			keys = oKeys;
			rowsAffected = iRows;
			return oResult;
		}

		private Result Execute(DBStmtAndAll oStatement, Action<IDbCommand> oRun)
		{
			IDbConnection oConnection = Provider.Connection;
			IDbCommand oCommand = null;
			bool bOpened = false;
			try
			{
				oCommand = Provider.CreateCommand(oStatement.m_sStatement);
				oCommand.CommandType = oStatement.m_dbStatementType == DBStatementType.StoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
				Result oResult = AddParameters(oCommand, oStatement);
				if (oResult.HasFailed)
				{
					return oResult;
				}
				Provider.TransactionHandler.AssociateWithCurrentTransaction(oConnection, ref oCommand, false, true);
				if (oConnection.State != ConnectionState.Open)
				{
					oConnection.Open();
					bOpened = true;
				}
				DateTime dtStart = DateTime.Now;
				oRun(oCommand);
				ServerApplication.LogQuery(ToString(), oCommand.CommandText, oCommand.Parameters, dtStart, DateTime.Now);
				return oResult;
			}
			catch (Exception ex)
			{
				return ConvertDatabaseExceptionToResult(oCommand == null ? oStatement.m_sStatement : oCommand.CommandText, ex);
			}
			finally
			{
				if (bOpened)
				{
					oConnection.Close();
				}
			}
		}

		/// <summary>The parameter name without its '@' or ':' prefix.</summary>
		private static string BareName(string sName)
		{
			return (sName ?? string.Empty).TrimStart('@', ':').ToUpperInvariant();
		}
		#endregion

		#region Errors
		/// <summary>
		/// The provider's Result for the error (GetDatabaseExceptionResult), or a generic error Result
		/// carrying the message, the command text and the exception.
		/// </summary>
		public Result ConvertDatabaseExceptionToResult(string commandText, Exception exception)
		{
			return GetDatabaseExceptionResult(exception.Message, commandText, exception)
				?? new Result(-1, ResultSeverity.Error, exception.Message + " CommandText: " + commandText, exception);
		}

		public Result ConvertDatabaseExceptionToResult(Exception exception)
		{
			return ConvertDatabaseExceptionToResult(null, exception);
		}
		#endregion
	}
}
