/*
 * Runs SQL text on one IDbCommand built from the data provider, through an Oracle or SqlServer
 * IExecution chosen at construction. Execute and ExecuteScalar open the connection if needed and,
 * when EnableTransactions is set, wrap the call in its own transaction, committing on success. On
 * failure they roll back and throw again: SqlException and OracleException become
 * DatabaseException carrying the statement, and anything else becomes a plain Exception whose
 * message ends with the statement. Their finally blocks close the connection unless
 * KeepConnectionOpen is set. BeginReader leaves the connection open for the reader, so each call
 * must be paired with EndReader.
 */
using System;
using System.Data;
using Welririx.Deployment;
using Welririx.Deployment.Logging;
using Welririx.Deployment.Database;
using Welririx.DataDistribution.SQLExecution.Database;

namespace Welririx.DataDistribution.SQLExecution
{
    public class Command
    {
        #region Private Members
        Welririx.Deployment.DataProvider _dataProvider;

        System.Data.IDbCommand _dbCommand;
        Database.IExecution _execution;
        bool _keepConnectionOpen = false;
        private bool _enableTransactions;

        System.Data.IDataReader _reader = null;
        #endregion

        internal DataProvider DataProvider
        {
            get { return _dataProvider; }
            set { _dataProvider = value; }
        }

        internal bool KeepConnectionOpen
        {
            get { return _keepConnectionOpen; }
            set { _keepConnectionOpen = value; }
        }

        internal bool EnableTransactions
        {
            get { return _enableTransactions; }
            set { _enableTransactions = value; }
        }

        internal Command(DataProvider dataProvider)
        {
            Initialize(dataProvider);
        }

        #region Initialize
        private void Initialize(DataProvider dataProvider)
        {
            _dataProvider = dataProvider;
            _dbCommand = Common.Data.GetCommand(dataProvider);

            // Only Oracle and SqlServer get an execution strategy. For any other platform
            // _execution stays null, and execute calls end in the catch-all path as a plain
            // Exception.
            switch (DataProvider.Platform)
            {
                case Platforms.Oracle:
                    _execution = new OracleExecution();
                    break;
                case Platforms.SqlServer:
                    _execution = new SqlServerExecution();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Execution Methods
        internal void Execute(string commandText)
        {
            System.Data.IDbTransaction transaction = null;
            try
            {
                OpenConnection();

                // Each call gets its own transaction, so a multi-statement batch text commits or
                // rolls back as one unit.
                if (EnableTransactions)
                {
                    transaction = _dbCommand.Connection.BeginTransaction();
                    _dbCommand.Transaction = transaction;
                }
                
                _execution.Execute(_dbCommand, commandText);

                if (EnableTransactions)
                    transaction.Commit();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                Rollback(ex, transaction, commandText);
            }
            catch (System.Data.OracleClient.OracleException ex)
            {
                Rollback(ex, transaction, commandText);
            }
            catch (Exception ex)
            {
                Rollback(ex, transaction, commandText);
            }
            finally
            {
                // Honors KeepConnectionOpen; Batch relies on this to hold the connection open
                // across a call.
                CloseConnection();
            }
        }

        internal object ExecuteScalar(string commandText)
        {
            object result = null;
            System.Data.IDbTransaction transaction = null;
            try
            {
                OpenConnection();
                if (EnableTransactions)
                {
                    transaction = _dbCommand.Connection.BeginTransaction();
                    _dbCommand.Transaction = transaction;
                }

                result = _execution.ExecuteScalar(_dbCommand, commandText);
                // DBNull becomes null, so callers test a single value, as ExecuteSingleStatement
                // does with its default.
                if (Convert.IsDBNull(result))
                    result = null;

                if (EnableTransactions)
                    transaction.Commit();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                Rollback(ex, transaction, commandText);
            }
            catch (System.Data.OracleClient.OracleException ex)
            {
                Rollback(ex, transaction, commandText);
            }
            catch (Exception ex)
            {
                Rollback(ex, transaction, commandText);
            }
            finally
            {
                CloseConnection();
            }
            return result;
        }

        /// <summary>
        /// There is no finally close here, because the connection must stay open while the reader
        /// is read; EndReader closes it.
        /// </summary>
        internal System.Data.IDataReader BeginReader(string commandText)
        {
            try
            {
                OpenConnection();
                _reader = _execution.ExecuteReader(_dbCommand, commandText);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                RaiseException(ex, commandText);
            }
            catch (System.Data.OracleClient.OracleException ex)
            {
                RaiseException(ex, commandText);
            }
            catch (Exception ex)
            {
                RaiseException(ex, commandText);
            }
            // Also kept in _reader so EndReader can close it.
            return _reader;
        }

        internal void EndReader()
        {
            try
            {
                // Leaves the reader alone when BeginReader never set one; the connection is still
                // handled in finally.
                if (_reader != null)
                {
                    if (!_reader.IsClosed)
                        _reader.Close();
                }
            }
            catch (Exception ex)
            {
                RaiseException(ex);
            }
            finally
            {
                CloseConnection();
            }
        }
        #endregion
        
        private void OpenConnection()
        {
            if (_dbCommand.Connection.State != System.Data.ConnectionState.Open)
            {
                _dbCommand.Connection.Open();
                // CommandType is set only when this call is the one that opens the connection.
                _dbCommand.CommandType = CommandType.Text;
            }
        }

        internal void CloseConnection()
        {
            CloseConnection(false);
        }
        internal void CloseConnection(bool forceClose)
        {
            // forceClose closes the connection even when KeepConnectionOpen is set. An already
            // closed connection is left alone.
            if (!KeepConnectionOpen || forceClose)
            {
                if (_dbCommand.Connection.State != System.Data.ConnectionState.Closed)
                    _dbCommand.Connection.Close();
            }
        }

        #region Rollback & Raise Exceptions
        private void Rollback(System.Data.SqlClient.SqlException ex, IDbTransaction transaction, string statement)
        {
            Rollback(transaction);
            RaiseException(ex, statement);
        }

        private void Rollback(System.Data.OracleClient.OracleException ex, IDbTransaction transaction, string statement)
        {
            Rollback(transaction);
            RaiseException(ex, statement);
        }

        private void Rollback(Exception ex, IDbTransaction transaction, string statement)
        {
            Rollback(transaction);
            RaiseException(ex, statement);
        }

        private void Rollback(IDbTransaction transaction)
        {
            // Does nothing when no transaction was started, e.g. when Open failed before
            // BeginTransaction.
            if (transaction != null && EnableTransactions)
                transaction.Rollback();
        }

        private void RaiseException(Exception ex)
        {
            throw new Exception(ex.Message, ex);
        }

        private void RaiseException(Exception ex, string statement)
        {
            // The statement follows the message after a blank line, and the original exception is
            // kept as the inner exception.
            throw new Exception(ex.Message + "\r\n\r\n" + statement, ex);
        }

        private void RaiseException(System.Data.SqlClient.SqlException ex, string statement)
        {
            throw new Exceptions.DatabaseException(ex, statement);
        }

        private void RaiseException(System.Data.OracleClient.OracleException ex, string statement)
        {
            throw new Exceptions.DatabaseException(ex, statement);
        }
        #endregion
    }
}
