/*
 * Oracle form of IExecution. Non-query and scalar calls remove every "\r\n" pair from the text
 * before running it, while reader calls pass the text unchanged; a lone "\n" is not removed.
 */
using System;
using System.Data;
using System.Data.OracleClient;

namespace Welririx.DataDistribution.SQLExecution.Database
{
    class OracleExecution :IExecution
    {
        public void Execute(System.Data.IDbCommand command, string commandText)
        {
            command.CommandText = commandText.Replace("\r\n", "");
            command.ExecuteNonQuery();
        }

        public object ExecuteScalar(System.Data.IDbCommand command, string commandText)
        {
            command.CommandText = commandText.Replace("\r\n", "");
            return command.ExecuteScalar();
        }

        public IDataReader ExecuteReader(System.Data.IDbCommand command, string commandText)
        {
            command.CommandText = commandText;
            return command.ExecuteReader();
        }
    }
}
