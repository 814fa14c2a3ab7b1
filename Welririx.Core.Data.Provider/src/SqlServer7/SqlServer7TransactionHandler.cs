/*
 * Sets and rolls back SQL Server savepoints by casting the handler's current transaction to
 * SqlTransaction and calling Save or Rollback with the name. Failures, including a missing
 * transaction or one of another type, become error Results (24008 for set, 24007 for rollback)
 * instead of exceptions.
 */
using System;
using System.Data.SqlClient;

namespace Welririx.Core.Data.Provider.SqlServer7
{
	public class SqlServer7TransactionHandler : AbstractTransactionHandler
	{
		public SqlServer7TransactionHandler()
		{
		}

		#region ITransactionHandler Members
		/// <summary>
		/// Set a savepoint.
		/// </summary>
		/// <param name="oConnection">Database connection.</param>
		/// <param name="sSavePointName"></param>
		/// <returns></returns>
		public override Result SavePoint_Set(System.Data.IDbConnection oConnection, string sSavePointName)
		{
			Result oResult = Result.Success;
			try
			{
				((System.Data.SqlClient.SqlTransaction)Transaction).Save(sSavePointName);
			}
			catch (Exception e)
			{
				oResult = new Result(24008, ResultSeverity.Error,
					"CDBProvider:SavePoint_Set Error: " + e.Message);
			}
			return oResult;
		}

		/// <summary>
		/// Rollback to a savepoint.
		/// </summary>
		/// <param name="oConnection">Database connection.</param>
		/// <param name="sSavePointName"></param>
		/// <returns></returns>
		public override Result SavePoint_Rollback(System.Data.IDbConnection oConnection, string sSavePointName)
		{
			// Rolling back to a savepoint undoes the work done after that Save but leaves the
			// transaction open.
			Result oResult = Result.Success;
			try
			{
				((System.Data.SqlClient.SqlTransaction)Transaction).Rollback(sSavePointName);
			}
			catch (Exception e)
			{
				oResult = new Result(24007, (ResultSeverity.Error),
					"CDBProvider:SavePoint_Rollback Error: " + e.Message);
			}
			return oResult;
		}
		#endregion

	}
}
