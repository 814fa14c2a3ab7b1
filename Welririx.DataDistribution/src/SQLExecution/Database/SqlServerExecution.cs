/*
 * SqlServer form of IExecution: it sets the text unchanged and runs it as a non-query, scalar or
 * reader call. Execute rethrows the same exception object, so its type, such as SqlException,
 * still reaches Command's matching catch.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Welririx.DataDistribution.SQLExecution.Database
{
    class SqlServerExecution :IExecution
    {
        public void Execute(System.Data.IDbCommand command, string commandText)
        {
            try
            {
                command.CommandText = commandText;
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public object ExecuteScalar(System.Data.IDbCommand command, string commandText)
        {
            command.CommandText = commandText;
            return command.ExecuteScalar();
        }

        public IDataReader ExecuteReader(System.Data.IDbCommand command, string commandText)
        {
            command.CommandText = commandText;
            return command.ExecuteReader();
        }
    }
}
