using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core.Data.StmtHandler.SqlBuilder;
using Welririx.Core.DataTests.SqlBuilders;

namespace Welririx.Core.Data.Provider.SqlServer7.SqlBuilders
{
    /// <summary>
    /// Represents a SQL Builder for MS SQL INSERT statements.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class MsInsertSqlBuilder : InsertSqlBuilder
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="schema"></param>
        /// <param name="table"></param>
        public MsInsertSqlBuilder(CDBProvider provider, string schema, string table) : base(provider, schema, table) { }

        /// <summary>
        /// Gets the builder action.
        /// </summary>
        public override BuilderAction Action => BuilderAction.Insert;

        /// <summary>
        /// Creates the SQL string that will be used by the Action.
        /// </summary>
        /// <returns></returns>
        protected override string CreateSqlString()
        {
            // With no identity column the statement never carries the SCOPE_IDENTITY select, even
            // when BindIdentity is set, so no key comes back.
            if (string.IsNullOrEmpty(IdentityColumn))
            {
                // Column names and parameter placeholders are taken from TableInfo.Data in the
                // same order, so the Nth column always pairs with the Nth value.
                return string.Join(" ", new[]
                {
                    "INSERT INTO",
                    SqlBuilderHelpers.CoalesceSchemaAndTable(Dialect, Schema, Table),
                    "(",
                    string.Join(",", SqlBuilderHelpers.WrapWithQualifier(Dialect, TableInfo.Data.Select(x => ((ColumnValueBase)x).ColumnName)).ToArray()),
                    ")",
                    "VALUES (",
                    string.Join(",", TableInfo.Data.Select(x => x.GetParameterValue(Provider)).ToArray()),
                    ")"
                });
            }
            // When BindIdentity is set, the trailing select returns the new identity from this
            // scope as the statement's scalar result; triggers inserting elsewhere do not change
            // it.
            return string.Join(" ", new[]
            {
                "INSERT INTO",
                SqlBuilderHelpers.CoalesceSchemaAndTable(Dialect, Schema, Table),
                "(",
                string.Join(",", SqlBuilderHelpers.WrapWithQualifier(Dialect, TableInfo.Data.Select(x => ((ColumnValueBase)x).ColumnName)).ToArray()),
                ")",
                "VALUES (",
                string.Join(",", TableInfo.Data.Select(x => x.GetParameterValue(Provider)).ToArray()),
                ")",
                BindIdentity ? ";SELECT SCOPE_IDENTITY();" : string.Empty
            });
        }
    }

    /// <summary>
    /// Represents a SQL Builder factory for MS SQL.
    /// </summary>
    public class MsSqlBuilderFactory : SqlBuilderFactory
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="provider"></param>
        public MsSqlBuilderFactory(CDBProvider provider) : base(provider) { }

        /// <summary>
        /// Creates a insert builder.
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="table"></param>
        /// <returns></returns>
        public override IInsertSqlBuilder CreateInsertBuilder(string schema, string table) =>
            new MsInsertSqlBuilder(Provider, schema, table);

        /// <summary>
        /// Creates a update builder.
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="table"></param>
        /// <returns></returns>
        public override IUpdateSqlBuilder CreateUpdateBuilder(string schema, string table) =>
            new MsUpdateSqlBuilder(Provider, schema, table);
    }

    /// <summary>
    /// Represents a SQL Builder instance for generating MS SQL UPDATE statements.
    /// </summary>
    public class MsUpdateSqlBuilder : UpdateSqlBuilder
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="schema"></param>
        /// <param name="table"></param>
        public MsUpdateSqlBuilder(CDBProvider provider, string schema, string table) : base(provider, schema, table) { }

        /// <summary>
        /// Gets the DBParameters from the Where.Data list that are not null.
        /// </summary>
        /// <returns></returns>
        protected override DBParameterCollection GetAdditionalParameters()
        {
            var retVal = new DBParameterCollection();
            if (Where.Data.Count > 0)
            {
                // Entries whose ToDbParameter yields null are dropped, so only values that need
                // binding are added alongside the SET parameters.
                retVal.AddRange(Where.Data.Select(x => x.ToDbParameter(Provider)).Where(x => x != null));
            }
            return retVal;
        }

        /// <summary>
        /// Creates the SQL string to use in execution.
        /// </summary>
        /// <returns></returns>
        protected override string CreateSqlString()
        {
            // Each assignment becomes a quoted column name, " = ", then its placeholder, for
            // example [Name] = @Name, joined by commas below.
            var cols = TableInfo.Data.Select(x => SqlBuilderHelpers.WrapWithQualifier(Dialect, ((ColumnValueBase)x).ColumnName) + " = " + x.GetParameterValue(Provider));

            // Conditions are joined with AND only, so every listed column must match.
            if (Where.Data.Count > 0)
            {
                var whereCols = Where.Data
                    .Select(x => SqlBuilderHelpers.WrapWithQualifier(Dialect, ((ColumnValueBase)x).ColumnName) + " = " + x.GetParameterValue(Provider));

                return string.Join(" ", new[]
                {
                    "UPDATE",
                    SqlBuilderHelpers.CoalesceSchemaAndTable(Dialect, Schema, Table),
                    "SET",
                    string.Join(",", cols.ToArray()),
                    "WHERE",
                    string.Join(" AND ", whereCols.ToArray())
                });
            }
            // With no Where data the statement has no WHERE clause and updates every row in the
            // table.
            return string.Join(" ", new[]
            {
                "UPDATE",
                SqlBuilderHelpers.CoalesceSchemaAndTable(Dialect, Schema, Table),
                "SET",
                string.Join(",", cols.ToArray())
            });
        }
    }
}
