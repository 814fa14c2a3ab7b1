/*
 * Runs the ODP provider and its data engine against a live database to check paging, key return
 * from a sequence, array inserts, batch commands, catalog checks after drops, nested transactions
 * and the result codes of constraint errors. Each test first calls Provider, which rebuilds schema
 * ODP_TEST from scratch. After that, PARENT holds ids 1 to 4 from ZEQ_PARENT, only 'first' has a
 * CODE ('DUP'), and CHILD row 1 points at parent 1. The expected keys, such as 5, and the expected
 * counts all follow from that starting state. InsertNames puts each name into both NAME and the
 * unique CODE column, so passing "DUP" makes that row collide with 'first'.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Oracle.DataAccess.Client;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Engine;
using Welririx.Core.Data.Provider.ORACLEODP;
using Welririx.Tests.Core;
using Xunit;

namespace Welririx.Tests.DataProviders
{
	// ODP provider (008) and its engine as ServerApplication.GetProvider hands them out, against the
	// Oracle.DataAccess stand-in's database that test.sh starts (stubs/Oracle.DataAccess).
	public class OracleOdpProviderTests
	{
		// Set up in PostgreSQL's own SQL, which the stand-in passes on as it is.
		private const string Tables =
			"DROP SCHEMA IF EXISTS ODP_TEST CASCADE; CREATE SCHEMA ODP_TEST; CREATE SEQUENCE ODP_TEST.ZEQ_PARENT;" +
			"CREATE TABLE ODP_TEST.PARENT (ID integer PRIMARY KEY, NAME varchar(30) NOT NULL, CODE varchar(10) UNIQUE);" +
			"CREATE TABLE ODP_TEST.CHILD (ID integer PRIMARY KEY, PARENTID integer NOT NULL REFERENCES ODP_TEST.PARENT (ID));" +
			"INSERT INTO ODP_TEST.PARENT SELECT nextval('ODP_TEST.ZEQ_PARENT'), n, c FROM (VALUES ('first', 'DUP'), ('second', NULL), ('third', NULL), ('fourth', NULL)) v (n, c);" +
			"INSERT INTO ODP_TEST.CHILD VALUES (1, 1)";

		/// <summary>
		/// Gets a provider from TestProviders and resets the schema; the Description goes into the
		/// assertion so a failing setup reports the database's own message instead of a later,
		/// unrelated mismatch.
		/// </summary>
		private static OracleOdpDBProvider Provider()
		{
			var provider = TestProviders.Get<OracleOdpDBProvider>(TestProviders.OracleStandIn);
			object unused;
			// The whole multi-statement script goes through one scalar call, and the returned
			// value is not used.
			Result result = provider.ExecuteAScalarCall(Tables, out unused);
			Assert.True(result.IsSuccess, result.Description);
			return provider;
		}

		private static DBStmtAndAll InsertNames(CDBProvider provider, params string[] names)
		{
			// BuilderFactory is reached through AbstractDBProvider; with ID as identity column and
			// BindIdentity set, the built SQL takes ID from ZEQ_PARENT.NEXTVAL, as the key test
			// checks.
			var insert = ((AbstractDBProvider)provider).BuilderFactory.CreateInsertBuilder("ODP_TEST", "PARENT");
			insert.IdentityColumn = "ID";
			insert.BindIdentity = true;
			// Passing the array gives one statement with a row per name, and CODE gets the same
			// array: names d, DUP, e give CODEs d, DUP, e.
			insert.TableInfo.Add("NAME", names);
			insert.TableInfo.Add("CODE", names);
			return insert.Build();
		}

		[Fact]
		public void PagedFillReadsOnePageWithoutTheRowNumber()
		{
			var provider = Provider();
			Assert.Equal(ServerVersion.Oracle12, provider.ServerVersion);
			// With the four seeded rows in id order, the page asked for with argument 2 holds rows
			// 3 and 4.
			DataTable table = TestProviders.FillSecondPage(provider, "ODP_TEST.PARENT", 2);
			Assert.Equal(new[] { "third", "fourth" }, table.Rows.Cast<DataRow>().Select(r => (string)r["NAME"]));
			// The helper row-number column used for paging must be stripped from the filled table.
			Assert.False(table.Columns.Contains("c__RowNumber"));
		}

		[Fact]
		public void InsertAndReturnKeyTakesTheSequenceValueThroughReturning()
		{
			var provider = Provider();
			DBStmtAndAll statement = InsertNames(provider, "fifth");
			Assert.Contains("ODP_TEST.ZEQ_PARENT.NEXTVAL", statement.Statement);

			IEnumerable<int> key;
			int rows;
			// ":ID" names the bound parameter the engine reads the returned key from.
			Result result = provider.CreateDataEngine().InsertAndReturnKey(statement, ":ID", false, out key, out rows);

			Assert.True(result.IsSuccess, result.Description);
			// The setup used ids 1 to 4, so the sequence yields 5, and the stored row carries the
			// same value.
			Assert.Equal(5, key.Single());
			Assert.Equal(1, rows);
			Assert.Equal(5, provider.ExecuteScalarAsInt("SELECT ID FROM ODP_TEST.PARENT WHERE NAME = 'fifth'"));
		}

		[Fact]
		public void ArrayInsertRunsInItsSavepointAndFallsBackToRowByRow()
		{
			var provider = Provider();
			IEnumerable<object> keys;
			int rows;
			Result result = provider.CreateDataEngine().InsertAndReturnKey(InsertNames(provider, "a", "b", "c"), ":ID", false, out keys, out rows);
			Assert.True(result.IsSuccess, result.Description);
			// Keys come back as objects and are converted with GetInt; three rows after the four
			// seeded ones give 5, 6 and 7.
			Assert.Equal(new[] { 5, 6, 7 }, keys.Select(k => provider.GetInt(k)));
			Assert.Equal(3, rows);

			// ORA-24381 rolls the array back to its savepoint; row by row then keeps "d" and stops at the duplicate.
			result = provider.CreateDataEngine().InsertAndReturnKey(InsertNames(provider, "d", "DUP", "e"), ":ID", false, out keys, out rows);
			// 6011 is the code the duplicate CODE case in ConstraintViolationsGiveTheirResultCodes
			// also gets; only 'd' of this call is left, because 'e' comes after the failing row
			// and is never inserted.
			Assert.Equal(6011L, result.Code);
			Assert.Equal(1, provider.ExecuteScalarAsInt("SELECT COUNT(*) FROM ODP_TEST.PARENT WHERE NAME IN ('d', 'e')"));
			// The engine leaves the connection closed even when the insert fails.
			Assert.Equal(ConnectionState.Closed, provider.Connection.State);
		}

		[Fact]
		public void BatchCommandsInsertAndUpdateRows()
		{
			var provider = Provider();
			IDbCommand insert, update, unused;
			// Only the insert command of this call is used, and the second out value is discarded.
			Result result = provider.CreateBatchCommand("ODP_TEST.CHILD", out insert, out unused);
			Assert.True(result.IsSuccess, result.Description);
			// With ID as the key column, the update command finds its row by ID; the insert
			// command of this call is discarded.
			result = provider.ConstructUpdateAndInsertCommands("ODP_TEST", "CHILD", new ArrayList { "ID" }, false, out unused, out update);
			Assert.True(result.IsSuccess, result.Description);

			// The commands run on the provider's connection, so the test opens it itself and
			// closes it in finally even when an assertion throws.
			provider.Connection.Open();
			try
			{
				((OracleParameter)insert.Parameters[0]).Value = 2;
				((OracleParameter)insert.Parameters[1]).Value = 1;
				Assert.Equal(1, insert.ExecuteNonQuery());
				((OracleParameter)update.Parameters[0]).Value = 2;
				((OracleParameter)update.Parameters[1]).Value = 3;
				// Update parameter 0 picks the row with ID 2 and parameter 1 sets its PARENTID to
				// 3; parent 3 exists, so the foreign key holds and one row changes.
				Assert.Equal(1, update.ExecuteNonQuery());
			}
			finally
			{
				provider.Connection.Close();
			}
			Assert.Equal(3, provider.ExecuteScalarAsInt("SELECT PARENTID FROM ODP_TEST.CHILD WHERE ID = 2"));
		}

		[Fact]
		public void CatalogChecksFollowDropColumnAndDropTable()
		{
			var provider = Provider();
			// Lower-case names still find the upper-case schema, table and column.
			Assert.True(provider.ColumnExists("odp_test", "parent", "code"));

			provider.DropColumn("ODP_TEST", "PARENT", "CODE");
			// The second drop meets a column that is already gone and must not throw; the same
			// holds for the table below.
			provider.DropColumn("ODP_TEST", "PARENT", "CODE");
			Assert.False(provider.ColumnExists("ODP_TEST", "PARENT", "CODE"));
			Assert.True(provider.ColumnExists("ODP_TEST", "PARENT", "NAME"));

			provider.DropTable("ODP_TEST", "CHILD");
			provider.DropTable("ODP_TEST", "CHILD");
			Assert.False(provider.TableExists("ODP_TEST", "CHILD"));
			object name;
			// The table list query read as a scalar gives its first value, which must be PARENT
			// once CHILD is dropped.
			Result list = provider.ExecuteAScalarCall(provider.Dialect.GetTableListSql("ODP_TEST"), out name);
			Assert.True(list.IsSuccess, list.Description);
			Assert.Equal("PARENT", name);
		}

		[Fact]
		public void SavePointRolledBackKeepsTheWorkBeforeIt()
		{
			var provider = Provider();
			const string insert = "INSERT INTO ODP_TEST.PARENT (ID, NAME) VALUES (ODP_TEST.ZEQ_PARENT.NEXTVAL, @n)";
			// OUTER opens the transaction, and the later INNER acts as a savepoint inside it.
			Assert.True(provider.BeginTransaction("OUTER").IsSuccess);
			Assert.True(TestProviders.Execute(provider, insert, new DBParameter("@n", "kept")).IsSuccess);
			Assert.True(provider.BeginTransaction("INNER").IsSuccess);
			Assert.True(TestProviders.Execute(provider, insert, new DBParameter("@n", "undone")).IsSuccess);
			// A failing statement is undone alone: the transaction goes on.
			Assert.True(TestProviders.Execute(provider, insert, new DBParameter("@n", null)).HasFailed);
			// The null NAME breaks NOT NULL; rolling back to INNER then removes 'undone', and
			// committing OUTER keeps 'kept', hence a count of 1.
			Assert.True(provider.Rollback("INNER").IsSuccess);
			Assert.True(provider.Commit("OUTER").IsSuccess);

			Assert.Equal(1, provider.ExecuteScalarAsInt("SELECT COUNT(*) FROM ODP_TEST.PARENT WHERE NAME IN ('kept', 'undone')"));
		}

		[Theory]
		[InlineData("INSERT INTO ODP_TEST.PARENT (ID, NAME, CODE) VALUES (9, 'again', :v)", "DUP", 6011L)]
		[InlineData("DELETE FROM ODP_TEST.PARENT WHERE ID = :v", 1, 6012L)]
		public void ConstraintViolationsGiveTheirResultCodes(string sql, object value, long code)
		{
			// Each case starts from the reset schema: CODE 'DUP' collides with 'first', and
			// deleting parent 1 is refused because CHILD row 1 refers to it.
			Result result = TestProviders.Execute(Provider(), sql, new DBParameter("v", value));
			Assert.Equal(code, result.Code);
			// A statement without array binding reports ArrayBindIndex -1.
			Assert.Equal(-1, result.Properties["ArrayBindIndex"]);
		}

		[Fact]
		public void ArrayErrorsKeepTheirRow()
		{
			var provider = Provider();
			IEnumerable<object> keys;
			int rows;
			// Without the savepoint (errors ignored) the rows that can go in stay; the failed one is named.
			Result result = provider.CreateDataEngine().InsertAndReturnKey(InsertNames(provider, "x", "DUP"), ":ID", true, out keys, out rows);

			// With errors ignored, the call as a whole reports 24381, and the per-row failures are
			// reached through GetFailedResults.
			Assert.Equal(24381L, result.Code);
			Result duplicate = result.GetFailedResults().Single(r => r.Code == 6011L);
			// The index is zero-based, so DUP, the second name passed, is at 1.
			Assert.Equal(1, duplicate.Properties["ArrayBindIndex"]);
			// 'x' came before the failing row and stays in the table.
			Assert.Equal(1, provider.ExecuteScalarAsInt("SELECT COUNT(*) FROM ODP_TEST.PARENT WHERE NAME = 'x'"));
		}
	}
}
