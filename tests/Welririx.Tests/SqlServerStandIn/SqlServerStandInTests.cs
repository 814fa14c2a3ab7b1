using System;
using System.Data;
using System.Data.SqlClient;
using Welririx.Deployment;
using Xunit;

namespace Welririx.Tests.SqlServerStandIn
{
    /// <summary>
    /// Mono's System.Data.SqlClient against the SQL Server stand-in (stubs/SqlServer) that test.sh starts, used
    /// the way 001 and 010 use it. The stand-in's port comes from WELRIRIX_SQLSERVER_PORT.
    /// </summary>
    public class SqlServerStandInTests
    {
        private const string Tables =
            "IF NOT EXISTS (SELECT 1 FROM sysusers WHERE name = 'STANDIN_TEST') CREATE SCHEMA STANDIN_TEST;" +
            "IF OBJECT_ID(N'[STANDIN_TEST].[CHILD]') IS NOT NULL DROP TABLE [STANDIN_TEST].[CHILD];" +
            "IF OBJECT_ID(N'[STANDIN_TEST].[PARENT]') IS NOT NULL DROP TABLE [STANDIN_TEST].[PARENT];" +
            "CREATE TABLE STANDIN_TEST.PARENT (ID int IDENTITY(1,1) PRIMARY KEY, NAME nvarchar(30) NOT NULL, CODE nvarchar(10) NULL);" +
            "CREATE UNIQUE INDEX IX_PARENT_CODE ON STANDIN_TEST.PARENT (CODE);" +
            "CREATE TABLE STANDIN_TEST.CHILD (ID int IDENTITY(1,1) PRIMARY KEY, PARENTID int NOT NULL REFERENCES STANDIN_TEST.PARENT (ID));" +
            "INSERT INTO STANDIN_TEST.PARENT (NAME, CODE) VALUES ('first', 'DUP')";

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
        public void ParametersIdentityAndOutParametersGoThroughSpExecuteSql()
        {
            using (SqlConnection connection = Open(Tables))
            {
                SqlCommand insert = new SqlCommand("INSERT INTO [STANDIN_TEST].[PARENT] ([NAME]) VALUES (@p1);SELECT SCOPE_IDENTITY();", connection);
                insert.Parameters.AddWithValue("@p1", "second");
                int id = Convert.ToInt32(insert.ExecuteScalar());
                Assert.Equal(2, id);

                SqlCommand select = new SqlCommand("SELECT TOP 1 NAME, ISNULL(CODE, N'none') AS CODE FROM STANDIN_TEST.PARENT WITH (NOLOCK) WHERE ID = @id ORDER BY ID", connection);
                select.Parameters.Add("@id", SqlDbType.Int).Value = id;
                using (SqlDataReader reader = select.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal("second", reader["NAME"]);
                    Assert.Equal("none", reader["CODE"]);
                    Assert.False(reader.Read());
                }

                SqlCommand output = new SqlCommand("SELECT @name = NAME FROM STANDIN_TEST.PARENT WHERE ID = @id; SET @total = (SELECT COUNT(*) FROM STANDIN_TEST.PARENT)", connection);
                output.Parameters.Add("@id", SqlDbType.Int).Value = id;
                SqlParameter name = output.Parameters.Add("@name", SqlDbType.NVarChar, 30);
                SqlParameter total = output.Parameters.Add("@total", SqlDbType.Int);
                name.Direction = total.Direction = ParameterDirection.Output;
                output.ExecuteNonQuery();
                Assert.Equal("second", name.Value);
                Assert.Equal(2, total.Value);
            }
        }

        [Fact]
        public void SavePointRolledBackKeepsTheWorkBeforeIt()
        {
            using (SqlConnection connection = Open(Tables))
            {
                SqlTransaction transaction = connection.BeginTransaction();
                new SqlCommand("INSERT INTO STANDIN_TEST.PARENT (NAME) VALUES ('kept')", connection, transaction).ExecuteNonQuery();
                transaction.Save("AI1");
                new SqlCommand("INSERT INTO STANDIN_TEST.PARENT (NAME) VALUES ('undone')", connection, transaction).ExecuteNonQuery();
                transaction.Rollback("AI1");
                transaction.Commit();

                SqlCommand names = new SqlCommand("SELECT COUNT(*) FROM STANDIN_TEST.PARENT WHERE NAME IN ('kept', 'undone')", connection);
                Assert.Equal(1, names.ExecuteScalar());
            }
        }

        [Theory]
        [InlineData("SET IDENTITY_INSERT STANDIN_TEST.PARENT ON; INSERT INTO STANDIN_TEST.PARENT (ID, NAME) VALUES (@p1, 'again'); SET IDENTITY_INSERT STANDIN_TEST.PARENT OFF", 2627)]
        [InlineData("INSERT INTO STANDIN_TEST.PARENT (NAME, CODE) VALUES ('again', 'DUP')", 2601)]
        [InlineData("INSERT INTO STANDIN_TEST.CHILD (PARENTID) VALUES (@p1 + 100)", 547)]
        public void ConstraintViolationsCarrySqlServerNumbersAndLeaveTheTransactionUsable(string sql, int number)
        {
            using (SqlConnection connection = Open(Tables))
            {
                SqlTransaction transaction = connection.BeginTransaction();
                SqlCommand failing = new SqlCommand(sql, connection, transaction);
                failing.Parameters.AddWithValue("@p1", 1);
                SqlException e = Assert.Throws<SqlException>(() => failing.ExecuteNonQuery());
                Assert.Equal(number, e.Number);

                Assert.Equal(1, new SqlCommand("INSERT INTO STANDIN_TEST.CHILD (PARENTID) VALUES (1)", connection, transaction).ExecuteNonQuery());
                transaction.Commit();
            }
        }

        [Fact]
        public void KeyInfoReadLetsSqlCommandBuilderUpdateTheRow()
        {
            using (SqlConnection connection = Open(Tables))
            {
                SqlDataAdapter adapter = new SqlDataAdapter("Select TOP 1 * from STANDIN_TEST.PARENT(NOLOCK)", connection);
                SqlCommandBuilder builder = new SqlCommandBuilder(adapter);
                Assert.StartsWith("UPDATE [standin_test].[parent] SET", builder.GetUpdateCommand().CommandText);

                DataTable table = new DataTable();
                adapter.Fill(table);
                table.Rows[0]["NAME"] = "renamed";
                Assert.Equal(1, adapter.Update(table));
                Assert.Equal("renamed", new SqlCommand("SELECT NAME FROM STANDIN_TEST.PARENT WHERE ID = 1", connection).ExecuteScalar());
            }
        }

        [Fact]
        public void InstallMethodFollowsTheMetadataTable()
        {
            const string drop = "IF OBJECT_ID(N'METADATA.DBTABLE') IS NOT NULL DROP TABLE METADATA.DBTABLE";
            Welririx.Deployment.DataProvider provider = new Welririx.Deployment.DataProvider(Welririx.Deployment.Database.Platforms.SqlServer, "standin", ConnectionString);
            Open(drop).Dispose();
            Assert.Equal(InstallMethod.Install, Common.GetInstallMethod(provider));

            Open("IF NOT EXISTS (SELECT 1 FROM sysusers WHERE name = 'METADATA') CREATE SCHEMA METADATA; CREATE TABLE METADATA.DBTABLE (ID int)").Dispose();
            Assert.Equal(InstallMethod.Upgrade, Common.GetInstallMethod(provider));
            Open(drop).Dispose();
        }

        [Theory]
        [InlineData("alice", "AB", true)]
        [InlineData("ALICE", "AC", false)]
        [InlineData("nobody", "AB", false)]
        public void ComparePasswordReadsTheUserRow(string user, string password, bool matches)
        {
            // "2729": the character code scheme ComparePasswordToAuthCode decodes, for "AB"
            Open("IF NOT EXISTS (SELECT 1 FROM sysusers WHERE name = 'CORE_ACCESSCONTROL') CREATE SCHEMA CORE_ACCESSCONTROL;" +
                "IF OBJECT_ID(N'CORE_ACCESSCONTROL.ZACCUSR') IS NOT NULL DROP TABLE CORE_ACCESSCONTROL.ZACCUSR;" +
                "CREATE TABLE CORE_ACCESSCONTROL.ZACCUSR (USRNAME nvarchar(30) NOT NULL PRIMARY KEY, AUTHCODE nvarchar(100) NULL);" +
                "INSERT INTO CORE_ACCESSCONTROL.ZACCUSR (USRNAME, AUTHCODE) VALUES ('ALICE', '2729')").Dispose();
            Welririx.Deployment.DataProvider provider = new Welririx.Deployment.DataProvider(Welririx.Deployment.Database.Platforms.SqlServer, "standin", ConnectionString);
            Assert.Equal(matches, Data.AccessUser.ComparePassword(provider, user, password));
        }
    }
}
