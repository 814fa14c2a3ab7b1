/*
 * Sets and rolls back Oracle savepoints on a connection the caller passes in. Each method builds
 * one SQL statement around the savepoint name and runs it through the inherited RunCommand.
 */
using System.Data;
using System.Data.OracleClient;

namespace Welririx.Core.Data.Provider.ORACLECLIENT
{
    public class OracleClientTransactionHandler : AbstractTransactionHandler
    {
        public OracleClientTransactionHandler()
        {
        }

        public override Result SavePoint_Set(IDbConnection oConnection, string sSavePointName)
        {
            Result oRet = Result.Success;
            // A null name becomes empty, and the name is wrapped in double quotes with inner
            // quotes doubled, so a"b becomes "a""b".
            IDbCommand oCommand = new OracleCommand("SAVEPOINT \"" + (sSavePointName ?? string.Empty).Replace("\"", "\"\"") + "\"", (OracleConnection)oConnection);
            oRet = RunCommand(oCommand, oConnection);
            return oRet;
        }

        public override Result SavePoint_Rollback(IDbConnection oConnection, string sSavePointName)
        {
            Result oRet = Result.Success;
            // Quoted Oracle identifiers are case-sensitive, so this name must match the one given
            // to SavePoint_Set exactly.
            IDbCommand oCommand = new OracleCommand("ROLLBACK TO SAVEPOINT \"" + (sSavePointName ?? string.Empty).Replace("\"", "\"\"") + "\"", (OracleConnection)oConnection);
            oRet = RunCommand(oCommand, oConnection);
            return oRet;
        }
    }
}
