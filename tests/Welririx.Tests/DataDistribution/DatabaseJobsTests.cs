/*
 * Drives the data distribution jobs against a live SQL Server reached on the port in
 * WELRIRIX_SQLSERVER_PORT. Tables and rows are seeded with raw SQL through Execute, and the
 * outcome is checked with Count queries or by reloading the XML the jobs write. The round-trip
 * tests all take one order: export the database's current state to original, diff an expected file
 * against it into a delta, import that delta, export again and compare the second export with the
 * expected file. Each test instance opens the logger in its constructor and closes it in Dispose,
 * so whatever the jobs log lands in that instance's own file.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml;
using Welririx.DataDistribution;
using Welririx.DataDistribution.Delta;
using Welririx.DataDistribution.Export;
using Welririx.DataDistribution.Import;
using Welririx.DataDistribution.SQLExecution;
using Welririx.DataDistribution.SQLGeneration;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds;
using Welririx.Deployment;
using Welririx.Deployment.Database;
using Welririx.Deployment.Logging;
using Xunit;

namespace Welririx.Tests.DataDistribution
{
    /// <summary>
    /// Part 005's database jobs (export, import, cleanup, script execution) against the SQL Server stand-in that
    /// test.sh starts, on tables the tests make; app/database's METADATA and CORE tables are the product's.
    /// </summary>
    public class DatabaseJobsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test logs into its own freshly made
        /// temp folder.
        /// </summary>
        private readonly string _log = Path.Combine(Folder(), "log.hlog");

        /// <summary>
        /// The logger has to be initialised and given a module and a process before any job runs,
        /// because the jobs write their processes and errors through it.
        /// </summary>
        public DatabaseJobsTests()
        {
            // the host's duty: the jobs log their processes and errors
            Logger.Initialize(_log);
            Logger.BeginModule("DataDistribution");
            Logger.BeginProcess("Tests");
        }

        public void Dispose()
        {
            // Pairs with the constructor. The script test also closes the logger early so it can
            // read the file, which makes this a second close for that test.
            Logger.Close();
        }

        private static string ConnectionString
        {
            get
            {
                string port = Environment.GetEnvironmentVariable("WELRIRIX_SQLSERVER_PORT");
                // Fails with a pointer to test.sh rather than letting the connection attempt fail
                // later with a less clear error.
                Assert.False(string.IsNullOrEmpty(port), "WELRIRIX_SQLSERVER_PORT is not set: run the tests through ./test.sh");
                return "Data Source=127.0.0.1," + port + ";Initial Catalog=Welririx;User ID=sa;Password=standin";
            }
        }

        private static DataProvider Provider
        {
            // Builds a new provider on every read, so no test shares provider state with another.
            get { return new DataProvider(Platforms.SqlServer, "standin", ConnectionString); }
        }

        /// <summary>
        /// Runs the whole text as one batch on a fresh connection. Tests use it to drop, create and
        /// seed the objects they need.
        /// </summary>
        internal static void Execute(string sql)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                new SqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        private static string Folder()
        {
            // A GUID in the name keeps folders unique across tests and runs. Nothing here deletes
            // them.
            string folder = Path.Combine(Path.GetTempPath(), "welririx-005-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void TheLiveSchemaOfAProductFamilyIsExported()
        {
            // Drops the tables child first and deletes family 950 before inserting it again, so
            // the test can be rerun. The identity insert lets the family keep its fixed key 950.
            Execute(@"IF OBJECT_ID('SHOP.ORDERS') IS NOT NULL DROP TABLE SHOP.ORDERS;
IF OBJECT_ID('SHOP.CUSTOMER') IS NOT NULL DROP TABLE SHOP.CUSTOMER;
IF NOT EXISTS (SELECT 1 FROM sysusers WHERE name = 'SHOP') CREATE SCHEMA SHOP;
DELETE FROM METADATA.PRODUCTFAMILY WHERE NAME = 'SHOP';
SET IDENTITY_INSERT METADATA.PRODUCTFAMILY ON;
INSERT INTO METADATA.PRODUCTFAMILY (PRODFAMILYKEY, NAME, ENHTABLE, OWNER) VALUES (950, 'SHOP', 'N', 'SHOP');
SET IDENTITY_INSERT METADATA.PRODUCTFAMILY OFF;
CREATE TABLE SHOP.CUSTOMER (CUSTOMERKEY int IDENTITY(5, 2) NOT NULL CONSTRAINT PK_CUSTOMER PRIMARY KEY,
    NAME nvarchar(50) NOT NULL DEFAULT 'none', AGE int NULL CONSTRAINT CK_CUSTOMER_AGE CHECK (AGE >= 0));
CREATE TABLE SHOP.ORDERS (ORDERKEY int NOT NULL CONSTRAINT PK_ORDERS PRIMARY KEY, CODE nvarchar(10) NOT NULL CONSTRAINT UQ_ORDERS_CODE UNIQUE,
    CUSTOMERKEY int NOT NULL CONSTRAINT FK_ORDERS_CUSTOMER REFERENCES SHOP.CUSTOMER (CUSTOMERKEY) ON DELETE CASCADE);
CREATE INDEX IX_ORDERS_CUSTOMER ON SHOP.ORDERS (CUSTOMERKEY, CODE DESC)");
            // The table definitions are chosen to cover one of each export feature: a non-default
            // identity, a default, a check, a primary, unique and foreign key, and a two-column
            // index with a descending column.
            string file = Path.Combine(Folder(), "schema.xml");

            new DatabaseDistribution(file, Provider).Export();

            XmlDocument schema = new XmlDocument();
            schema.Load(file);
            // Reads an attribute under the SHOP owner element and upper-cases it, so the
            // comparisons ignore case. It yields null when the path matches nothing.
            Func<string, string> at = path => ((XmlAttribute)schema.SelectSingleNode("//owner[@name='SHOP']/" + path))?.Value.ToUpperInvariant();
            // IDENTITY(5, 2) must come back as seed 5 and increment 2.
            Assert.Equal(new[] { "5", "2" }, new[] { at("table[@name='CUSTOMER']/identity[@column='CUSTOMERKEY']/@identitySeed"), at("table[@name='CUSTOMER']/identity/@identityIncrement") });
            // The nvarchar(50) column is expected as VARCHAR of length 50, and the default 'none'
            // comes back in the parenthesised form ('NONE') once upper-cased.
            Assert.Equal(new[] { "VARCHAR", "50", "FALSE", "('NONE')" }, new[] { "type", "length", "isNullable", "defaultValue" }.Select(a => at("table[@name='CUSTOMER']/column[@name='NAME']/@" + a)));
            Assert.Equal("SHOP.CUSTOMER.CUSTOMERKEY", at("table[@name='CUSTOMER']/primaryKeyConstraint/localColumnReference/@name"));
            Assert.Contains("AGE >= 0", at("table[@name='CUSTOMER']/checkConstraint[@name='CK_CUSTOMER_AGE']/@statement"));
            // ON DELETE CASCADE is exported as the delete rule C, with both sides of the key named
            // owner.table.column.
            Assert.Equal(new[] { "C", "SHOP.ORDERS.CUSTOMERKEY", "SHOP.CUSTOMER.CUSTOMERKEY" }, new[] { at("table[@name='ORDERS']/foreignKeyConstraint/@deleteRule"),
                at("table[@name='ORDERS']/foreignKeyConstraint/localColumnReference/@name"), at("table[@name='ORDERS']/foreignKeyConstraint/foreignColumnReference/@name") });
            Assert.Equal("SHOP.ORDERS.CODE", at("table[@name='ORDERS']/uniqueConstraint/localColumnReference/@name"));
            // Expects, for column order 1 and then 2, each column's name followed by its
            // direction: CUSTOMERKEY ASC and then CODE DESC.
            Assert.Equal(new[] { "SHOP.ORDERS.CUSTOMERKEY", "ASC", "SHOP.ORDERS.CODE", "DESC" }, new[] { "1", "2" }.SelectMany(o => new[] {
                at("table[@name='ORDERS']/index[@name='IX_ORDERS_CUSTOMER']/localColumnReference[@order='" + o + "']/@name"),
                at("table[@name='ORDERS']/index/localColumnReference[@order='" + o + "']/@direction") }));
        }

        private static void Write(string folder, string relativePath, string xml)
        {
            // Relative paths are written with forward slashes and turned into the platform
            // separator. The parent folder is created first because the repository files sit in
            // subfolders.
            string path = Path.Combine(folder, relativePath.Replace('/', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, xml);
        }

        [Fact]
        public void MetadataMergedBy015IsImportedAndExportedBack()
        {
            // a repository as 015 keeps it, with the enumerations the import maps tables and columns through
            string folder = Folder(), repository = Path.Combine(folder, "repo");
            // Shared by every column and domain column, so only the attributes a test cares about
            // differ between them.
            const string attributes = "defaultValue='' isRequired='false' dataScale='0' dataPrecision='0' showSearchOrder='0' useSearchOrder='0' locale=''";
            Write(repository, "SystemLicenses.slmd", "<systemLicenses><systemLicense name='Tour' description='Tours' effectiveDateTime='2010-03-05 14:07:00' expiredDateTime='' /></systemLicenses>");
            Write(repository, "Enumerations/TableType.enmd", "<enumeration name='TableType' description='' displayName='Table type'><enumerationValue name='Table' description='' value='U' /></enumeration>");
            Write(repository, "Enumerations/MetaDataTableStatus.enmd", "<enumeration name='MetaDataTableStatus' description='' displayName='Status'><enumerationValue name='Deploy' description='' value='1' /></enumeration>");
            Write(repository, "Enumerations/SqlDatabaseType.enmd", "<enumeration name='SqlDatabaseType' description='' displayName='Type'>" +
                "<enumerationValue name='Integer' description='' value='I' /><enumerationValue name='Varchar' description='' value='V' /></enumeration>");
            Write(repository, "DomainColumns/Code.dcmd", "<domainColumn name='Code' databaseName='CODE' type='Varchar' isNullable='true' isReleased='true' length='10' " + attributes + " />");
            Write(repository, "ProductFamilies/Tour/Tour.pfmd", "<productFamily name='Tour' owner='Welririx' isWelririx='true' isAgencyEnhancable='false'><requiredSystemLicense name='Tour' /></productFamily>");
            Write(repository, "ProductFamilies/Tour/Trip.tblmd", "<table name='Trip' databaseName='TRIP' hasNullRecord='true' type='Table' isReleased='true' description='Trips'>" +
                "<column name='Id' databaseName='ID' type='Integer' isNullable='false' isReleased='true' length='0' " + attributes + " />" +
                "<column name='Title' databaseName='TITLE' type='Varchar' isNullable='true' isReleased='true' length='40' " + attributes + " />" +
                "<domainColumnReference name='Code' isNullable='true' locale='' isReleased='true' isRequired='false' useSearchOrder='0' showSearchOrder='0' />" +
                "<primaryKeyConstraint commonId='PK_Trip' databaseName='PK_TRIP' description='' identitySeed='1000' identityStep='1'>" +
                "<localColumnReference name='Tour.Trip.Id' order='1' locale='' /></primaryKeyConstraint>" +
                "<index name='IX_Trip_Title' commonId='IX_Trip_Title' databaseName='IX_TRIP_TITLE' description='' isUnique='false'><localColumnReference name='Tour.Trip.Title' order='1' locale='' /></index></table>");
            // The merge writes MetaData.xml into folder, which is the merged file that the delta
            // is taken from next.
            Welririx.MetaData.Repository.MetaDataRepository.Merge(repository, folder);
            string merged = Path.Combine(folder, "MetaData.xml"), original = Path.Combine(folder, "original.xml"), delta = Path.Combine(folder, "delta.xml");
            string exported = Path.Combine(folder, "exported.xml");

            // as the deployment does: the database's metadata, the delta to the merged file, its import
            new WelririxMetaDataDistribution(original, Provider) { Destination = WelririxMetaDataDistribution.Destinations.Original }.Export();
            DeltaGenerator.DiffDocuments(merged, original, delta, DeltaGenerator.DeltaTypes.MetaData);
            new WelririxMetadata(Provider, delta, original).Import();
            new WelririxMetaDataDistribution(exported, Provider) { Destination = WelririxMetaDataDistribution.Destinations.Original }.Export();

            XmlDocument expected = new XmlDocument(), actual = new XmlDocument();
            expected.Load(merged);
            actual.Load(exported);
            // Collects the matched values and sorts them, so the comparison ignores node order and
            // counts only which values occur and how often. A path that matches nothing on both
            // sides passes as two empty arrays.
            Func<XmlDocument, string, string[]> values = (document, xpath) => document.SelectNodes(xpath).Cast<XmlNode>().Select(n => n.Value).OrderBy(v => v).ToArray();
            foreach (string xpath in new[] { "//productFamily[@name='Tour']//@name", "//table/@hasNullRecord", "//table/@isLicensed", "//column/@length", "//column/@isNullable",
                "//primaryKeyConstraint/@identitySeed", "//index/@isUnique", "//enumeration/@name", "//enumerationValue/@value", "//systemLicense/@effectiveDateTime" })
            {
                Assert.Equal(values(expected, xpath), values(actual, xpath));
            }
        }

        [Fact]
        public void AccessControlIsImportedAndExportedBack()
        {
            // the root group (999) with a group of two items, as the export writes them
            string folder = Folder(), updated = Path.Combine(folder, "AccessControl.xml"), original = Path.Combine(folder, "original.xml");
            string delta = Path.Combine(folder, "delta.xml"), exported = Path.Combine(folder, "exported.xml");
            // The expected state: root group 999 holding group 500, which requires the Tour
            // license and holds items 600 and 601.
            File.WriteAllText(updated, "<welririxDataDistribution><welririxMetadata>" +
                "<accessGroup id='999' name='Root' isDisplayed='True' isVirtual='False' loVersion='' hiVersion='' sourceId='1'>" +
                "<accessGroup id='500' name='Trips' isDisplayed='True' isVirtual='True' loVersion='8.0' hiVersion='' sourceId='1'><requiredSystemLicense name='Tour' />" +
                "<accessItem id='600' name='Book' groupPermission='True' hiVersion='' loVersion='8.0' sourceId='1' />" +
                "<accessItem id='601' name='Cancel' groupPermission='False' hiVersion='' loVersion='8.0' sourceId='1' /></accessGroup></accessGroup>" +
                "</welririxMetadata></welririxDataDistribution>");

            new AccessControlDistribution(original, Provider).Export();
            DeltaGenerator.DiffDocuments(updated, original, delta, DeltaGenerator.DeltaTypes.AccessControl);
            // Applies only the delta, so what the second export shows is the database's state
            // before the import plus these changes.
            new Welririx.DataDistribution.Import.AccessControl.AccessControlProcessor(Provider, delta).Process();
            new AccessControlDistribution(exported, Provider).Export();

            XmlDocument expected = new XmlDocument(), actual = new XmlDocument();
            expected.Load(updated);
            actual.Load(exported);
            // Compares the whole root group's markup as text, so names, attribute values and their
            // order, children and casing such as True must all match exactly.
            Assert.Equal(expected.SelectSingleNode("//accessGroup").OuterXml, actual.SelectSingleNode("//accessGroup").OuterXml);
        }

        [Fact]
        public void DefaultDataIsImportedAndExportedBack()
        {
            // a product family's table and its default rows, as 015 merges them (no install method: applied on install and upgrade)
            Execute(@"IF NOT EXISTS (SELECT 1 FROM sysusers WHERE name = 'Tour') CREATE SCHEMA Tour;
IF OBJECT_ID('Tour.GUIDE') IS NOT NULL DROP TABLE Tour.GUIDE;
CREATE TABLE Tour.GUIDE (GUIDEKEY int IDENTITY(1, 1) NOT NULL PRIMARY KEY, NAME nvarchar(30) NULL, ADDBY nvarchar(30) NULL, ADDDTTM datetime NULL, MODBY nvarchar(30) NULL, MODDTTM datetime NULL);
SET IDENTITY_INSERT Tour.GUIDE ON;
INSERT INTO Tour.GUIDE (GUIDEKEY, NAME) VALUES (1, NULL);
INSERT INTO Tour.GUIDE (GUIDEKEY, NAME) VALUES (2, 'Anne');
SET IDENTITY_INSERT Tour.GUIDE OFF");
            // GUIDE holds record 1 with a null name and record 2 'Anne' before the import, while
            // the updated file asks for 2 'Ann' and a new 7 'Bob'.
            string folder = Folder(), updated = Path.Combine(folder, "DefaultImportData.xml"), original = Path.Combine(folder, "original.xml");
            string delta = Path.Combine(folder, "delta.xml"), exported = Path.Combine(folder, "exported.xml");
            File.WriteAllText(updated, "<defaults><defaultData name='Tour.GUIDE' productFamily='Tour' table='GUIDE' criteria='' alternateColumnsUsed='false'>" +
                "<schema><column name='GUIDEKEY' type='Integer' isPrimaryKeyColumn='true' isIdentity='true' /><column name='NAME' type='Varchar' isPrimaryKeyColumn='false' isIdentity='false' /></schema>" +
                "<data><record name='2' GUIDEKEY='2' NAME='Ann' /><record name='7' GUIDEKEY='7' NAME='Bob' /></data></defaultData></defaults>");

            // The same defaults file is handed to both exports, and the constructor is given the
            // file each one writes.
            new Welririx.DataDistribution.Export.DefaultData.DefaultDataProcessor(Provider, original).Export(updated);
            DeltaGenerator.DiffDocuments(updated, original, delta, DeltaGenerator.DeltaTypes.DefaultImportData);
            new Welririx.DataDistribution.Import.DefaultData.DefaultDataProcessor(Provider).Import(delta, updated);
            new Welririx.DataDistribution.Export.DefaultData.DefaultDataProcessor(Provider, exported).Export(updated);

            // row 2 changed, 7 added, the null record (1) left out
            XmlDocument expected = new XmlDocument(), actual = new XmlDocument();
            expected.Load(updated);
            actual.Load(exported);
            // GUIDEKEY is an IDENTITY(1, 1) column, so record 7 can only show up with key 7 if the
            // import keeps the key from the file instead of taking the next identity value, which
            // would be 3.
            Assert.Equal(expected.SelectSingleNode("//data").OuterXml, actual.SelectSingleNode("//data").OuterXml);
        }

        /// <summary>
        /// COUNT(*) yields an int on SQL Server, which is what the cast expects. Each call opens
        /// its own connection.
        /// </summary>
        internal static int Count(string sql)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                return (int)new SqlCommand(sql, connection).ExecuteScalar();
            }
        }

        [Fact]
        public void CleanupRemovesWhatHasLostItsParentOrChildren()
        {
            // an agency family not marked as such, an enumeration without values and its check, a constraint
            // without columns, and an access group under a missing parent with a child group
            Execute(@"DELETE FROM METADATA.PRODUCTFAMILY WHERE PRODFAMILYKEY = 1000500;
DELETE FROM METADATA.DBENUMCOLL WHERE ENUMCOLLKEY = 900;
DELETE FROM METADATA.DBCHECKCONSTRAINT WHERE CHECKCONSTRAINTKEY = 900;
DELETE FROM METADATA.DBCONSTRAINT WHERE CONSTRAINTKEY = 900;
DELETE FROM CORE_ACCESSCONTROL.ACCESSGROUPS WHERE GROUPKEY IN (700, 701);
DELETE FROM METADATA.DBCOLUMNINDEXLINK WHERE INDEXKEY = 900;
DELETE FROM METADATA.DBINDEX WHERE INDEXKEY = 900;
SET IDENTITY_INSERT METADATA.DBINDEX ON;
INSERT INTO METADATA.DBINDEX (INDEXKEY, NAME) VALUES (900, 'IX_LINKS');
SET IDENTITY_INSERT METADATA.DBINDEX OFF;
INSERT INTO METADATA.DBCOLUMNINDEXLINK (INDEXKEY, COLUMNKEY, COLORDER) VALUES (900, 901, 1), (900, 902, 1), (900, 903, 2);
SET IDENTITY_INSERT METADATA.PRODUCTFAMILY ON;
INSERT INTO METADATA.PRODUCTFAMILY (PRODFAMILYKEY, NAME, ENHTABLE) VALUES (1000500, 'Agency', 'N');
SET IDENTITY_INSERT METADATA.PRODUCTFAMILY OFF;
SET IDENTITY_INSERT METADATA.DBENUMCOLL ON;
INSERT INTO METADATA.DBENUMCOLL (ENUMCOLLKEY, COMMONID) VALUES (900, 'Empty');
SET IDENTITY_INSERT METADATA.DBENUMCOLL OFF;
SET IDENTITY_INSERT METADATA.DBCHECKCONSTRAINT ON;
INSERT INTO METADATA.DBCHECKCONSTRAINT (CHECKCONSTRAINTKEY, ENUMCOLLKEY, NAME) VALUES (900, 900, 'CK_EMPTY');
SET IDENTITY_INSERT METADATA.DBCHECKCONSTRAINT OFF;
SET IDENTITY_INSERT METADATA.DBCONSTRAINT ON;
INSERT INTO METADATA.DBCONSTRAINT (CONSTRAINTKEY, TYPE, NAME) VALUES (900, 'U', 'UQ_NONE');
SET IDENTITY_INSERT METADATA.DBCONSTRAINT OFF;
SET IDENTITY_INSERT CORE_ACCESSCONTROL.ACCESSGROUPS ON;
INSERT INTO CORE_ACCESSCONTROL.ACCESSGROUPS (GROUPKEY, PARENTKEY, GROUPNAME) VALUES (700, 650, 'Lost');
INSERT INTO CORE_ACCESSCONTROL.ACCESSGROUPS (GROUPKEY, PARENTKEY, GROUPNAME) VALUES (701, 700, 'Below');
SET IDENTITY_INSERT CORE_ACCESSCONTROL.ACCESSGROUPS OFF");

            // The seeded rows use fixed keys (900, 700, 701, 1000500), and their old copies are
            // deleted first so reruns start from the same state.
            new Welririx.DataDistribution.CleanUp.Database(Provider).Clean();

            // The agency family is kept and updated to ENHTABLE 'Y' rather than deleted.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM METADATA.PRODUCTFAMILY WHERE PRODFAMILYKEY = 1000500 AND ENHTABLE = 'Y'"));
            // The enumeration without values and the check that uses it must both be gone, so
            // their two counts add up to 0.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM METADATA.DBENUMCOLL WHERE ENUMCOLLKEY = 900") + Count("SELECT COUNT(*) FROM METADATA.DBCHECKCONSTRAINT WHERE CHECKCONSTRAINTKEY = 900"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM METADATA.DBCONSTRAINT WHERE CONSTRAINTKEY = 900"));
            // of an index's links, only the two that share a column order go
            Assert.Equal(1, Count("SELECT COUNT(*) FROM METADATA.DBCOLUMNINDEXLINK WHERE INDEXKEY = 900"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM METADATA.DBCOLUMNINDEXLINK WHERE INDEXKEY = 900 AND COLORDER = 2"));
            // Group 700 goes because its parent 650 does not exist, and 701 goes with it even
            // though its own parent was there at the start.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CORE_ACCESSCONTROL.ACCESSGROUPS WHERE GROUPKEY IN (700, 701)"));
            // Requires enumeration 1 to still be there, which shows the cleanup did not remove
            // every enumeration it could reach.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM METADATA.DBENUMCOLL WHERE ENUMCOLLKEY = 1"));
        }

        [Fact]
        public void ScriptStatementsRunByOrderAndAFailingOneIsLoggedAndPassed()
        {
            Execute("IF OBJECT_ID('Tour.STOP') IS NOT NULL DROP TABLE Tour.STOP");
            // The key column is created as a non-null integer and NAME as a nullable varchar of
            // 30. Both are widened or given keys by the later statements.
            Column key = new Column("STOPKEY", Column.Types.Integer) { IsNullable = false }, name = new Column("NAME", Column.Types.Varchar, 30, "", true);
            Func<string, SQLInsert> insert = value =>
            {
                // Names only STOPKEY as the third argument and adds NAME as the one column with a
                // value, so the key is left to the table's identity.
                SQLInsert row = new SQLInsert("Tour", "STOP", new Column("STOPKEY", Column.Types.Integer));
                row.LocalColumns.Add(new Column("NAME", Column.Types.Varchar) { Value = value });
                return row;
            };
            SQLCreateTable table = new SQLCreateTable("STOP", "Tour", new SQLIdentity(1, 1, key));
            table.LocalColumns.Add(key);
            table.LocalColumns.Add(name);
            table.LocalColumns.Add(new Column("ADDBY", Column.Types.Varchar, 30, "", true));
            table.LocalColumns.Add(new Column("ADDDTTM", Column.Types.Timestamp, 0, "", true));
            // A column with a blank in its name, which the widening statement at the end has to
            // quote in order to alter it.
            table.LocalColumns.Add(new Column("PIER NO", Column.Types.Varchar, 10, "", true));
            SQLCreateIndex index = new SQLCreateIndex("IX_STOP_NAME", "Tour", "STOP");
            index.LocalColumns.Add(new Column("NAME"));
            AddPrimaryKey primaryKey = new AddPrimaryKey { Name = "PK_STOP" };
            primaryKey.LocalColumns.Add(new Column("STOPKEY"));
            // Widens NAME from 30 to 60 and adds the default Quay. It runs after the index on NAME
            // has been created and renamed.
            AlterColumn wider = new AlterColumn(new Column("NAME", Column.Types.Varchar, 60, "Quay", true), Welririx.DataDistribution.Database.AlterColumnChangeMethods.DataTypeOrSize);
            AlterColumn widerPier = new AlterColumn(new Column("PIER NO", Column.Types.Varchar, 20, "", true), Welririx.DataDistribution.Database.AlterColumnChangeMethods.DataTypeOrSize);
            // by order: the owner (schema) when missing, the table, its keys and index, a row, a row the check refuses, the
            // index renamed, the column widened with a default, a last row, a column with a blank in its name widened
            ISQLObject[] statements = { new SQLCreateOwner("Tour"), table, new SQLAlterTable("Tour", "STOP", primaryKey), new SQLAlterTable("Tour", "STOP", new AddCheckConstraint("CK_STOP_NAME", "NAME <> 'Closed'")),
                index, insert("Harbour"), insert("Closed"), new SQLRenameIndex("Tour", "STOP", "IX_STOP_NAME", "IX_STOP_TITLE"), new SQLAlterTable("Tour", "STOP", wider), insert("Pier"),
                new SQLAlterTable("Tour", "STOP", widerPier) };
            IScriptGenerator generator = new ScriptGenerator().Initialize(Platforms.SqlServer);
            string script = Path.Combine(Folder(), "script.xml");
            // Writes the statements in reverse array order but numbers them (i + 1) * 5, so only
            // sorting by the order attribute runs them as listed. For example, the owner gets 5
            // and sits last in the file, while widerPier gets 55 and sits first. Only the first
            // statement each generator call yields is used, and Escape keeps quotes and angle
            // brackets in the SQL valid inside the XML.
            File.WriteAllText(script, "<scripts>" + string.Concat(Enumerable.Range(0, statements.Length).Reverse().Select(i =>
                string.Format("<statement type='Add' source='test' target='test' order='{0}' description=''>{1}</statement>", (i + 1) * 5, System.Security.SecurityElement.Escape(generator.GetStatements(statements[i])[0])))) + "</scripts>");

            // The Closed insert breaks CK_STOP_NAME, and the run must go on past it to the later
            // statements.
            new SqlScriptExectution(Provider).Execute(script);

            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                SqlDataReader rows = new SqlCommand("SELECT NAME FROM Tour.STOP ORDER BY STOPKEY", connection).ExecuteReader();
                // Reads at most three rows, so a third row would show up and fail the test.
                // Harbour and Pier pass while Closed is refused.
                Assert.Equal(new[] { "Harbour", "Pier" }, Enumerable.Range(0, 3).Where(_ => rows.Read()).Select(_ => rows.GetString(0)).ToArray());
            }
            Assert.Equal(1, Count("SELECT COUNT(*) FROM sys.indexes i JOIN sys.tables t ON t.object_id = i.object_id WHERE t.name = 'STOP' AND i.name = 'IX_STOP_TITLE'"));
            // max_length counts bytes, so 120 for the 60 characters asked for means two bytes a
            // character. SQL Server stores the default definition as ('Quay').
            Assert.Equal(1, Count("SELECT COUNT(*) FROM sys.columns c JOIN sys.default_constraints d ON d.parent_object_id = c.object_id AND d.parent_column_id = c.column_id " +
                "WHERE c.object_id = OBJECT_ID('Tour.STOP') AND c.name = 'NAME' AND c.max_length = 120 AND d.definition = '(''Quay'')'"));
            // PIER NO widened to 20 characters shows up as 40 bytes.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM sys.columns WHERE object_id = OBJECT_ID('Tour.STOP') AND name = 'PIER NO' AND max_length = 40"));
            // Closes the logger before the file is read, so everything written to it is in the
            // file. The upper-casing makes the check ignore the case of the database's message.
            Logger.Close();
            Assert.Contains("CHECK CONSTRAINT \"CK_STOP_NAME\"", File.ReadAllText(_log).ToUpperInvariant());
        }
    }
}
