/*
 * Supplies the Oracle insert and update SQL builders, each built with this factory's provider and
 * the requested schema and table; any creator not overridden here keeps the SqlBuilderFactory
 * behaviour.
 */
using Welririx.Core.Data;
using Welririx.Core.Data.Provider;
using Welririx.Core.Data.StmtHandler.SqlBuilder;

namespace Welririx.Core.Data.Provider.ORACLECLIENT.SqlBuilders
{
    public class OracleSqlBuilderFactory : SqlBuilderFactory
    {
        public OracleSqlBuilderFactory(CDBProvider provider) : base(provider)
        {
        }

        public override IInsertSqlBuilder CreateInsertBuilder(string schema, string table)
        {
            return new OracleInsertSqlBuilder(Provider, schema, table);
        }

        public override IUpdateSqlBuilder CreateUpdateBuilder(string schema, string table)
        {
            return new OracleUpdateSqlBuilder(Provider, schema, table);
        }
    }
}
