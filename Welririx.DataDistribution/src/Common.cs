using System;
using System.Reflection;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Welririx.Deployment;
using Welririx.Deployment.Logging;

namespace Welririx.DataDistribution
{
    /// <summary>
    /// This class provides any methods that may be useful in any part of the
    /// application and doesn't logically fit in anywhere else
    /// </summary>
    public static class Common
    {
        public static string DeployVersion
        {
            get
            {
                string executable = Assembly.GetEntryAssembly().Location;
                FileVersionInfo ver = FileVersionInfo.GetVersionInfo(executable);
                var deployVersion = ver.ProductVersion;

                return deployVersion;
            }
        }

        /// <summary>
        /// Splits a product family or table name path to get the different parts of it
        /// </summary>
        /// <param name="path">The product family or table path (schema.table or schema.product.family.table)</param>
        /// <param name="pathLevel">The level to return</param>
        /// <returns>The specified part of the path</returns>
        internal static string ParsePath(string path, PathLevels pathLevel)
        {
            string[] parts = path.Split('.');
            string returnValue = "";

            StringBuilder owner;
            switch (pathLevel)
            {
                case PathLevels.ProductFamily:

                    owner = new StringBuilder();
                    for (int index = 0; index <= parts.Length - 3; index++)
                    {
                        owner.Append(parts[index] + ".");
                    }
                    owner.Length -= 1;

                    returnValue = owner.ToString();

                    break;

                case PathLevels.Table:

                    returnValue = parts[parts.Length - 2];

                    break;

                case PathLevels.Column:

                    returnValue = parts[parts.Length - 1];

                    break;
            }

            return returnValue;
        }


        /// <summary>
        /// Generates a thread or process unique name based on the name provided.
        /// Duplicates not valid
        /// </summary>
        /// <param name="baseName">Name of file to change</param>
        /// <returns>Unique name</returns>
        public static string GetThreadUniqueName(string baseName)
        {
            int processId = Process.GetCurrentProcess().Id;
            int threadId = Thread.CurrentThread.ManagedThreadId;

            return string.Format("{0}_{1}_{2}", baseName, processId, threadId);
        }

        public static string ExceptionToString(Exception e)
        {
            return "Exception: " + e.GetType().Name + e.Message + Environment.NewLine +
                    "Message: " + e.Message + Environment.NewLine +
                    "Source: " + e.Source + Environment.NewLine +
                    "Method: " + e.TargetSite.Name + Environment.NewLine +
                    "Stack Trace:" + Environment.NewLine + e.StackTrace;
        }


        /// <summary>
        /// This class provides helper methods to do with databases and executing commands on them
        /// </summary>
        public static class Data
        {
            /// <summary>
            /// On SQL Server, checks whether the METADATA.DBTABLE table has a READYFORRELEASE column.
            /// Oracle databases always return false
            /// </summary>
            /// <returns>True if the column is present</returns>
            internal static bool IsHITS(DataProvider dataProvider)
            {
                bool isHITS = false;
                switch (dataProvider.Platform)
                {
                    case Welririx.Deployment.Database.Platforms.SqlServer:

                        IDbCommand command = GetCommand(dataProvider, "");
                        command.Connection.Open();

                        command.CommandText = @"SELECT COUNT(*) AS COUNT FROM INFORMATION_SCHEMA.COLUMNS 
							WHERE TABLE_NAME = 'DBTABLE' AND TABLE_SCHEMA = 'METADATA' AND COLUMN_NAME = 'READYFORRELEASE'";

                        string databaseValue = GetDatabaseValue(command.ExecuteScalar());

                        isHITS = (databaseValue != "0");

                        command.Connection.Close();
                        command.Dispose();

                        break;

                    case Welririx.Deployment.Database.Platforms.Oracle:
                        isHITS = false;
                        break;
                }

                return isHITS;
            }

            private static string GetDatabaseValue(object value)
            {
                string returnValue = "";

                if (!Convert.IsDBNull(value))
                {
                    returnValue = value.ToString();
                }

                return returnValue;
            }

            /// <summary>
            /// Instatiates a database command object
            /// </summary>
            /// <param name="dataProvider">The data provider object to use to acquire the command</param>
            /// <returns>A SqlCommand/OracleCommand based on the dataProvider</returns>
            public static IDbCommand GetCommand(DataProvider dataProvider)
            {
                return GetCommand(dataProvider, "");
            }

            /// <summary>
            /// Instatiates a database command object
            /// </summary>
            /// <param name="dataProvider">The data provider object to use to acquire the command</param>
            /// <param name="commandText">The SQL to execute</param>
            /// <returns>A SqlCommand/OracleCommand based on the dataProvider</returns>
            public static IDbCommand GetCommand(DataProvider dataProvider, string commandText)
            {
                IDbCommand dbCommand = null;

                switch (dataProvider.Platform)
                {
                    case Welririx.Deployment.Database.Platforms.SqlServer:
                        dbCommand = new SqlCommand(commandText, new SqlConnection(dataProvider.ConnectionString));
                        break;

                    case Welririx.Deployment.Database.Platforms.Oracle:
                        dbCommand = new OracleCommand(commandText, new OracleConnection(dataProvider.ConnectionString));
                        break;
                }

                dbCommand.CommandTimeout = CommandTimeout;
                return dbCommand;
            }

            /// <summary>
            /// Gets the database object value
            /// </summary>
            /// <param name="value">The database value</param>
            /// <returns>The database value if is not null and null if it is /></returns>
            private static object GetValue(object value)
            {
                object returnValue = null;

                if (!Convert.IsDBNull(value))
                    returnValue = value;


                return returnValue;
            }

            /// <summary>
            /// Retrieves/converts a boolean from a database parameter/column value
            /// </summary>
            /// <param name="value">The database value to convert</param>
            /// <returns>True/False</returns>
            public static bool GetBoolean(object value)
            {
                value = GetValue(value);

                if (value == null)
                    value = "false";

                string strValue = Convert.ToString(value);

                if ((string.Compare(strValue, "yes", StringComparison.OrdinalIgnoreCase) == 0) || (string.Compare(strValue, "y", StringComparison.OrdinalIgnoreCase) == 0))
                    strValue = "true";

                bool aBool;
                bool.TryParse(strValue, out aBool);

                return aBool;
            }
            /// <summary>
            /// Retrieves/converts a integer from a database parameter/column value
            /// </summary>
            /// <param name="value">The database value to convert</param>
            /// <returns>Integer of the value provided</returns>
            public static int GetInteger(object value)
            {
                value = GetValue(value);

                string strValue = Convert.ToString(value);

                int aInt;
                if (!int.TryParse(strValue, out aInt))
                {
                    aInt = 0;
                }

                return aInt;
            }

            /// <summary>
            /// Retrieves/converts a long from a database parameter/column value
            /// </summary>
            /// <param name="value">The database value to convert</param>
            /// <returns>Long of the value provided</returns>
            public static long GetLong(object value)
            {
                value = GetValue(value);

                string strValue = Convert.ToString(value);

                long aLong;
                if (!long.TryParse(strValue, out aLong))
                {
                    aLong = 0;
                }

                return aLong;
            }

            /// <summary>
            /// Retrieves/converts a string from a database parameter/column value
            /// </summary>
            /// <param name="value">The database value to convert</param>
            /// <returns>The database value/string</returns>
            public static string GetString(object value)
            {
                string returnValue = "";

                if (!Convert.IsDBNull(value))
                    returnValue = value.ToString();

                return returnValue;
            }

            /// <summary>
            /// Fills a datatable using a db command and adapter
            /// </summary>
            /// <param name="table">The table to fill</param>
            /// <param name="dataProvider">The data provider to use</param>
            /// <param name="commandText">The query to execute</param>
            public static void FillDataSet(DataTable table, DataProvider dataProvider, string commandText)
            {
                switch (dataProvider.Platform)
                {
                    case Welririx.Deployment.Database.Platforms.SqlServer:
                        SqlDataAdapter tableAdapter = new SqlDataAdapter(commandText, dataProvider.ConnectionString);

                        tableAdapter.Fill(table);
                        break;

                    case Welririx.Deployment.Database.Platforms.Oracle:
                        OracleDataAdapter oracleTableAdapter = new OracleDataAdapter(commandText, dataProvider.ConnectionString);
                        oracleTableAdapter.Fill(table);
                        break;
                }
            }

            /// <summary>
            /// Executes a database command that is not a query for data
            /// </summary>
            /// <param name="dataProvider">The data provider being used</param>
            /// <param name="command">The command to execute</param>
            /// <param name="parameters">A key value pair of parameter names and value for the database parameters</param>
            public static void ExecuteNonQuery(DataProvider dataProvider, IDbCommand command,
                                               IDictionary<string, object> parameters)
            {
                string paramPrefix = "@";
                if (dataProvider.Platform == Welririx.Deployment.Database.Platforms.Oracle)
                {
                    command.CommandText = command.CommandText.Replace("@", ":");
                    paramPrefix = ":";
                }

                IDbDataParameter parameter;
                foreach (KeyValuePair<string, object> parameterKVP in parameters)
                {
                    parameter = command.CreateParameter();

                    //Parameter name must have the prefix even if it passed so that the replace that occurs 
                    //for oracle can find it.
                    parameter.ParameterName = paramPrefix + parameterKVP.Key.TrimStart('@');
                    parameter.Value = parameterKVP.Value;

                    command.Parameters.Add(parameter);
                }

                ExecuteNonQuery(dataProvider, command);
            }

            /// <summary>
            /// Executes a database query command that does not return any data
            /// </summary>
            /// <param name="dataProvider">The data provider to use</param>
            /// <param name="command">The command to execute</param>
            public static void ExecuteNonQuery(DataProvider dataProvider, IDbCommand command)
            {
                try
                {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                }
                finally
                {
                    command.Connection.Close();
                }
            }

            /// <summary>
            /// Executes a database command that does not return any data
            /// </summary>
            /// <param name="dataProvider">The data provider to use</param>
            /// <param name="commandText">The query to execute</param>
            public static void ExecuteNonQuery(DataProvider dataProvider, string commandText)
            {
                if (dataProvider.Platform == Welririx.Deployment.Database.Platforms.Oracle)
                {
                    commandText = commandText.Replace("\r\n", "");
                }

                IDbCommand command = GetCommand(dataProvider, commandText);
                ExecuteNonQuery(dataProvider, command);
            }

            /// <summary>
            /// Executes a statement on the database and returns either true/false depending on whether the
            /// return value matches the success value - useful for executing sys .proc functions in SQL SERVER
            /// </summary>
            /// <param name="dataProvider">The data provider to use</param>
            /// <param name="commandText">The query to execute</param>
            /// <param name="successValue">The success value that the query will return</param>
            /// <returns>True if the sucess value matches, else false</returns>
            public static bool ExecuteBooleanScalar(DataProvider dataProvider, string commandText, int successValue)
            {
                string scalarValue = ExecuteStringScalar(dataProvider, commandText);
                int value = 0;
                int.TryParse(scalarValue, out value);

                bool trueFalseValue = (value == successValue);

                return trueFalseValue;
            }

            /// <summary>
            /// Executes a statement on the database and returns either true/false depending on whether the
            /// return value matches the success value - useful for executing sys .proc functions in SQL SERVER
            /// </summary>
            /// <param name="dataProvider">The data provider to use</param>
            /// <param name="commandText">The query to execute</param>
            /// <param name="successValue">The success value that the query will return</param>
            /// <returns>True if the sucess value matches, else false</returns>
            public static bool ExecuteBooleanScalar(DataProvider dataProvider, string commandText, string successValue)
            {
                string scalarValue = ExecuteStringScalar(dataProvider, commandText);
                bool trueFalseValue = (scalarValue.ToLower() == successValue.ToLower());

                return trueFalseValue;
            }

            /// <summary>
            /// Executes a statement on a database and returns any resulting integer value
            /// </summary>
            /// <param name="dataProvider">The data provider being used</param>
            /// <param name="commandText">The query to execute</param>
            /// <returns>The integer value from the result</returns>
            public static int ExecuteIntegerScalar(DataProvider dataProvider, string commandText)
            {
                string scalarValue = ExecuteStringScalar(dataProvider, commandText);

                int value = 0;
                int.TryParse(scalarValue, out value);

                return value;
            }

            /// <summary>
            /// Executes a statement on a database and returns any resulting string value
            /// </summary>
            /// <param name="dataProvider">The data provider being used</param>
            /// <param name="commandText">The query to execute</param>
            /// <returns>The string result</returns>
            public static string ExecuteStringScalar(DataProvider dataProvider, string commandText)
            {
                string value = "";
                IDbCommand command = GetCommand(dataProvider, commandText);
                try
                {
                    command.Connection.Open();

                    object scalarValue = command.ExecuteScalar();
                    if (Convert.IsDBNull(scalarValue))
                        scalarValue = "";

                    if (scalarValue != null) value = scalarValue.ToString();
                }
                finally
                {
                    if (command.Connection.State != ConnectionState.Closed)
                        command.Connection.Close();
                }

                return value;
            }

            /// <summary>
            /// Executes a statement on a database and returns any resulting string value
            /// </summary>
            /// <param name="dataProvider">The data provider being used</param>
            /// <param name="commandText">The query to execute</param>
            /// <param name="defaultValue">If the exeuction returns an empty string this value will be returned</param>
            /// <returns>The string result</returns>
            public static string ExecuteStringScalar(DataProvider dataProvider, string commandText, string defaultValue)
            {
                string value = ExecuteStringScalar(dataProvider, commandText);

                if (value == "") value = defaultValue;

                return value;
            }

            /// <summary>
            /// Performs any clean ups on the IDbCommand like closing/disposing connection and command objects
            /// </summary>
            /// <param name="command">The command to cleanup</param>
            public static void CleanUp(IDbCommand command)
            {
                CleanUp(command, null);
            }

            /// <summary>
            /// Performs any clean ups on the IDbCommand and IDataReader like closing/disposing connection, command and data reader objects
            /// </summary>
            /// <param name="command">The command to cleanup</param>
            /// <param name="reader">The data reader to cleanup</param>
            public static void CleanUp(IDbCommand command, IDataReader reader)
            {
                #region Clean up reader

                if (reader != null)
                {
                    if (!reader.IsClosed)
                    {
                        reader.Close();
                    }
                    reader.Dispose();
                }

                #endregion

                #region Clean Up Command

                if (command != null)
                {
                    if (command.Connection != null)
                    {
                        if (command.Connection.State != ConnectionState.Closed)
                            command.Connection.Close();
                        command.Connection.Dispose();
                    }

                    command.Dispose();
                }

                #endregion
            }

            /// <summary>
            /// Retrieves a parameter object for a database command
            /// </summary>
            /// <param name="dataProvider">The data provider to use for getting the correct parameter type</param>
            /// <param name="command">The command to attache the parameter to</param>
            /// <param name="column">The column that the parameter is link to</param>
            /// <returns>A Database Parameter</returns>
            internal static IDataParameter GetParameter(DataProvider dataProvider, IDbCommand command, Column column)
            {
                IDataParameter parameter = command.CreateParameter();
                string parameterPrefix = dataProvider.Platform == Welririx.Deployment.Database.Platforms.SqlServer ? "@" : ":";
                parameter.Direction = ParameterDirection.Input;
                parameter.ParameterName = parameterPrefix + column.Name;
                parameter.SourceColumn = column.Name;

                switch (column.Type)
                {
                    case Column.Types.LongVarChar:
                    case Column.Types.LongVarCharSrch:
                        parameter.DbType = DbType.String;
                        break;
                }
                parameter.Value = column.Value;

                return parameter;
            }


            /// <summary>
            /// Gets the timeout to wait for executing a command
            /// </summary>
            internal static int CommandTimeout
            {
                get
                {
                    return 1800;
                }
            }

            public static string GetDatabaseVersion(DataProvider dataProvider)
            {
                string returnValue = "";
                IDbCommand dbCommand = null;
                switch (dataProvider.Platform)
                {
                    case Welririx.Deployment.Database.Platforms.SqlServer:
                        dbCommand = GetCommand(dataProvider, @"SELECT ServerProperty('productversion')");
                        break;

                    case Welririx.Deployment.Database.Platforms.Oracle:
                        dbCommand = GetCommand(dataProvider, @"SELECT version FROM v$instance");
                        break;
                }

                dbCommand.Connection.Open();
                returnValue = GetString(dbCommand.ExecuteScalar());
                dbCommand.Connection.Close();
                dbCommand.Dispose();

                return returnValue;
            }

            public static bool IsMinimumDatabaseVersionMet(DataProvider provider, out string minimumDisplayVersion)
            {
                minimumDisplayVersion = "";

                string databaseVersion = GetDatabaseVersion(provider);
                int majorDatabaseVersion = Convert.ToInt32(databaseVersion.Substring(0, databaseVersion.IndexOf(".")));

                bool returnValue = false;
                switch (provider.Platform)
                {
                    case Welririx.Deployment.Database.Platforms.Oracle:
                        returnValue = (majorDatabaseVersion >= 10);
                        minimumDisplayVersion = "Oracle 10g";
                        break;
                    case Welririx.Deployment.Database.Platforms.SqlServer:
                        returnValue = (majorDatabaseVersion >= 9);
                        minimumDisplayVersion = "SQL Server 2005";
                        break;
                }

                return returnValue;
            }

            internal class DatabaseExceptionEventArgs : EventArgs
            {
                private Welririx.Deployment.Logging.Levels _level;
                private Exception _exception;

                internal Welririx.Deployment.Logging.Levels Level
                {
                    get
                    {
                        return _level;
                    }
                }

                internal Exception Exception
                {
                    get
                    {
                        return _exception;
                    }
                }

                /// <summary>
                /// Instantiates a DatabaseExceptionEventArgs instance using the level and exception
                /// </summary>
                /// <param name="level">The log level</param>
                /// <param name="exception">The database exception</param>
                internal DatabaseExceptionEventArgs(Welririx.Deployment.Logging.Levels level, Exception exception) : base()
                {
                    _level = level;
                    _exception = exception;
                }
            }
            internal delegate void DatabaseExceptionEventHandler(DatabaseExceptionEventArgs args);

        }

        /// <summary>
        /// This class provides methods for encrypting/decrypting string values
        /// </summary>
        public static class Cryptography
        {
            /// <summary>
            /// Encrypts a string
            /// </summary>
            /// <param name="encryptStr">The stirng to encrypt</param>
            /// <param name="agencyKey">The agencyKey to use</param>
            /// <returns>The encrypted string in base64</returns>
            public static string EncryptString(string encryptStr, uint agencyKey)
            {
                string returnValue = "";

                try
                {
                    if ((agencyKey != 0) || (encryptStr != null) || (encryptStr != ""))
                    {
                        // Get the key and initialization vector to use for encryption
                        byte[] desKey = GetKey(agencyKey);
                        byte[] desIV = GetIV(agencyKey);

                        // Convert string to bytes for encryption
                        int n = encryptStr.Length;
                        byte[] bytes = new byte[n];
                        for (int i = 0; i < n; i++)
                        {
                            bytes[i] = (byte)encryptStr[i];
                        }

                        byte[] bytesEnc = EncryptData(bytes, desKey, desIV);

                        // Convert the encrypted  array into a string
                        returnValue = ByteToString(bytesEnc);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exceptions.CryptographyException("Failed to encrypt string.", ex);
                }

                return returnValue;
            }

            /// <summary>
            /// Gets the key using an agency key
            /// </summary>
            /// <param name="agenKey">The agency key to use in generating the key</param>
            /// <returns>The key</returns>
            private static byte[] GetKey(uint agenKey)
            {
                byte[] returnValue = new byte[24];

                // Part 1 - first key part
                string part1 = "KEYPART-01";
                for (int i = 0; i < part1.Length; i++)
                {
                    returnValue[i] = (byte)part1[i];
                }

                // Part 2- agency key
                int pos = part1.Length;
                byte[] ba_Key = UintToByte(agenKey);
                for (int i = 0; i < 4; i++)
                {
                    returnValue[i + pos] = ba_Key[i];
                }

                // Part 3 - second key part
                pos += 4;
                string part3 = "KEYPART-02";
                for (int i = 0, len = part3.Length; i < len; i++)
                {
                    returnValue[i + pos] = (byte)part3[i];
                }

                return returnValue;
            }

            /// <summary>
            /// Gets the IV to use in encryption using the aqency key
            /// </summary>
            /// <param name="agenKey">The agency key to use in becoming the IV</param>
            /// <returns>The IV</returns>
            private static byte[] GetIV(uint agenKey)
            {
                byte[] returnValue = new byte[8];

                // Part 1 - Write 00 as first byte
                byte[] ba_key = UintToByte(agenKey);
                int i = 0;
                returnValue[0] = 0x00;

                // Part 2 - Key 
                for (i = 0; i < 4; i++)
                {
                    returnValue[i + 1] = ba_key[i];
                }

                // Write 00 00 00 
                for (i = 0; i < 3; i++)
                {
                    returnValue[i + 5] = 0x00;
                }
                return returnValue;
            }

            /// <summary>
            /// Encrypts the input
            /// </summary>
            /// <param name="input">The input to encrypt</param>
            /// <param name="desKey">The key to use</param>
            /// <param name="desIV">The IV to use</param>
            /// <returns>The encrypted bytes</returns>
            private static byte[] EncryptData(byte[] input, byte[] desKey, byte[] desIV)
            {
                byte[] returnValue = null;

                MemoryStream memoryStream = new MemoryStream();
                TripleDESCryptoServiceProvider desProvider = new TripleDESCryptoServiceProvider();
                CryptoStream cryptoStream = new CryptoStream(memoryStream, desProvider.CreateEncryptor(desKey, desIV), CryptoStreamMode.Write);
                cryptoStream.Write(input, 0, input.Length);
                cryptoStream.Close();
                returnValue = memoryStream.ToArray();

                return returnValue;
            }

            /// <summary>
            /// Convert array of bytes into string of characters
            /// </summary>
            /// <param name="myByte">Array of byte</param>
            /// <returns>string or null if exception</returns>
            private static string ByteToString(byte[] myByte)
            {
                string returnValue = null;
                try
                {
                    returnValue = System.Convert.ToBase64String(myByte, 0, myByte.Length);
                }
                catch (ArgumentNullException)
                {
                    return null;
                }
                return returnValue;
            }

            /// <summary>
            /// Converts uint to array of bytes(4)
            /// </summary>
            private static byte[] UintToByte(uint u)
            {
                byte[] returnValue = new byte[4];
                uint tmpValue;
                for (int i = 0; i < 4; i++)
                {
                    tmpValue = u;
                    tmpValue = tmpValue >> i;
                    tmpValue &= 0xFF;
                    returnValue[3 - i] = System.Convert.ToByte(tmpValue);
                }

                return returnValue;
            }
        }

        /// <summary>
        /// This class provides methods to assit with path manipulation
        /// </summary>
        public static class Path
        {
            #region Sychonising Folder Methods

            /// <summary>
            /// Ensures that the directory exists and returns the path
            /// </summary>
            internal static string GetDirectory(string path)
            {
                return GetDirectory(path, false);
            }

            /// <summary>
            /// Gets the supplied directory provide that it exists - if it doesn't throw an exception.
            /// This is a helper function because IO library usually just returns null and doesn't throw an exception
            /// </summary>
            /// <param name="path">The directory path to return</param>
            /// <param name="throwIfNotExit">Specify true to throw exception if it doesnt exist</param>
            /// <returns>The directory path</returns>
            internal static string GetDirectory(string path, bool throwIfNotExit)
            {
                if (!Directory.Exists(path))
                {
                    if (!throwIfNotExit) Directory.CreateDirectory(path);
                }

                if (!Directory.Exists(path))
                {
                    if (throwIfNotExit) throw new DirectoryNotFoundException(path);
                }

                return path;
            }

            /// <summary>
            /// This function returns the working folder for data distribution
            /// currently the path is: [tempdatapath(c:\temp)]\[SyncData(or Sync Data Folder History Prefix) + GUID]
            /// </summary>
            /// <param name="rootPath">The parent temp path from where a new path will be created if a history is required (kinda a grandparent path)</param>
            /// <param name="folderPrefix">Prefix to be given to temporay folder</param>
            /// <param name="historyCount">How many sync folders to keep (use int.maxvalue for unlimited)</param>
            /// <returns>The working folder path</returns>
            public static string GetTemporaryWorkingFolder(string rootPath, string folderPrefix, int historyCount)
            {
                string path = rootPath;

                if (historyCount > 0)
                {
                    path = GetUniqueChildDirectory(rootPath, folderPrefix, historyCount);
                }
                else
                {
                    path = System.IO.Path.Combine(path, "SyncData");
                }


                //Ensure the folder exists
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }

            /// <summary>
            /// Gets a single directory that is unique - each subsequent call will create a new guid folder
            /// as a child of the specified parent
            /// </summary>
            /// <param name="path">The parent path</param>
            /// <param name="prefix">The string value to append to the beginning of the Toid id</param>
            /// <param name="historyCount">How many folders to keep</param>
            /// <returns>The new child directory</returns>
            public static string GetUniqueChildDirectory(string path, string prefix, int historyCount)
            {
                path = GetDirectory(path);

                #region Remove the History up to Max allowed

                //Sort the folders by date created, newest first
                string[] childFolders = Directory.GetDirectories(path, prefix + "*", SearchOption.TopDirectoryOnly);
                childFolders = SortFoldersByDateCreated(childFolders);

                historyCount = historyCount - 1; //make way for the new sync folder

                List<string> forDeletion = new List<string>();
                int fileCount = 1;
                foreach (string file in childFolders)
                {
                    if (fileCount > historyCount)
                    {
                        forDeletion.Add(file);
                    }
                    fileCount++;
                }


                foreach (string file in forDeletion)
                {
                    try
                    {
                        Directory.Delete(file, true);
                    }
                    catch (UnauthorizedAccessException)
                    {
                        //This happens on a regular occurance when we access the files in WSDL
                    }
                }

                #endregion


                string childDirectory = System.IO.Path.Combine(path, prefix + Guid.NewGuid().ToString());
                Directory.CreateDirectory(childDirectory);
                return childDirectory;
            }

            /// <summary>
            /// Sorts an array of string full path folder values and returns them in date newest first order
            /// </summary>
            /// <param name="childFolders">The directory list to sort</param>
            /// <returns>Sort directory list</returns>
            private static string[] SortFoldersByDateCreated(string[] childFolders)
            {
                List<string> sortedDirs = new List<string>(childFolders);
                sortedDirs.Sort(new CompareDirectoryInfoEntries()); // newest first
                return sortedDirs.ToArray();
            }

            /// <summary>
            /// This class sorts provides the algorithm for sorting a folder list newest first
            /// </summary>
            private class CompareDirectoryInfoEntries : IComparer<string>
            {
                #region IComparer<fullfolderpath> Members

                int IComparer<string>.Compare(string directory1, string directory2)
                {
                    string fullPath1 = directory1.ToString();
                    string fullPath2 = directory2.ToString();

                    DirectoryInfo di1, di2;
                    di1 = new DirectoryInfo(fullPath1);
                    di2 = new DirectoryInfo(fullPath2);

                    int result = DateTime.Compare(di2.CreationTime, di1.CreationTime);

                    return result;
                }

                #endregion
            }

            #endregion
        }

        /// <summary>
        /// This class provides methods for manipulating xml
        /// </summary>
        internal static class Xml
        {
            /// <summary>
            /// Provides an string xpath function that returns xml where an attribute ends with...
            /// </summary>
            internal static string EndsWidth(string attribute, string value)
            {
                return string.Format("[substring({0}, string-length({0}) - string-length('{1}')+ 1, string-length({0}))='{1}']", attribute, value);
            }

        }

        /// <summary>
        /// Standin for the DataSetService PathLevels enumeration
        /// </summary>
        internal enum PathLevels
        {
            ProductFamily,
            Table,
            Column
        }
    }
}
