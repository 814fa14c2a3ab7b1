/*
 * SQL builder factory for the ODP provider. Insert and update builders are the OracleClient Oracle
 * builders for the given schema and table, built on this factory's Provider. Any other builder
 * creation is inherited from SqlBuilderFactory.
 */
using Welririx.Core.Data;
using Welririx.Core.Data.Provider.ORACLECLIENT.SqlBuilders;
using Welririx.Core.Data.StmtHandler.SqlBuilder;

namespace Welririx.Core.Data.Provider.ORACLEODP.SqlBuilders
{
	public class OracleOdpSqlBuilderFactory : SqlBuilderFactory
	{
		#region Constructor

		public OracleOdpSqlBuilderFactory(CDBProvider provider) : base(provider)
		{
		}
		#endregion


		#region Methods

		public override IInsertSqlBuilder CreateInsertBuilder(string schema, string table)
		{
			return new OracleInsertSqlBuilder(this.Provider, schema, table);
		}

		public override IUpdateSqlBuilder CreateUpdateBuilder(string schema, string table)
		{
			return new OracleUpdateSqlBuilder(this.Provider, schema, table);
		}

		#endregion
	}
}
