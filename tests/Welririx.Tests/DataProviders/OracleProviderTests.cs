/*
 * Exercises the OracleClient data provider from TestProviders without ever opening a connection.
 * It covers SQL generation for paged selects, the insert and update builders, dialect rendering of
 * functions and catalog queries, parameter binding on a command, and the mapping of Oracle error
 * numbers to result codes. The paged selects are compared after TestProviders.Normalize, and the
 * other results are compared as the provider returns them.
 */
using System.Data;
using System.Linq;
using System.Data.OracleClient;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Provider.ORACLECLIENT;
using Welririx.Tests.Core;
using Xunit;

namespace Welririx.Tests.DataProviders
{
	// OracleClient provider (012) as ServerApplication.GetProvider hands it out; its connection is
	// never opened (no native Oracle client here).
	public class OracleProviderTests
	{
		/// <summary>
		/// Shared helper through which every test gets the Oracle provider.
		/// </summary>
		private static OracleClientDBProvider Provider()
		{
			return TestProviders.Get<OracleClientDBProvider>(TestProviders.Oracle);
		}

		[Fact]
		public void PagedSelectUsesRownum()
		{
			var parameters = new DBParameterCollection();
			// Start 0 and count 10 give a ROWNUM window. The total is 0 + 10 + 1 = 11, used with <
			// on ROWNUM, and the start is 0 + 1 = 1, used with >= on the row number, so rows 1 to
			// 10 come back. The lowercase t.name of the ordering comes out as T.NAME.
			string sql = Provider().GenerateStatement(null, "SELECT T.ID", "FROM T", null, "T.ID > @id", null,
				"ORDER BY t.name", null, null, false, 0, 10, true, ref parameters);

			// The query is wrapped twice because Oracle assigns ROWNUM as rows are fetched. The
			// inner level numbers the rows and cuts them at the total. The outer level filters the
			// saved row number from below, which a single level could not do.
			Assert.Equal("SELECT * FROM ( SELECT c__PagingQuery .*, ROWNUM c__RowNumber FROM ( SELECT T.ID FROM T WHERE T.ID > @id ORDER BY T.NAME ) c__PagingQuery WHERE ROWNUM < @p__Total ) WHERE c__RowNumber >= @p__Start",
				TestProviders.Normalize(sql));
			// A start of 0 is the first row.
			Assert.Equal(11, parameters["@p__Total"].Value);
			Assert.Equal(1, parameters["@p__Start"].Value);

			// without an ordering the rows are paged in the order the query gives
			sql = Provider().GenerateStatement(null, "SELECT T.ID", "FROM T", null, null, null, null, null, null, false, 0, 10, true, ref parameters);
			Assert.Equal("SELECT * FROM ( SELECT c__PagingQuery .*, ROWNUM c__RowNumber FROM ( SELECT T.ID FROM T ) c__PagingQuery WHERE ROWNUM < @p__Total ) WHERE c__RowNumber >= @p__Start",
				TestProviders.Normalize(sql));
		}

		[Fact]
		public void InsertBuilderTakesTheKeyFromTheZeqSequenceAndReturnsIt()
		{
			var provider = Provider();
			// Setting an identity column with BindIdentity makes the builder fill ID from the
			// sequence HR.ZEQ_ORDERS and return the value through an output parameter.
			var insert = provider.BuilderFactory.CreateInsertBuilder("HR", "ORDERS");
			insert.IdentityColumn = "ID";
			insert.BindIdentity = true;
			insert.TableInfo.Add("NAME", "n1");
			var statement = insert.Build();

			// Columns are double-quoted and values are bound as colon parameters. RETURNING ...
			// INTO :ID hands the generated key back to the caller.
			Assert.Equal("INSERT INTO HR.ORDERS ( \"ID\", \"NAME\" ) VALUES ( HR.ZEQ_ORDERS.NEXTVAL, :NAME ) RETURNING \"ID\" INTO :ID", statement.Statement);
			// The key parameter is looked up under the builder's IdentityParameterName. It must be
			// an Int32 output parameter.
			DBParameter key = statement.Parameters[insert.IdentityParameterName];
			Assert.Equal(ParameterDirection.Output, key.Direction);
			Assert.Equal(DbType.Int32, key.DbType);

			var update = provider.BuilderFactory.CreateUpdateBuilder("HR", "ORDERS");
			update.TableInfo.Add("NAME", "n2");
			update.Where.Add("ID", 7);
			// WHERE parameters carry a w_ prefix, which keeps them apart from SET parameters of
			// the same column.
			Assert.Equal("UPDATE HR.ORDERS SET \"NAME\" = :NAME WHERE \"ID\" = :w_ID", update.Build().Statement);
		}

		[Fact]
		public void DialectRendersFunctionsAndCatalogSql()
		{
			var dialect = Provider().Dialect;
			// Days are added as plain date arithmetic. Years become add_months with the count
			// times 12, so 2 years is 24 months.
			Assert.Equal("ADDDTTM+5", dialect.RenderDateAddFunction("ADDDTTM", 5, DateType.Days));
			Assert.Equal("add_months(ADDDTTM, (2)*12)", dialect.RenderDateAddFunction("ADDDTTM", 2, DateType.Years));
			Assert.Equal("extract(month from ADDDTTM)", dialect.RenderDatePartFunction("ADDDTTM", DateType.Months));
			Assert.Equal("sysdate", dialect.Functions["currentdate"].Render(dialect, new string[0]));
			Assert.Equal("nvl(A, 0)", dialect.RenderNullExpression("A", 0));
			// Both sides are wrapped in upper(), whether the right side is a bind name or a bare
			// literal.
			Assert.Equal("upper(NAME) = upper(:n)", dialect.RenderUpperExpression("NAME", ComparisonOperator.Equal, ":n", false));
			Assert.Equal("upper(NAME) = upper(abc)", dialect.RenderUpperExpression("NAME", ComparisonOperator.Equal, "abc", false));
			// In the array form each item is trimmed. A literal is upper-cased in the text, so "
			// a" becomes A, while an @ name is wrapped in upper() instead.
			Assert.Equal("upper(NAME) NOT IN (A,upper(@b))", dialect.RenderUpperExpression("NAME", ArrayComparisonOperator.NotIn, new object[] { " a", "@b" }));
			// Names are placed in string literals with embedded quotes doubled, so V'1 becomes
			// 'V''1'. Owner and view name are compared case-insensitively through upper().
			Assert.Equal("SELECT COUNT(*) FROM all_views WHERE upper(owner) = upper('HR') AND upper(view_name) = upper('V''1')", dialect.GetViewExistsSql("HR", "V'1"));
		}

		[Fact]
		public void AddParametersBindUnderColonNamesAndLongStringsAsNClob()
		{
			var provider = Provider();
			// The command is written with @ parameters, which AddParameters rewrites into Oracle's
			// colon form.
			IDbCommand command = provider.CreateCommand("UPDATE T SET A = @a, B = @b WHERE C = @c");
			var statement = new DBStmtAndAll(command.CommandText);
			statement.Parameters.Add(new DBParameter("@a", new string('x', 2001), DbType.String, ParameterDirection.Input));
			statement.Parameters.Add(new DBParameter("@b", "", DbType.AnsiString, ParameterDirection.Input));
			// A name given without @ still binds as c.
			statement.Parameters.Add(new DBParameter("c", 5));
			// An iOrder of -1 keeps this parameter out of the binding, so only a, b and c appear
			// afterwards.
			statement.Parameters.Add(new DBParameter("@skipped", 1) { iOrder = -1 });

			Assert.True(provider.CreateDataEngine().AddParameters(command, statement).IsSuccess);

			Assert.Equal("UPDATE T SET A = :a, B = :b WHERE C = :c", command.CommandText);
			var bound = command.Parameters.Cast<OracleParameter>().ToList();
			Assert.Equal(new[] { "a", "b", "c" }, bound.Select(p => p.ParameterName));
			// The 2001-character string is bound as NClob rather than as a plain string.
			Assert.Equal(OracleType.NClob, bound[0].OracleType);
			Assert.Equal(DbType.AnsiString, bound[1].DbType);
			// The empty AnsiString keeps its DbType and gets Size 1, not 0.
			Assert.Equal(1, bound[1].Size);
		}

		[Theory]
		[InlineData(1, 6011L)]
		[InlineData(2292, 6012L)]
		[InlineData(942, -1L)]
		public void DatabaseErrorsMapToResultCodes(int code, long resultCode)
		{
			// Error 1 maps to 6011 and 2292 to 6012. Any other number, here 942, still gives a
			// failed result, but with code -1.
			var engine = Provider().CreateDataEngine();
			// The exception is built from the code and a message padded to five digits, so 942
			// gives "ORA-00942: error".
			var exception = TestProviders.NewInstance<OracleException>(code, "ORA-" + code.ToString("00000") + ": error");
			Result result = engine.ConvertDatabaseExceptionToResult("DELETE FROM T", exception);
			Assert.True(result.HasFailed);
			Assert.Equal(resultCode, result.Code);
		}
	}
}
