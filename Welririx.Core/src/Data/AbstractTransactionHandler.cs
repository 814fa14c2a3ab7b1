using System;
using System.Data;

namespace Welririx.Core.Data
{
	/// <summary>
	/// Holds a provider's current transaction and sets and rolls back its named savepoints.
	/// </summary>
	public abstract class AbstractTransactionHandler
	{
		/// <summary>The open transaction, or null outside a transaction.</summary>
		public IDbTransaction Transaction { get; set; }

		public abstract Result SavePoint_Set(IDbConnection oConnection, string sSavePointName);

		public abstract Result SavePoint_Rollback(IDbConnection oConnection, string sSavePointName);

		/// <summary>
		/// Puts the command on the connection (when bSetConnection) and into the current transaction;
		/// with bStartTransaction a transaction is begun first when none is open.
		/// </summary>
		public void AssociateWithCurrentTransaction(IDbConnection oConnection, ref IDbCommand oCommand, bool bStartTransaction, bool bSetConnection)
		{
			if (bSetConnection)
			{
				oCommand.Connection = oConnection;
			}
			if (Transaction == null && bStartTransaction)
			{
				if (oConnection.State != ConnectionState.Open)
				{
					oConnection.Open();
				}
				Transaction = oConnection.BeginTransaction();
			}
			if (Transaction != null)
			{
				oCommand.Transaction = Transaction;
			}
		}

		/// <summary>
		/// Runs a command in the current transaction.
		/// </summary>
		protected Result RunCommand(IDbCommand oCommand, IDbConnection oConnection)
		{
			try
			{
				AssociateWithCurrentTransaction(oConnection, ref oCommand, false, true);
				oCommand.ExecuteNonQuery();
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result(this, 24009, ResultSeverity.Error, e);
			}
		}
	}
}
