/*
 * Runs the SQL Server provider and its engine against a live server to check paging, identity
 * keys, batch commands, catalog checks after drops, savepoints and constraint result codes.
 * Provider runs the Tables script before each test. Every test therefore starts with PARENT ids 1
 * to 4 from its identity column, 'first' holding the unique CODE 'DUP', and an empty CHILD.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Engine;
using Welririx.Core.Data.Provider.SqlServer7;
using Welririx.Tests.Core;
using Xunit;

namespace Welririx.Tests.DataProviders
{
	// SQL Server provider (001) and its engine as ServerApplication.GetProvider hands them out, against the
	// SQL Server stand-in that test.sh starts (stubs/SqlServer).
	public class SqlServerStandInProviderTests
	{
		/// <summary>
		/// The script can be rerun: the schema is created only when missing, and CHILD is dropped
		/// before PARENT because its foreign key refers to PARENT.
		/// </summary>
		private const string Tables =
			"IF NOT EXISTS (SELECT 1 FROM sysusers WHERE name = 'PROVIDER_TEST') CREATE SCHEMA PROVIDER_TEST;" +
			"IF OBJECT_ID(N'[PROVIDER_TEST].[CHILD]') IS NOT NULL DROP TABLE [PROVIDER_TEST].[CHILD];" +
			"IF OBJECT_ID(N'[PROVIDER_TEST].[PARENT]') IS NOT NULL DROP TABLE [PROVIDER_TEST].[PARENT];" +
			"CREATE TABLE PROVIDER_TEST.PARENT (ID int IDENTITY(1,1) PRIMARY KEY, NAME nvarchar(30) NOT NULL, CODE nvarchar(10) NULL);" +
			"CREATE UNIQUE INDEX IX_PARENT_CODE ON PROVIDER_TEST.PARENT (CODE);" +
			"CREATE TABLE PROVIDER_TEST.CHILD (ID int IDENTITY(1,1) PRIMARY KEY, PARENTID int NOT NULL REFERENCES PROVIDER_TEST.PARENT (ID));" +
			"INSERT INTO PROVIDER_TEST.PARENT (NAME, CODE) VALUES ('first', 'DUP'), ('second', NULL), ('third', NULL), ('fourth', NULL)";

		private static SqlServer7DataProvider Provider()
		{
			var provider = TestProviders.Get<SqlServer7DataProvider>(TestProviders.StandIn);
			object unused;
			Result result = provider.ExecuteAScalarCall(Tables, out unused);
			Assert.True(result.IsSuccess, result.Description);
			return provider;
		}

		[Fact]
		public void PagedFillReadsOnePageWithoutTheRowNumber()
		{
			var provider = Provider();
			// The version comes from the server itself, which must report 2014.
			Assert.Equal(ServerVersion.MICROSOFT_2014, provider.ServerVersion);
			DataTable table = TestProviders.FillSecondPage(provider, "PROVIDER_TEST.PARENT", 1);
			Assert.Equal(new[] { "third", "fourth" }, table.Rows.Cast<DataRow>().Select(r => (string)r["NAME"]));
			// The RowNumberFieldAlias column added for paging is removed from the filled table.
			Assert.False(table.Columns.Contains(SqlServer7DataProvider.RowNumberFieldAlias));
		}

		[Fact]
		public void InsertAndReturnKeyReadsScopeIdentity()
		{
			var provider = Provider();
			var insert = provider.BuilderFactory.CreateInsertBuilder("PROVIDER_TEST", "PARENT");
			insert.IdentityColumn = "ID";
			insert.BindIdentity = true;
			insert.TableInfo.Add("NAME", "fifth");

			IEnumerable<int> key;
			int rows;
			// The key column is given as plain ID, where the Oracle test passes the bound :ID.
			Result result = provider.CreateDataEngine().InsertAndReturnKey(insert.Build(), "ID", false, out key, out rows);

			Assert.True(result.IsSuccess, result.Description);
			// The four seeded rows used identities 1 to 4, so SCOPE_IDENTITY gives 5.
			Assert.Equal(5, key.Single());
			Assert.Equal(1, rows);
		}

		[Fact]
		public void BatchCommandsInsertAndUpdateRows()
		{
			var provider = Provider();
			IDbCommand insert, update;
			// Here one call gives both the insert and the update command for CHILD.
			Result result = provider.CreateBatchCommand("PROVIDER_TEST.CHILD", out insert, out update);
			Assert.True(result.IsSuccess, result.Description);

			// The commands use the provider's connection, opened here and closed in finally; the
			// inserted CHILD row takes identity 1 in the freshly made table, with PARENTID 1.
			provider.Connection.Open();
			try
			{
				((SqlParameter)insert.Parameters[0]).Value = 1;
				Assert.Equal(1, insert.ExecuteNonQuery());
				// The update compares every column with its old value; the SET value comes first.
				foreach (SqlParameter parameter in update.Parameters)
				{
					// Every parameter starts at 1, which matches the old values of the row just
					// inserted.
					parameter.Value = 1;
				}
				((SqlParameter)update.Parameters[0]).Value = 2;
				// With the first parameter set to 2, PARENTID changes from 1 to 2; parent 2
				// exists, so one row changes.
				Assert.Equal(1, update.ExecuteNonQuery());
			}
			finally
			{
				provider.Connection.Close();
			}
			Assert.Equal(2, provider.ExecuteScalarAsInt("SELECT PARENTID FROM PROVIDER_TEST.CHILD WHERE ID = 1"));
		}

		[Fact]
		public void CatalogChecksFollowDropColumnAndDropTable()
		{
			var provider = Provider();
			Assert.True(provider.TableExists("PROVIDER_TEST", "PARENT"));
			Assert.True(provider.ColumnExists("PROVIDER_TEST", "PARENT", "CODE"));

			provider.DropColumn("PROVIDER_TEST", "PARENT", "CODE");
			provider.DropColumn("PROVIDER_TEST", "PARENT", "CODE");
			Assert.False(provider.ColumnExists("PROVIDER_TEST", "PARENT", "CODE"));
			Assert.True(provider.ColumnExists("PROVIDER_TEST", "PARENT", "NAME"));

			provider.DropTable("PROVIDER_TEST", "CHILD");
			provider.DropTable("PROVIDER_TEST", "CHILD");
			Assert.False(provider.TableExists("PROVIDER_TEST", "CHILD"));
			// Dropping CHILD leaves PARENT in place.
			Assert.True(provider.TableExists("PROVIDER_TEST", "PARENT"));
			object name;
			Result list = provider.ExecuteAScalarCall(provider.Dialect.GetTableListSql("PROVIDER_TEST"), out name);
			Assert.True(list.IsSuccess, list.Description);
			// The name is compared ignoring case.
			Assert.Equal("PARENT", name as string, true);
		}

		[Fact]
		public void SavePointRolledBackKeepsTheCommittedWorkBeforeIt()
		{
			var provider = Provider();
			Assert.True(provider.BeginTransaction("OUTER").IsSuccess);
			Assert.True(TestProviders.Execute(provider, "INSERT INTO PROVIDER_TEST.PARENT (NAME) VALUES (@n)", new DBParameter("@n", "kept")).IsSuccess);
			Assert.True(provider.BeginTransaction("INNER").IsSuccess);
			Assert.True(TestProviders.Execute(provider, "INSERT INTO PROVIDER_TEST.PARENT (NAME) VALUES (@n)", new DBParameter("@n", "undone")).IsSuccess);
			Assert.True(provider.Rollback("INNER").IsSuccess);
			Assert.True(provider.Commit("OUTER").IsSuccess);

			// Committing the outer transaction leaves the connection closed.
			Assert.Equal(ConnectionState.Closed, provider.Connection.State);
			// A second provider counts on its own connection, so it sees committed rows only:
			// 'kept' without 'undone'.
			Assert.Equal(1, TestProviders.Get<SqlServer7DataProvider>(TestProviders.StandIn)
				.ExecuteScalarAsInt("SELECT COUNT(*) FROM PROVIDER_TEST.PARENT WHERE NAME IN ('kept', 'undone')"));
		}

		[Theory]
		[InlineData("INSERT INTO PROVIDER_TEST.PARENT (NAME, CODE) VALUES ('again', @v)", "DUP", 6011L)]
		[InlineData("INSERT INTO PROVIDER_TEST.CHILD (PARENTID) VALUES (@v)", 100, 6012L)]
		public void ConstraintViolationsGiveTheirResultCodes(string sql, object value, long code)
		{
			// Each case runs on the reset tables: 'DUP' collides with the unique index on CODE,
			// and parent 100 does not exist.
			Result result = TestProviders.Execute(Provider(), sql, new DBParameter("@v", value));
			Assert.True(result.HasFailed);
			Assert.Equal(code, result.Code);
		}
	}
}
