/*
 * Sets and rolls back Oracle savepoints by running SAVEPOINT and ROLLBACK TO SAVEPOINT statements
 * through the base RunCommand. The name is put in double quotes, so it is case-sensitive and must
 * be passed identically to both methods.
 */
using System.Data;

using Oracle.DataAccess.Client;

namespace Welririx.Core.Data.Provider.ORACLEODP
{
	public class OracleOdpTransactionHandler : AbstractTransactionHandler
	{
		#region Contructor

		public OracleOdpTransactionHandler() { }

		#endregion

		public override Result SavePoint_Set(IDbConnection oConnection, string sSavePointName)
		{
			Result oResult = Result.Success;
			IDbCommand oCommand = new OracleCommand("SAVEPOINT \"" + sSavePointName + "\"", (OracleConnection)oConnection);
			oResult = base.RunCommand(oCommand, oConnection);
			return oResult;
		}

		public override Result SavePoint_Rollback(IDbConnection oConnection, string sSavePointName)
		{
			Result oResult = Result.Success;
			IDbCommand oCommand = new OracleCommand("ROLLBACK TO SAVEPOINT \"" + sSavePointName + "\"", (OracleConnection)oConnection);
			oResult = base.RunCommand(oCommand, oConnection);
			return oResult;
		}
	}
}
