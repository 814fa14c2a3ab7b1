using System;
using System.Data.SqlClient;
using Welririx.Deployment;
using Xunit;

namespace Welririx.Tests.Deployment
{
    /// <summary>
    /// 010's own data access (Mono's System.Data.SqlClient) against the SQL Server stand-in (stubs/SqlServer)
    /// that test.sh starts. The stand-in's port comes from WELRIRIX_SQLSERVER_PORT.
    /// </summary>
    public class DatabaseTests
    {
        private static string ConnectionString
        {
            get
            {
                string port = Environment.GetEnvironmentVariable("WELRIRIX_SQLSERVER_PORT");
                Assert.False(string.IsNullOrEmpty(port), "WELRIRIX_SQLSERVER_PORT is not set: run the tests through ./test.sh");
                return "Data Source=127.0.0.1," + port + ";Initial Catalog=Welririx;User ID=sa;Password=standin";
            }
        }

        private static SqlConnection Open(string setup)
        {
            SqlConnection connection = new SqlConnection(ConnectionString);
            connection.Open();
            new SqlCommand(setup, connection).ExecuteNonQuery();
            return connection;
        }

        [Fact]
        public void InstallMethodFollowsTheMetadataTable()
        {
            // app/database's METADATA.DBTABLE is set aside and back
            Welririx.Deployment.DataProvider provider = new Welririx.Deployment.DataProvider(Welririx.Deployment.Database.Platforms.SqlServer, "standin", ConnectionString);
            Open("EXEC sp_rename 'METADATA.DBTABLE', 'DBTABLE_ASIDE'").Dispose();
            Assert.Equal(InstallMethod.Install, Common.GetInstallMethod(provider));

            Open("EXEC sp_rename 'METADATA.DBTABLE_ASIDE', 'DBTABLE'").Dispose();
            Assert.Equal(InstallMethod.Upgrade, Common.GetInstallMethod(provider));
        }

        [Theory]
        [InlineData("alice", "AB", true)]
        [InlineData("ALICE", "AC", false)]
        [InlineData("nobody", "AB", false)]
        [InlineData("bob", "AB", true)]
        [InlineData("bob", "AC", false)]
        public void ComparePasswordReadsTheUserRow(string user, string password, bool matches)
        {
            // "2729": the character code scheme ComparePasswordToAuthCode decodes, for "AB"; bob's code is
            // salt$base64(SHA1) of the UTF-8 bytes of "AB" + "salt" in Encrypt's 256-byte stream buffer
            // (GetBuffer, zero-padded).
            // (the table is app/database's, made by run.sh)
            Open("IF NOT EXISTS (SELECT 1 FROM CORE_ACCESSCONTROL.ZACCUSR WHERE USRNAME = 'ALICE') INSERT INTO CORE_ACCESSCONTROL.ZACCUSR (USRNAME, AUTHCODE) VALUES ('ALICE', '2729');" +
                "IF NOT EXISTS (SELECT 1 FROM CORE_ACCESSCONTROL.ZACCUSR WHERE USRNAME = 'BOB') INSERT INTO CORE_ACCESSCONTROL.ZACCUSR (USRNAME, AUTHCODE) VALUES ('BOB', 'salt$SErfORz7sHlw0CH4vfsTC8N4g5k=')").Dispose();
            Welririx.Deployment.DataProvider provider = new Welririx.Deployment.DataProvider(Welririx.Deployment.Database.Platforms.SqlServer, "standin", ConnectionString);
            Assert.Equal(matches, Data.AccessUser.ComparePassword(provider, user, password));
        }
    }
}
