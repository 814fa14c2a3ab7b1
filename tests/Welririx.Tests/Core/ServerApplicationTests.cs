/*
 * Checks that GetProvider builds the provider class named by the settings entry, with its name,
 * command timeout, connection type and engine type. The ORA entry, which sets no commandTimeout,
 * gets 30, and an unknown name fails and yields null.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Provider.ORACLECLIENT;
using Welririx.Core.Data.Provider.SqlServer7;
using Xunit;

namespace Welririx.Tests.Core
{
	public class ServerApplicationTests
	{
		[Fact]
		public void GetProviderCreatesTheDBProviderClassOfTheNamedEntry()
		{
			var sqlServer = TestProviders.Get<SqlServer7DataProvider>(TestProviders.SqlServer);
			Assert.Equal("MSSQL", sqlServer.Name);
			Assert.Equal(45, sqlServer.CommandTimeout);
			// Only the type of the connection is checked; nothing here opens it.
			Assert.IsType<System.Data.SqlClient.SqlConnection>(sqlServer.Connection);
			Assert.IsType<SqlServer7DataEngine>(sqlServer.CreateDataEngine());

			var oracle = TestProviders.Get<OracleClientDBProvider>(TestProviders.Oracle);
			Assert.Equal(30, oracle.CommandTimeout);
			Assert.IsType<OracleClientDataEngine>(oracle.CreateDataEngine());

			CDBProvider missing;
			Result result = ServerApplication.GetProvider("NOSUCH", out missing);
			Assert.True(result.HasFailed);
			Assert.Null(missing);
		}
	}
}
