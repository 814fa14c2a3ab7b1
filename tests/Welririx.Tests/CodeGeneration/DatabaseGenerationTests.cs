/*
 * Seeds the METADATA tables with one product family Shop holding a CUSTOMER table of three columns
 * and a primary key. It generates the family's code from those rows through DatabaseConnector and
 * compares it, file by file, with code generated from a repository folder written by
 * CodeGenerationTests.WriteRepository. Cleanup runs before the inserts, so rows left by an
 * interrupted run do not collide with the fixed keys, and runs again in Dispose before the temp
 * folder is removed. Run executes each statement on a new data engine of the StandIn provider and
 * fails the test at the first statement that does not succeed, naming its SQL.
 */
using System;
using System.IO;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.Tests.Core;
using Xunit;

namespace Welririx.Tests.CodeGeneration
{
    using Welririx.MetaData.CodeGeneration.Generators.Business;
    using Welririx.MetaData.ViewBridge.Connectors.Database;
    using Welririx.MetaData.ViewBridge.Connectors.FileSystem;

    /// <summary>
    /// The family Shop of CodeGenerationTests as rows of the METADATA tables (keys from 900001, removed after the test),
    /// read through 007's DatabaseConnector (the MetaData business objects) on the SQL Server stand-in.
    /// </summary>
    public class DatabaseGenerationTests : IDisposable
    {
        /// <summary>
        /// Rows are inserted in dependency order. The family and the enum collections and values
        /// come first, then the table, its columns, its primary key and the key's column link.
        /// </summary>
        private static readonly string[] Rows =
        {
            "INSERT INTO METADATA.PRODUCTFAMILY (PRODFAMILYKEY, NAME, ENHTABLE, OWNER, SYSTEMLICENSENAME) VALUES (900001, 'Shop', 'N', 'Welririx', '')",
            "INSERT INTO METADATA.DBENUMCOLL (ENUMCOLLKEY, COMMONID, NAME, ENUMCOLLDESC) VALUES (900001, 'TableType', 'Table type', 'The kinds of table')",
            "INSERT INTO METADATA.DBENUMCOLL (ENUMCOLLKEY, COMMONID, NAME, ENUMCOLLDESC) VALUES (900002, 'SqlDatabaseType', 'Column type', 'The column types')",
            "INSERT INTO METADATA.DBENUM (ENUMKEY, ENUMCOLLKEY, COMMONID, ENUMDESC, ENUMVAL) VALUES (900001, 900001, 'Table', 'A table', '''T''')",
            "INSERT INTO METADATA.DBENUM (ENUMKEY, ENUMCOLLKEY, COMMONID, ENUMDESC, ENUMVAL) VALUES (900002, 900002, 'Integer', 'An integer', '''I''')",
            "INSERT INTO METADATA.DBENUM (ENUMKEY, ENUMCOLLKEY, COMMONID, ENUMDESC, ENUMVAL) VALUES (900003, 900002, 'Varchar', 'Text', '''V''')",
            "INSERT INTO METADATA.DBENUM (ENUMKEY, ENUMCOLLKEY, COMMONID, ENUMDESC, ENUMVAL) VALUES (900004, 900002, 'Timestamp', 'A date and time', '''T''')",
            "INSERT INTO METADATA.DBTABLE (TABLEKEY, PRODFAMILYKEY, COMMONID, NAME, NULLRECFLAG, TABLEDESC, REMARKS, TABLETYPE, STATUS) VALUES (900001, 900001, 'Customer', 'CUSTOMER', 'Y', 'A customer of the shop', '', 'T', 1)",
            Column(900001, "CustomerKey", "CUSTOMERKEY", "The key", 0, "Y", "I"),
            Column(900002, "Name", "NAME", "The name", 60, "N", "V"),
            Column(900003, "Joined", "JOINED", "When the customer joined", 0, "N", "T"),
            "INSERT INTO METADATA.DBCONSTRAINT (CONSTRAINTKEY, TABLEKEY, TYPE, COMMONID, NAME, CONSTRAINTDESC, IDENTITYSEED, IDENTITYSTEP) VALUES (900001, 900001, 'P', 'PK_Customer', 'PK_CUSTOMER', '', 2, 1)",
            "INSERT INTO METADATA.DBCOLUMNCONSTRAINTLINK (CONSTRAINTKEY, COLUMNKEY, REFCOLUMNKEY, COLORDER) VALUES (900001, 900001, 1, 1)",
        };

        /// <summary>
        /// Rows are deleted in reverse dependency order, so links and constraints go before the
        /// columns and tables they point at. The &gt;= filters clear every seeded column and enum
        /// key.
        /// </summary>
        private static readonly string[] Cleanup =
        {
            "DELETE FROM METADATA.DBCOLUMNCONSTRAINTLINK WHERE CONSTRAINTKEY = 900001",
            "DELETE FROM METADATA.DBCONSTRAINT WHERE CONSTRAINTKEY = 900001",
            "DELETE FROM METADATA.DBCOLUMN WHERE COLUMNKEY >= 900001",
            "DELETE FROM METADATA.DBTABLE WHERE TABLEKEY = 900001",
            "DELETE FROM METADATA.DBENUM WHERE ENUMKEY >= 900001",
            "DELETE FROM METADATA.DBENUMCOLL WHERE ENUMCOLLKEY >= 900001",
            "DELETE FROM METADATA.PRODUCTFAMILY WHERE PRODFAMILYKEY = 900001",
        };

        private readonly string _root = Path.Combine(Path.GetTempPath(), "welririx-gendb-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// As a field initializer, this runs before the constructor body executes the seed
        /// statements.
        /// </summary>
        private readonly CDBProvider _provider = TestProviders.Get<CDBProvider>(TestProviders.StandIn);

        private static string Column(int key, string commonId, string name, string description, int length, string required, string type)
        {
            // Values are concatenated into the SQL text, so arguments must contain no single
            // quotes. Each column belongs to table 900001 and is nullable and marked ready for
            // deployment.
            return "INSERT INTO METADATA.DBCOLUMN (COLUMNKEY, TABLEKEY, DOMAINKEY, COMMONID, NAME, COLUMNDESC, REMARKS, DEFAULTVALUE, LENGTH, REQUIREDFLAG, NULLABLEFLAG, SQLTYPE, " +
                "DISPLAYDESC, DISPLAYTITLE, DISPLAYTITLELONG, DATASCALE, DATAPRECISION, SHOWSEARCHORDER, USESEARCHORDER, LOCALE, READYFORDEPLOYMENT) VALUES (" +
                key + ", 900001, 1, '" + commonId + "', '" + name + "', '" + description + "', '', '', " + length + ", '" + required + "', 'Y', '" + type + "', '', '', '', 0, 0, 0, 0, '', 'Y')";
        }

        public DatabaseGenerationTests()
        {
            // Leftovers of an interrupted run are removed first so the fixed keys can be inserted
            // again.
            Run(Cleanup);
            Run(Rows);
        }

        public void Dispose()
        {
            Run(Cleanup);
            Directory.Delete(_root, true);
        }

        private void Run(string[] statements)
        {
            foreach (string sql in statements)
            {
                int rows;
                // The row count is not checked, so a DELETE that matches nothing still passes.
                Result result = _provider.CreateDataEngine().ExecuteAndDontRetain(new DBStmtAndAll(sql), out rows);
                Assert.True(result.IsSuccess, sql + ": " + result.Description);
            }
        }

        [Fact]
        public void FamilyIsGeneratedFromTheMetadataTables()
        {
            IAccessUser user;
            ServerApplication.NewUserComponent(_provider, out user).Assert();
            // Generates from the database rows into _root/db, and these files are the reference
            // for the comparison below.
            CodeGenerationTests.AssertShopGenerated(new DatabaseConnector(user), Path.Combine(_root, "db"));

            // the same files as from a repository folder holding the family
            CodeGenerationTests.WriteRepository(Path.Combine(_root, "repo"));
            new ProductFamilyCodeGenerator(new ProductFamilyCodeInstructions("Welririx", "Shop", Path.Combine(_root, "fs"), new FileSystemConnector(Path.Combine(_root, "repo")))).Generate();
            // Each file generated from the folder must exist under db with identical text.
            // ReadAllText throws if the db file is missing.
            foreach (string file in Directory.GetFiles(Path.Combine(_root, "fs", "Welririx.Shop")))
            {
                Assert.Equal(File.ReadAllText(file), File.ReadAllText(Path.Combine(_root, "db", "Welririx.Shop", Path.GetFileName(file))));
            }
        }
    }
}
