/*
 * Builds the Oracle UPDATE statement and binds its WHERE values. Each TableInfo.Data entry becomes
 * a column = parameter assignment in SET, and each Where.Data entry becomes a column = parameter
 * test, with the tests joined by AND. GetAdditionalParameters turns the same Where entries into DB
 * parameters so the placeholders in the WHERE clause have values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core.Data;
using Welririx.Core.Data.Provider;
using Welririx.Core.Data.StmtHandler.SqlBuilder;
using Welririx.Core.DataTests.SqlBuilders;

namespace Welririx.Core.Data.Provider.ORACLECLIENT.SqlBuilders
{
    public class OracleUpdateSqlBuilder : UpdateSqlBuilder
    {
        public OracleUpdateSqlBuilder(CDBProvider provider, string schema, string table) : base(provider, schema, table)
        {
        }

        protected override DBParameterCollection GetAdditionalParameters()
        {
            var parameters = new DBParameterCollection();
            if (Where.Data.Count > 0)
            {
                // Entries whose conversion yields null are dropped from the collection.
                parameters.AddRange(
                    Where.Data.Select(
                        x => x.ToDbParameter(Provider)).Where(x => x != null));                
            }
            return parameters;
        }

        protected override string CreateSqlString()
        {
            // The assignments are evaluated lazily, only when ToArray runs in either branch below.
            var sets = TableInfo.Data.Select(
                x =>
                {                    
                   return Dialect.WrapWithQualifier(x.ColumnName) + " = " + x.GetParameterValue(Provider);
              });

            string[] sqlArray;
            // For example, SET A = <a>,B = <b> WHERE K = <k> AND L = <l>. With no Where entries no
            // WHERE clause is written, so the statement applies to every row of the table.
            if (Where.Data.Count > 0)
            {
                var predicate = Where.Data.Select(
                x => Dialect.WrapWithQualifier(x.ColumnName) + " = " + x.GetParameterValue(Provider));
                sqlArray = new[]
                {
                    "UPDATE",
                    Dialect.CoalesceSchemaAndTable(Schema, Table),
                    "SET",
                    String.Join(",", sets.ToArray()),
                    "WHERE",
                    String.Join(" AND ", predicate.ToArray())
                };
            }
            else
            {
                sqlArray = new[]
                {
                    "UPDATE",
                    Dialect.CoalesceSchemaAndTable(Schema, Table),
                    "SET",
                    String.Join(",", sets.ToArray())
                };
            }
            
            var sql = String.Join(" ", sqlArray);          
            return sql;
        }
    }
}
