/*
 * Wraps an Oracle or SQL Server client exception together with the statement that failed, copying
 * its message and codes into fields. Message formats these into one multi-line report. The SQL
 * Server constructor also captures line number, procedure and server, and they are printed only
 * for that platform.
 */
namespace Welririx.DataDistribution.Exceptions
{
    using System;
    using Welririx.Deployment.Database;

    internal class DatabaseException : Exception
    {
        private string _statement = "";
        /// <summary>
        /// Neither constructor passes anything to the base Exception, so the provider's text is
        /// kept here and appears only through the Message override.
        /// </summary>
        private string _message = "";
        internal int Code
        {
            get
            {
                return _code;
            }
        }
        internal int ErrorCode
        {
            get
            {
                return _errorCode;
            }
        }
        internal Platforms Platform
        {
            get
            {
                return _platform;
            }
        }
        internal string Statement
        {
            get
            {
                return _statement;
            }
        }

        private int _code;
        private int _errorCode;
        private Platforms _platform;

        private string _sqlProcedure = "";
        private string _sqlServer = "";
        private int _sqlLineNumber;

        public DatabaseException(System.Data.OracleClient.OracleException exception, string statement)
        {
            _statement = statement;

            _platform = Platforms.Oracle;
            _message = exception.Message;
            // Code holds the provider's error number (Oracle Code, SQL Server Number), while
            // ErrorCode is the HRESULT both client exception types inherit.
            _code = exception.Code;
            _errorCode = exception.ErrorCode;
        }

        public DatabaseException(System.Data.SqlClient.SqlException exception, string statement)
        {
            _statement = statement;

            _platform = Platforms.SqlServer;
            _message = exception.Message;
            _code = exception.Number;
            _errorCode = exception.ErrorCode;

            _sqlLineNumber = exception.LineNumber;
            _sqlProcedure = exception.Procedure;
            _sqlServer = exception.Server;
        }

        public override string Message
        {
            get
            {
                // All seven values are always passed, but placeholders {4} to {6} exist only for
                // SQL Server; string.Format ignores the unused extra arguments for Oracle.
                string message = "{0}\r\n\r\nCode: {1}\r\nErrorCode: {2}\r\nStatement: {3}\r\n";

                if (Platform == Platforms.SqlServer)
                {
                    message += "LineNumber: {4}\r\nProcedure: {5}\r\nServer: {6}\r\n";
                }
                
                message = string.Format(message, _message, _code, _errorCode, _statement, _sqlLineNumber, _sqlProcedure, _sqlServer);

                return message;
            }
        }
    }
}
