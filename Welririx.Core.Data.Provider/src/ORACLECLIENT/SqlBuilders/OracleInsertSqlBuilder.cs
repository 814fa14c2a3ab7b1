/*
 * Builds the Oracle INSERT statement text and its extra parameters for one table. CreateSqlString
 * picks one of three shapes: no identity column; an identity column filled from the dialect's
 * next-value expression; or that same shape plus a RETURNING ... INTO clause when BindIdentity is
 * set. GetAdditionalParameters supplies the output parameter that this RETURNING clause writes
 * into, so both methods depend on the same BindIdentity flag.
 */
using System;
using System.Linq;
using Welririx.Core.Data;
using Welririx.Core.Data.Provider;
using Welririx.Core.Data.StmtHandler.SqlBuilder;
using Welririx.Core.DataTests.SqlBuilders;

namespace Welririx.Core.Data.Provider.ORACLECLIENT.SqlBuilders
{
    public class OracleInsertSqlBuilder : InsertSqlBuilder
    {
        public OracleInsertSqlBuilder(CDBProvider provider, string schema, string table) : base(provider, schema, table)
        {
        }

        public override BuilderAction Action
        {
            get
            {
                return BuilderAction.Insert;
            }
        }

        protected override DBParameterCollection GetAdditionalParameters()
        {
            var parameters = new DBParameterCollection();
            // The output parameter starts with a null value, and the database fills it through the
            // RETURNING ... INTO clause that CreateSqlString writes under the same flag.
            if (BindIdentity && HasIdentity)
            {
                parameters.Add(new DBParameter(IdentityParameterName, null, IdentityParameterType,
                   System.Data.ParameterDirection.Output));
            }
            return parameters;
        }

        protected override string CreateSqlString()
        {
            string[] sqlArray;
            // Without an identity column only the TableInfo.Data columns are inserted. Parts are
            // joined with single spaces, so columns A and B give INSERT INTO <table> ( A,B )
            // VALUES ( <a>,<b> ).
            if (string.IsNullOrEmpty(IdentityColumn))
            {
                sqlArray = new[]
                {
                    "INSERT INTO",
                    Dialect.CoalesceSchemaAndTable(Schema, Table),
                    "(",
                    String.Join(",", Dialect.WrapWithQualifier(TableInfo.Data.Select(x => x.ColumnName)).ToArray()),
                    ")",
                    "VALUES (",
                    String.Join(",", TableInfo.Data.Select(x => x.GetParameterValue(Provider)).ToArray()),
                    ")"
                };
            }
          else if (BindIdentity)
          {
              // The identity column is listed first and matched by the next-value expression in
              // the first VALUES slot. With OracleDialect, schema S and table T give
              // S.ZEQ_T.NEXTVAL.
              sqlArray = new[]
              {
                  "INSERT INTO",
                  Dialect.CoalesceSchemaAndTable(Schema, Table),
                  "(",
                  Dialect.WrapWithQualifier(IdentityColumn) + ",",
                  String.Join(",", Dialect.WrapWithQualifier(TableInfo.Data.Select(x => x.ColumnName)).ToArray()),
                  ")",
                  "VALUES (",
                  Dialect.RenderIdentityNextValueExpression(Schema, Table) + ",",
                  String.Join(",", TableInfo.Data.Select(x => x.GetParameterValue(Provider)).ToArray()),
                  ")",
				  "RETURNING",
				  Dialect.WrapWithQualifier(IdentityColumn),
				  "INTO",
                  IdentityParameterName
              };
          }
            else
            {
				sqlArray = new[]
				{
					"INSERT INTO",
					Dialect.CoalesceSchemaAndTable(Schema, Table),
					"(",
					Dialect.WrapWithQualifier(IdentityColumn) + ",",
					String.Join(",", Dialect.WrapWithQualifier(TableInfo.Data.Select(x => x.ColumnName)).ToArray()),
					")",
					"VALUES (",
					Dialect.RenderIdentityNextValueExpression(Schema, Table) + ",",
					String.Join(",", TableInfo.Data.Select(x => x.GetParameterValue(Provider)).ToArray()),
					")"
				};
            }

            // Every element, including the lone parentheses, is separated by one space.
            var sql = String.Join(" ", sqlArray);          
            return sql;
        }
    }
}
