/*
 * Shared base for import steps. The constructor builds a platform-specific script generator and a
 * SQL executor set to keep its connection open, use transactions and send one statement per batch.
 * Queries supplies platform-specific query text on first use. Derived classes use these to switch
 * SQL Server identity insert and to find the next free key.
 */
using Welririx.DataDistribution.Import.DatabaseSpecific;
using Welririx.DataDistribution.SQLExecution;
using Welririx.DataDistribution.SQLGeneration;
using Welririx.Deployment;
using Welririx.Deployment.Database;
using System;

namespace Welririx.DataDistribution.Import
{
    public abstract class ImportBase
    {
        private DataProvider _dataProvider;
        public DataProvider DataProvider
        {
            get
            {
                return _dataProvider;
            }
            set
            {
                _dataProvider = value;
            }
        }

        private Welririx.DataDistribution.SQLGeneration.IScriptGenerator _scriptGenerator;
        internal IScriptGenerator ScriptGenerator
        {
            get
            {
                return _scriptGenerator;
            }
        }

        private Welririx.DataDistribution.SQLExecution.SqlScriptExectution _execution;
        internal SqlScriptExectution Execution
        {
            get
            {
                return _execution;
            }
        }

        private Queries _queries;
        /// <summary>
        /// Created on first use from the provider's platform as SqlServerQueries or OracleQueries;
        /// any other platform leaves it null unless a value is assigned through the setter.
        /// </summary>
        internal virtual Queries Queries
        {
            get
            {
                if (_queries == null)
                {
                    switch (this.DataProvider.Platform)
                    {
                        case Platforms.SqlServer:
                            _queries = new SqlServerQueries();
                            break;
                        case Platforms.Oracle:
                            _queries = new OracleQueries();
                            break;
                    }
                }
                return _queries;
            }
            set
            {
                _queries = value;
            }
        }

        public ImportBase(DataProvider dataProvider)
        {
            _dataProvider = dataProvider;
            // The platform is read from the provider once here, so changing DataProvider later
            // does not change the generator or the executor.
            _scriptGenerator = new Welririx.DataDistribution.SQLGeneration.ScriptGenerator().Initialize(this.DataProvider.Platform);
            _execution = new Welririx.DataDistribution.SQLExecution.SqlScriptExectution(this.DataProvider);
            _execution.KeepConnectionOpen = true;
            _execution.EnableTransactions = true;
            // Batch size is 1 on every platform.
            if (_dataProvider.Platform == Platforms.SqlServer)
            {
                _execution.BatchSize = 1;
            }
            else
            {
                _execution.BatchSize = 1;
            }
        }

        /// <summary>
        /// Runs the statement at once, unlike the queued form in the access control classes;
        /// nothing happens off SQL Server or when hasIdentity is false.
        /// </summary>
        protected void DisableSqlServerIdentity(string owner, string table, bool hasIdentity)
        {
            if (_execution.DataProvider.Platform == Platforms.SqlServer)
            {
                if (hasIdentity == true)
                {
                    _execution.ExecuteSingleStatement("SET IDENTITY_INSERT [" + owner + "].[" + table + "] ON;", null);
                }
            }
        }

        protected void EnableSqlServerIdentity(string owner, string table, bool hasIdentity)
        {
            if (_execution.DataProvider.Platform == Platforms.SqlServer)
            {
                if (hasIdentity == true)
                {
                    _execution.ExecuteSingleStatement("SET IDENTITY_INSERT [" + owner + "].[" + table + "] OFF;", null);
                }
            }
        }

        /// <summary>
        /// Reads the highest existing key and adds one, so a maximum of 41 gives 42. If the query
        /// result is null, Convert.ToInt32 gives 0 and the next id is 1.
        /// </summary>
        protected int GetNextNewId(string owner, string table, string idColumn)
        {
            string statement = this.Queries.GetMaxWelririxKey(owner, table, idColumn);
            int maxId = Convert.ToInt32(this.Execution.ExecuteSingleStatement(statement, 999));
            return maxId + 1;
        }
    }
}
