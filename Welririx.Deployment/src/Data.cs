/*
 * Chooses SqlClient or OracleClient objects from a DataProvider's platform, treating every
 * platform other than SqlServer as Oracle, and releases them through CleanUp. Callers get a
 * command bound to a new closed connection from GetCommand, open the connection themselves, and
 * pass the command to CleanUp, which closes and disposes the connection as well. IsProviderValid
 * refuses connection strings containing certain reserved substrings and otherwise test-opens a
 * connection. AccessUser checks a user name and password against the CORE_ACCESSCONTROL.ZACCUSR
 * table, reusing one command and one open connection for both queries.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Reflection;

using Db = Welririx.Deployment.Database;

namespace Welririx.Deployment
{
    /// <summary>
    /// Module used to provide a single location for common data access APIs within Welririx.
    /// </summary>
    /// <remarks>
    /// At the current time SQL Server and Oracle are supported.
    /// </remarks>
    public static class Data
    {
        #region Private Methods

        /// <summary>
        /// Utility method used to convert object to string and deal with database null.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string GetString(object value)
        {
            // DBNull and null both become "", so callers can read a NULL column as an empty
            // string.
            if (Convert.IsDBNull(value)) { value = ""; }
            if (value == null) { value = ""; }
            return value.ToString();
        }
        #endregion


        #region Public Methods

        /// <summary>
        /// Gets an IDbCommand return acccording to what provider is being used.
        /// </summary>
        /// <param name="dataProvider">DataProvider supplying database and connection string.</param>
        /// <returns>IDbCommand of required type according to provider.</returns>
        public static IDbCommand GetCommand(DataProvider dataProvider)
        {
            // Each call creates a new connection owned by the returned command; CleanUp is what
            // disposes it.
            IDbCommand command = null;

            if (dataProvider.Platform == Deployment.Database.Platforms.SqlServer)
            {
                command = new SqlCommand("", new SqlConnection(dataProvider.ConnectionString));
            }
            else
            {
                command = new OracleCommand("", new OracleConnection(dataProvider.ConnectionString));
            }

            return command;
        }

        /// <summary>
        /// Same platform rule as GetCommand, but returns a bare connection for IsProviderValid.
        /// </summary>
        private static IDbConnection GetConnection(DataProvider dataProvider)
        {
            IDbConnection connection = null;

            if (dataProvider.Platform == Deployment.Database.Platforms.SqlServer)
            {
                connection = new SqlConnection(dataProvider.ConnectionString);
            }
            else
            {
                connection = new OracleConnection(dataProvider.ConnectionString);
            }

            return connection;
        }

        /// <summary>
        /// Utilty method todispose of command.
        /// </summary>
        /// <param name="command">The IDbCommand to dispose of.</param>
        public static void CleanUp(IDbCommand command)
        {
            // Passing a null reader makes the two-argument overload skip the reader and clean up
            // only the command.
            CleanUp(command, null);
        }

        /// <summary>
        /// Utilty method todispose of command.
        /// </summary>
        /// <param name="command">The IDbCommand to dispose of.</param>
        /// <param name="reader">The IDataReader to dispose of.</param>
        public static void CleanUp(IDbCommand command, IDataReader reader)
        {
            // The reader is closed before the connection below, and the connection before the
            // command is disposed.
            if (reader != null)
            {
                if (!reader.IsClosed) { reader.Close(); }
                reader.Dispose();
            }

            if (command != null)
            {
                // Open connections are closed first; closed ones are only disposed.
                if (command.Connection != null)
                {
                    if (command.Connection.State != ConnectionState.Closed) { command.Connection.Close(); }
                    command.Connection.Dispose();
                }
                command.Dispose();
            }
        }

        /// <summary>
        /// Returns false with a message for reserved or unreachable providers; an empty or null
        /// connection string skips all checks and returns true with an empty message.
        /// </summary>
        public static bool IsProviderValid(DataProvider dataProvider, out string errorMessage)
        {
            bool result = true;
            errorMessage = "";
            IDbConnection connection = null;
            string connectionString = "";

            try
            {
                connectionString = dataProvider.ConnectionString;

                if (!string.IsNullOrEmpty(connectionString))
                {
                    string cs = connectionString.ToLower();

                    // Lower-casing first makes the three reserved substrings match in any case,
                    // anywhere in the string; such providers are rejected without ever connecting.
                    if (cs.IndexOf("hits") > -1 || cs.IndexOf("metadata_") > -1 || cs.IndexOf("zeus") > -1)
                    {
                        errorMessage = "This is a reserved provider. This provider is not allowed.";
                        result = false;
                    }
                    else
                    {
                        connection = GetConnection(dataProvider);
                        connection.Open();
                        connection.Close();
                        // Opening succeeded, so the message reports success.
                        if (result) { errorMessage = "Provider verified successfully."; }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including an invalid connection string rejected when the connection
                // is built, becomes a false result carrying the exception text.
                errorMessage = "Unable to verify provider.\r\n\r\n" + e.Message;
                result = false;
            }
            finally
            {
                if (connection != null)
                {
                    if (connection.State != ConnectionState.Open) { connection.Close(); }
                    connection.Dispose();
                }
            }

            return result;
        }
        #endregion

        public static class AccessUser
        {
            /// <summary>
            /// An unknown user gives false; database errors propagate to the caller after CleanUp
            /// has run.
            /// </summary>
            public static bool ComparePassword(DataProvider dataProvider, string userName, string password)
            {
                bool result = true;

                IDbCommand command = Data.GetCommand(dataProvider);
                string authCode = "";

                try
                {
                    // The connection is opened once here and stays open for both the existence
                    // query and GetAuthCode.
                    command.Connection.Open();
                    SetUserNameQuery(command, "SELECT COUNT(*) AS TOTAL FROM CORE_ACCESSCONTROL.ZACCUSR WHERE UPPER(USRNAME) = UPPER({0})", userName);
                    bool exists = Convert.ToInt32(command.ExecuteScalar()) > 0;

                    if (exists)
                    {
                        authCode = GetAuthCode(command, userName);
                        result = ComparePasswordToAuthCode(password, authCode);
                    }
                    else
                    {
                        result = false;
                    }
                }
                finally
                {
                    Data.CleanUp(command);
                }

                return result;
            }

            private static string GetAuthCode(IDbCommand command, string userName)
            {
                string authCode = "";

                // The parameter value is already upper-cased by SetUserNameQuery, so comparing
                // UPPER(USRNAME) to it without UPPER still matches case-insensitively.
                SetUserNameQuery(command, "SELECT AUTHCODE FROM CORE_ACCESSCONTROL.ZACCUSR WHERE UPPER(USRNAME) = {0}", userName);
                authCode = GetString(command.ExecuteScalar());

                return authCode;
            }

            /// <summary>
            /// Reset and rebind the single user-name parameter so the same command can run several
            /// queries in sequence.
            /// </summary>
            private static void SetUserNameQuery(IDbCommand command, string sql, string userName)
            {
                bool oracle = command is OracleCommand;
                // Oracle uses :USRNAME in the SQL but the bare name for the parameter, while
                // SqlClient uses @USRNAME in both places.
                command.CommandText = string.Format(sql, oracle ? ":USRNAME" : "@USRNAME");
                command.Parameters.Clear();
                IDbDataParameter parameter = command.CreateParameter();
                parameter.ParameterName = oracle ? "USRNAME" : "@USRNAME";
                parameter.Value = userName.ToUpper();
                command.Parameters.Add(parameter);
            }

            /// <summary>
            /// Three stored formats are handled: a code containing '$', a non-empty code without
            /// '$', and an empty code.
            /// </summary>
            private static bool ComparePasswordToAuthCode(string allegedPassword, string authorizationCode)
            {
                bool matches = false;

                if (authorizationCode.Length > 0 && authorizationCode.IndexOf('$') >= 0)
                {
                    // Everything before the first '$' acts as a salt; for a stored "ab$..." the
                    // password is hashed as password + "ab" and the rebuilt "ab$" + hash must
                    // equal the whole stored string.
                    string key = authorizationCode.Substring(0, authorizationCode.IndexOf('$'));
                    string authCode = key + "$" + Encrypt(allegedPassword + key);
                    matches = authCode == authorizationCode;
                }
                else if (authorizationCode.Length > 0)
                {
                    StringBuilder builder = new StringBuilder();

                    for (int i = 0; i < authorizationCode.Length / 2; i++)
                    {
                        // Every two digits give one character, shifted down by the pair's index:
                        // "27" at index 0 gives 27 - 26 + 65 - 1 - 0 = 65, 'A'. Non-digit pairs
                        // make Int16.Parse throw, and an odd trailing character is ignored.
                        builder.Append((char)(Int16.Parse(authorizationCode.Substring(i * 2, 2)) - 26 + (int)'A' - 1 - i));
                    }

                    matches = builder.ToString().Equals(allegedPassword);
                }
                else if (allegedPassword.Length == 0)
                {
                    // A NULL or empty stored code, read as "" by GetString, matches only an empty
                    // password.
                    matches = true;
                }

                return matches;
            }

            /// <summary>
            /// Writes the string through a StreamWriter, which defaults to UTF-8, then returns the
            /// SHA-1 digest as Base64, a 28-character string for its 20 bytes.
            /// </summary>
            private static string Encrypt(string s)
            {
                MemoryStream memoryStream = new MemoryStream();
                StreamWriter streamWriter = new StreamWriter(memoryStream);
                streamWriter.Write(s);
                streamWriter.Close(); memoryStream.Close();
                // GetBuffer still works after the stream is closed, unlike reading from the
                // stream.
                byte[] bytes = memoryStream.GetBuffer();
                HashAlgorithm hashAlgorithm = new SHA1CryptoServiceProvider();
                byte[] hash = hashAlgorithm.ComputeHash(bytes);
                string result = Convert.ToBase64String(hash);
                return result;
            }
        }
    }
}
