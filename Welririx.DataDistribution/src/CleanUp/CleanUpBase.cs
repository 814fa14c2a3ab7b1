/*
 * Gives cleanup classes a data provider and a script executor that keeps its connection open with
 * transactions enabled. It adds helpers for SQL Server identity inserts and for reading the
 * highest key below 1000000.
 */
using Welririx.Deployment;
using Welririx.DataDistribution.SQLExecution;
using System.Data.OracleClient;

namespace Welririx.DataDistribution.CleanUp
{
    public abstract class CleanUpBase
    {
        private DataProvider _dataProvider;

        private SqlScriptExectution _execution;

        protected SqlScriptExectution Execution
        {
            get { return _execution; }
            set { _execution = value; }
        }

        public DataProvider DataProvider
        {
            get { return _dataProvider; }
            set { _dataProvider = value; }
        }

        /// <summary>
        /// Execution is built from the provider passed here, and replacing DataProvider later does
        /// not rebuild it. After such a change, the identity-insert helpers, which read
        /// Execution.DataProvider, and GetLastIdentity, which uses DataProvider, can target
        /// different providers.
        /// </summary>
        public CleanUpBase(DataProvider dataProvider)
        {
            _dataProvider = dataProvider;

            _execution = new SqlScriptExectution(dataProvider);
            _execution.KeepConnectionOpen = true;
            _execution.EnableTransactions = true;
        }

        /// <summary>
        /// Does nothing on other platforms. For owner METADATA and table DBTABLE it runs SET
        /// IDENTITY_INSERT [METADATA].[DBTABLE] ON;, and since SQL Server allows only one table per
        /// session to have this ON, each call is paired with RemoveIdentityInsertStatement.
        /// </summary>
        protected void AddIdentityInsertStatement(string owner, string table)
        {
          
            if (Execution.DataProvider.Platform == Welririx.Deployment.Database.Platforms.SqlServer)
            {
                Execution.Execute(new string[]
                {
                    "SET IDENTITY_INSERT"
                       + " " + "[" + owner + "].[" + table + "]" + " "
                       + "ON;"
                });
            }

        }
        protected void RemoveIdentityInsertStatement(string owner, string table)
        {
            
            if (Execution.DataProvider.Platform == Welririx.Deployment.Database.Platforms.SqlServer)
            {
                Execution.Execute(new string[]
                {
                    "SET IDENTITY_INSERT"
                       + " " + "[" + owner + "].[" + table + "]" + " "
                       + "OFF;"
                });
            }
        }

        /// <summary>
        /// Keys from 1000000 up are left out, so the result is the highest key in the range below
        /// that threshold.
        /// </summary>
        protected int GetLastIdentity(string owner, string table, string column)
        {

            string sql = "SELECT MAX(" + column + ") AS MAX_VALUE FROM " + owner + "." + table + " WHERE " + column + " < 1000000";
            int valueResult = Common.Data.ExecuteIntegerScalar(
                DataProvider, 
                sql
                );
            return valueResult;

        }
    }
}
