/*
 * Checks the SQL Server provider's generated SQL, its insert and update builders, dialect
 * functions, parameter binding and the mapping of database errors to result codes, all without a
 * reachable server. Because the version cannot be queried, Provider sets ServerVersion directly.
 * That value decides the paging form: ROW_NUMBER with TOP for 2008 and 2012, and a single TOP of
 * start plus max for 2000. NewSqlException builds the exceptions for the error mapping through
 * reflection, since SqlException and SqlError have no public constructors.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Provider.SqlServer7;
using Welririx.Tests.Core;
using Xunit;

namespace Welririx.Tests.DataProviders
{
	// SQL Server provider (001) as ServerApplication.GetProvider hands it out; no server is reached.
	public class SqlServerProviderTests
	{
		/// <summary>
		/// Setting the version here takes the place of what a server query would report and picks
		/// the paging SQL the tests expect.
		/// </summary>
		private static SqlServer7DataProvider Provider(ServerVersion version)
		{
			var provider = TestProviders.Get<SqlServer7DataProvider>(TestProviders.SqlServer);
			provider.ServerVersion = version;
			return provider;
		}

		/// <summary>
		/// Gives ORDERS a single primary key column, ORDERKEY, which paging falls back on when no
		/// ORDER BY is given.
		/// </summary>
		private static CDBSchema OrdersSchema()
		{
			var table = new SchemaTable("ORDERS");
			table.PrimaryKeyColl.Add("ORDERKEY");
			var schema = new CDBSchema();
			schema.AddTable("ORDERS", table);
			return schema;
		}

		[Fact]
		public void PagedSelectUsesRowNumberAndTop()
		{
			var parameters = new DBParameterCollection();
			// This @__Start value is overwritten: after generation the collection holds only start
			// 11 and max 10.
			parameters.Add(new DBParameter("@__Start", 99));
			// The ORDER BY moves into ROW_NUMBER's OVER clause, and the outer query takes TOP
			// @__Max rows from @__Start on, ordered by row number.
			string sql = Provider(ServerVersion.MICROSOFT_2008).GenerateStatement(null, "SELECT T.ID, T.NAME", "FROM T", null,
				"T.ID > @id", null, "ORDER BY T.NAME", null, null, false, 11, 10, true, ref parameters);

			Assert.Equal("SELECT TOP (@__Max) * FROM ( SELECT T.ID, T.NAME, ROW_NUMBER() OVER (ORDER BY T.NAME) AS __RowNumber FROM T WHERE T.ID > @id ) AS __OriginalQuery WHERE __RowNumber >= @__Start ORDER BY __RowNumber",
				TestProviders.Normalize(sql));
			Assert.Equal(2, parameters.Count);
			Assert.Equal(11, parameters["@__Start"].Value);
			Assert.Equal(10, parameters["@__Max"].Value);
		}

		[Fact]
		public void PagedSelectWithoutOrderByOrdersByTheFirstPrimaryKeyColumn()
		{
			var parameters = new DBParameterCollection();
			// No ORDER BY is passed, so ROW_NUMBER is ordered by ORDERKEY, the first primary key
			// column of ORDERS in the schema.
			string sql = Provider(ServerVersion.MICROSOFT_2012).GenerateStatement(OrdersSchema(), "SELECT ORDERS.NAME", "FROM ORDERS", null,
				null, null, null, null, null, false, 1, 5, false, ref parameters);
			Assert.Contains("ROW_NUMBER() OVER (ORDER BY ORDERS.ORDERKEY) AS __RowNumber", sql);

			// Without a table to order by, paging cannot be done.
			Assert.Throws<ResultException>(() => Provider(ServerVersion.MICROSOFT_2012).GenerateStatement(new CDBSchema(), "SELECT A", "FROM T", null,
				null, null, null, null, null, false, 1, 5, false, ref parameters));
		}

		[Theory]
		[InlineData("SELECT T.ID", "SELECT TOP (@__Total) T.ID FROM T WHERE T.ID > @id ORDER BY T.NAME")]
		[InlineData("SELECT DISTINCT T.ID", "SELECT DISTINCT TOP (@__Total) T.ID FROM T WHERE T.ID > @id ORDER BY T.NAME")]
		public void SqlServer2000PagesWithTopOfStartPlusMax(string fields, string expected)
		{
			var parameters = new DBParameterCollection();
			// For 2000, one TOP covers start plus max, 20 + 10 = 30, bound as @__Total; with
			// DISTINCT, TOP goes after DISTINCT.
			string sql = Provider(ServerVersion.MICROSOFT_2000).GenerateStatement(null, fields, "FROM T", null,
				"T.ID > @id", null, "ORDER BY T.NAME", null, null, false, 20, 10, true, ref parameters);

			Assert.Equal(expected, TestProviders.Normalize(sql));
			Assert.Equal(30, Assert.Single(parameters).Value);
		}

		[Fact]
		public void InsertBuilderAppendsScopeIdentityAndUpdateBuilderBindsWhere()
		{
			var provider = Provider(ServerVersion.MICROSOFT_2008);
			// ORDERKEY is the identity column, so it is left out of the column list, and the
			// statement ends by selecting SCOPE_IDENTITY.
			var insert = provider.BuilderFactory.CreateInsertBuilder("dbo", "ORDERS");
			insert.IdentityColumn = "ORDERKEY";
			insert.BindIdentity = true;
			insert.TableInfo.Add("NAME", "n1");
			// The currentdate function renders inline as getdate(), so ADDDTTM adds no parameter
			// and @NAME is the only one.
			insert.TableInfo.AddExpression("ADDDTTM", provider.Dialect.Functions["currentdate"].Render(provider.Dialect, new string[0]));
			var statement = insert.Build();
			Assert.Equal("INSERT INTO dbo.ORDERS ( \"NAME\",\"ADDDTTM\" ) VALUES ( @NAME,getdate() ) ;SELECT SCOPE_IDENTITY();", statement.Statement);
			Assert.Equal("n1", Assert.Single(statement.Parameters, p => p.ParameterName == "@NAME").Value);
			Assert.Equal(1, statement.Parameters.Count);

			var update = provider.BuilderFactory.CreateUpdateBuilder("dbo", "ORDERS");
			update.TableInfo.Add("NAME", "n2");
			// WHERE values are bound with a w_ prefix, so they get parameters apart from the SET
			// ones; values follow SET first, then WHERE.
			update.Where.Add("ORDERKEY", 5);
			statement = update.Build();
			Assert.Equal("UPDATE dbo.ORDERS SET \"NAME\" = @NAME WHERE \"ORDERKEY\" = @w_ORDERKEY", statement.Statement);
			Assert.Equal(new object[] { "n2", 5 }, statement.Parameters.Select(p => p.Value));
		}

		[Fact]
		public void DialectRendersFunctionsAndCatalogSql()
		{
			var dialect = Provider(ServerVersion.MICROSOFT_2008).Dialect;
			// DateType.Months renders as the m datepart.
			Assert.Equal("dateadd(m, 3, ADDDTTM)", dialect.RenderDateAddFunction("ADDDTTM", 3, DateType.Months));
			Assert.Equal("datepart(year, ADDDTTM)", dialect.RenderDatePartFunction("ADDDTTM", DateType.Years));
			// The next identity value is the current one, or the seed while there is none, plus
			// the increment.
			Assert.Equal("isnull(IDENT_CURRENT('dbo.T'), IDENT_SEED('dbo.T'))+IDENT_INCR('dbo.T')", dialect.RenderIdentityNextValueExpression("dbo", "T"));
			// concat joins its arguments with + inside parentheses.
			Assert.Equal("(A+B+C)", dialect.Functions["concat"].Render(dialect, new[] { "A", "B", "C" }));
			// NotEqual renders as <>, and with the final argument false the operands stay as they
			// are.
			Assert.Equal("NAME <> @n", dialect.RenderUpperExpression("NAME", ComparisonOperator.NotEqual, "@n", false));
			// isnull given a single argument is rejected.
			Assert.Throws<ArgumentException>(() => dialect.Functions["isnull"].Render(dialect, new[] { "A" }));
			// The table name is bracketed, and its single quote is doubled inside the N'' literal.
			Assert.Contains("OBJECT_ID(N'[dbo].[O''Neil]')", dialect.GetTableExistsSql("dbo", "O'Neil"));
		}

		[Fact]
		public void AddParametersBindsStoredParametersWithoutPrefix()
		{
			var provider = Provider(ServerVersion.MICROSOFT_2008);
			var statement = new DBStmtAndAll("SELECT * FROM T WHERE A = @A AND B = @B");
			statement.Parameters.Add(new DBParameter("@A", 5));
			statement.Parameters.Add(new DBParameter("@B", "x", DbType.AnsiString, ParameterDirection.Input));
			// A parameter whose destination is SQL is not bound to the command.
			statement.Parameters.Add(new DBParameter("@C", 1) { Destination = DBParameter.ParameterDestination.SQL });
			IDbCommand command = provider.CreateCommand(statement.Statement);

			Assert.True(provider.CreateDataEngine().AddParameters(command, statement).IsSuccess);

			var bound = ((SqlCommand)command).Parameters.Cast<SqlParameter>().ToList();
			// Bound names lose the @ prefix, and only A and B are bound.
			Assert.Equal(new[] { "A", "B" }, bound.Select(p => p.ParameterName));
			// Int32 follows from the value 5, while B keeps the AnsiString type it was given.
			Assert.Equal(DbType.Int32, bound[0].DbType);
			Assert.Equal(DbType.AnsiString, bound[1].DbType);
			Assert.Equal(45, command.CommandTimeout);
		}

		[Fact]
		public void UnreachableServerGivesAFailedResultAndAnUnknownVersion()
		{
			// No version is set, so the provider tries to query it from the unreachable server.
			var provider = TestProviders.Get<SqlServer7DataProvider>(TestProviders.SqlServer);
			object value;
			Result result = provider.ExecuteAScalarCall("SELECT 1", out value);
			Assert.True(result.HasFailed);
			// The failing SQL is part of the description, and the connection is left closed.
			Assert.Contains("SELECT 1", result.Description);
			Assert.Equal(ConnectionState.Closed, provider.Connection.State);

			// The version query fails too: an unknown version is taken to page with ROW_NUMBER.
			Assert.Equal(ServerVersion.Unknown, provider.ServerVersion);
			Assert.True(provider.IsPagingSupported);
		}

		[Theory]
		[InlineData(2601, 6011L)]
		[InlineData(2627, 6011L)]
		[InlineData(547, 6012L)]
		[InlineData(1205, 6018L)]
		[InlineData(8621, 6019L)]
		[InlineData(208, -1L)]
		public void DatabaseErrorsMapToResultCodes(int number, long code)
		{
			var engine = Provider(ServerVersion.MICROSOFT_2008).CreateDataEngine();
			// 2601 and 2627 both give 6011, the code the duplicate CODE cases get in the other
			// provider tests; 208 is not mapped and gives -1.
			Result result = engine.ConvertDatabaseExceptionToResult("SELECT 1", NewSqlException(number));
			Assert.True(result.HasFailed);
			Assert.Equal(code, result.Code);
			Assert.Contains("SELECT 1", result.Description);
		}

		/// <summary>
		/// Builds a SqlException carrying one error with the given number through internal members
		/// of System.Data.SqlClient: the SqlError constructor with the most parameters, the
		/// collection's Add, and a static CreateException taking the collection and a server
		/// version string.
		/// </summary>
		private static SqlException NewSqlException(int number)
		{
			var errors = TestProviders.NewInstance<SqlErrorCollection>();
			var ctor = typeof(SqlError).GetConstructors(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
				.OrderByDescending(c => c.GetParameters().Length).First();
			// Every int argument gets the number, every string gets "error " plus the number,
			// other value types get their default and reference types get null, so 547 gives the
			// message "error 547".
			var args = ctor.GetParameters().Select(p => p.ParameterType == typeof(int) ? (object)number
				: p.ParameterType == typeof(string) ? "error " + number
				: p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
			var error = (SqlError)ctor.Invoke(args);
			typeof(SqlErrorCollection).GetMethod("Add", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(errors, new object[] { error });
			// First throws when the runtime's SqlException has no CreateException of this shape.
			var create = typeof(SqlException).GetMethods(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
				.First(m => m.Name == "CreateException" && m.GetParameters().Length == 2 && m.GetParameters()[0].ParameterType == typeof(SqlErrorCollection));
			return (SqlException)create.Invoke(null, new object[] { errors, "10.0" });
		}
	}
}
