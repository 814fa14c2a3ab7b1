/*
 * Builds a schema delta from two inline documents in a temporary folder, then has
 * DatabaseSchemaWorkflowGenerator write the SQL script for SQL Server or Oracle and reads back its
 * statement elements. Generate is shared by both tests. It writes the original, updated and
 * shipped-statement files, diffs them, runs the generator with the given Oracle tablespace mapping
 * and returns the /scripts/statement nodes. The theory compares each statement's type and first
 * line, in order, with an expected list. The second test passes no tablespace mapping and checks
 * the exception that results.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using Welririx.DataDistribution;
using Welririx.DataDistribution.Database;
using Welririx.DataDistribution.Delta;
using Welririx.DataDistribution.SQLGenerators;
using Welririx.Deployment;
using Welririx.Deployment.Database;
using Xunit;

namespace Welririx.Tests.DataDistribution
{
    // The schema-change script: SqlGenerationWorkflow run by the workflow runtime over a delta DeploymentManager would make.
    public class SqlGenerationTests
    {
        /// <summary>
        /// Against Updated, this table loses OLD and IX_A_CODE and keeps CODE. IX_A_NAME reappears
        /// under a new name on the same column, so it becomes a rename rather than a drop and an
        /// add.
        /// </summary>
        private const string Original = @"<welririxDataDistribution><databaseSchema>
  <owner name='CORE' isWelririx='true'>
    <table name='A'>
      <column name='ID' type='Integer' isNullable='false' />
      <column name='NAME' type='Varchar' length='20' isNullable='false' />
      <column name='CODE' type='Varchar' length='10' isNullable='true' />
      <column name='OLD' type='Varchar' length='10' isNullable='true' />
      <primaryKeyConstraint name='PK_A'><localColumnReference name='CORE.A.ID' order='1' /></primaryKeyConstraint>
      <index name='IX_A_NAME' isUnique='false'><localColumnReference name='CORE.A.NAME' order='1' direction='asc' /></index>
      <index name='IX_A_CODE' isUnique='false'><localColumnReference name='CORE.A.CODE' order='1' direction='asc' /></index>
    </table>
  </owner>
</databaseSchema></welririxDataDistribution>";

        /// <summary>
        /// Besides A's changes, this adds table B with an identity column and a foreign key to A.
        /// The check constraint's statement attribute is XML-escaped and is read back as NAME
        /// &lt;&gt; ''.
        /// </summary>
        private const string Updated = @"<welririxDataDistribution><databaseSchema>
  <owner name='CORE' isWelririx='true'>
    <table name='A'>
      <column name='ID' type='Integer' isNullable='false' />
      <column name='NAME' type='Varchar' length='20' isNullable='false' />
      <column name='CODE' type='Varchar' length='10' isNullable='true' />
      <column name='NEW' type='Integer' isNullable='true' />
      <primaryKeyConstraint name='PK_A'><localColumnReference name='CORE.A.ID' order='1' /></primaryKeyConstraint>
      <index name='IX_A_NAME_2' isUnique='false'><localColumnReference name='CORE.A.NAME' order='1' direction='asc' /></index>
      <checkConstraint name='CK_A_NAME' statement=""NAME &lt;&gt; ''"" />
    </table>
    <table name='B'>
      <column name='ID' type='Integer' isNullable='false' />
      <column name='A_ID' type='Integer' isNullable='true' />
      <identity column='ID' identitySeed='1' identityIncrement='1' />
      <primaryKeyConstraint name='PK_B'><localColumnReference name='CORE.B.ID' order='1' /></primaryKeyConstraint>
      <foreignKeyConstraint name='FK_B_A'>
        <localColumnReference name='CORE.B.A_ID' order='1' />
        <foreignColumnReference name='CORE.A.ID' order='1' />
      </foreignKeyConstraint>
    </table>
  </owner>
</databaseSchema></welririxDataDistribution>";

        // Shipped statements around the script: the workflow's first and last activities add them.
        private const string Statements = @"<sqlStatements>
  <sqlStatementFile source='views.sql'>
    <statement name='before' platform='SqlServer' apply='Before' locale=''>CREATE VIEW V1 AS SELECT 1 X</statement>
    <statement name='after' platform='SqlServer' apply='After' locale=''>UPDATE T SET A = 1</statement>
    <statement name='before' platform='Oracle' apply='Before' locale=''>CREATE VIEW V2 AS SELECT 2 X FROM DUAL</statement>
    <statement name='after' platform='Oracle' apply='After' locale=''>UPDATE T SET A = 2</statement>
  </sqlStatementFile>
</sqlStatements>";

        /// <summary>
        /// A null tablespaces argument is passed straight through to the generator; the failure
        /// test uses this.
        /// </summary>
        private static XmlNodeList Generate(Platforms platform, TablespaceMappingCollection tablespaces)
        {
            string folder = Path.Combine(Path.GetTempPath(), "welririx-sqlgen-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Func<string, string> file = name => Path.Combine(folder, name);
            File.WriteAllText(file("original.xml"), Original);
            File.WriteAllText(file("updated.xml"), Updated);
            File.WriteAllText(file("statements.xml"), Statements);
            // Same argument order as in DeltaTests: the updated file first, then the original,
            // then the delta to write.
            DeltaGenerator.DiffDocuments(file("updated.xml"), file("original.xml"), file("delta.xml"), DeltaGenerator.DeltaTypes.DatabaseSchema);

            DataProvider provider = new DataProvider(platform, "target", "");
            // The generator is given the shipped statements file and the output path. Generate
            // then takes the delta, the original and the updated paths, in that order.
            new DatabaseSchemaWorkflowGenerator(provider, file("statements.xml"), file("sql_Generated.xml"), WelririxLocales.GB, tablespaces)
                .Generate(file("delta.xml"), file("original.xml"), file("updated.xml"));

            XmlDocument script = new XmlDocument();
            script.Load(file("sql_Generated.xml"));
            return script.SelectNodes("/scripts/statement");
        }

        /// <summary>
        /// Each entry is "type: first line". Only the statements for the test's platform appear,
        /// with the Before statement first and the After statement last. Table B is created before
        /// A's index and column changes, and the foreign key from B to A comes after them. On
        /// Oracle the identity column appears as a NOT NULL column plus a ZEQ_B sequence, and the
        /// tablespace names come from the mapping.
        /// </summary>
        [Theory]
        [InlineData(Platforms.SqlServer, new[] {
            "Add: CREATE VIEW V1 AS SELECT 1 X",
            "Add: CREATE TABLE [CORE].[B] ([A_ID] int NULL, [ID] int IDENTITY (1, 1));",
            "Add: ALTER TABLE [CORE].[B] ADD CONSTRAINT [PK_B] PRIMARY KEY ([ID]) ;",
            "Modify: EXEC sp_rename 'CORE.A.IX_A_NAME', 'IX_A_NAME_2', 'INDEX'",
            "Delete: DROP INDEX [CORE].[A].[IX_A_CODE];",
            "Add: ALTER TABLE [CORE].[A] ADD [NEW] int NULL;",
            "Delete: ALTER TABLE [CORE].[A] DROP COLUMN [OLD];",
            "Add: ALTER TABLE [CORE].[A] ADD CONSTRAINT [CK_A_NAME] CHECK(NAME <> '') ;",
            "Add: ALTER TABLE [CORE].[B] ADD CONSTRAINT [FK_B_A] FOREIGN KEY ([A_ID]) REFERENCES [CORE].[A] ([ID]) ;",
            "Add: UPDATE T SET A = 1" })]
        [InlineData(Platforms.Oracle, new[] {
            "Add: CREATE VIEW V2 AS SELECT 2 X FROM DUAL",
            "Add: DECLARE",
            "Add: CREATE TABLE \"CORE\".\"B\" (\"A_ID\" number NULL, \"ID\" number NOT NULL)  TABLESPACE CORE_DATA",
            "Add: CREATE SEQUENCE \"CORE\".ZEQ_B INCREMENT BY 1 START WITH 1",
            "Add: ALTER TABLE \"CORE\".\"B\" ADD CONSTRAINT \"PK_B\" PRIMARY KEY (\"ID\") USING INDEX TABLESPACE CORE_INDEX",
            "Modify: ALTER INDEX \"CORE\".\"IX_A_NAME\" RENAME TO \"IX_A_NAME_2\"",
            "Delete: DROP INDEX \"CORE\".\"IX_A_CODE\"",
            "Add: ALTER TABLE \"CORE\".\"A\" ADD \"NEW\" number",
            "Delete: ALTER TABLE \"CORE\".\"A\" DROP COLUMN \"OLD\"",
            "Add: ALTER TABLE \"CORE\".\"A\" ADD CONSTRAINT \"CK_A_NAME\" CHECK(NAME <> '')",
            "Add: GRANT ALL ON \"CORE\".\"A\" TO \"CORE\"",
            "Add: ALTER TABLE \"CORE\".\"B\" ADD CONSTRAINT \"FK_B_A\" FOREIGN KEY (\"A_ID\") REFERENCES \"CORE\".\"A\" (\"ID\")",
            "Add: UPDATE T SET A = 2" })]
        public void SchemaChangesBecomeStatementsInTheirOrder(Platforms platform, string[] expected)
        {
            // DeploymentManager hands on the Oracle tablespaces of each owner (from its ranking files).
            var tablespaces = new TablespaceMappingCollection();
            // CORE_DATA ends up after Oracle's CREATE TABLE, and CORE_INDEX in the primary key's
            // USING INDEX TABLESPACE clause; the SQL Server script uses neither.
            tablespaces.Add("CORE", TablespaceMappingTypes.Table, "CORE_DATA");
            tablespaces.Add("CORE", TablespaceMappingTypes.Index, "CORE_INDEX");

            XmlElement[] statements = Generate(platform, tablespaces).Cast<XmlElement>().ToArray();

            // Only the first line of each trimmed statement is compared, so a multi-line block
            // such as Oracle's DECLARE is matched by its opening line alone.
            Assert.Equal(expected, statements.Select(statement => statement.GetAttribute("type") + ": " + statement.InnerText.Trim().Split('\n')[0].Trim()));
            // The order attributes must run 1, 2, … n in document order, with no gaps or repeats.
            Assert.Equal(Enumerable.Range(1, expected.Length).Select(order => order.ToString()), statements.Select(statement => statement.GetAttribute("order")));
        }

        [Fact]
        public void AFailingActivityStopsTheScriptWithTheActivitiesThatRan()
        {
            // Without an index tablespace for CORE, Oracle's primary key statement cannot be written.
            Exception failure = Assert.Throws<Exception>(() => Generate(Platforms.Oracle, null));

            // The NullReferenceException from the missing index tablespace arrives wrapped in a
            // plain Exception. Its message lists the activities that had run, each with its state
            // and arguments.
            Assert.IsType<NullReferenceException>(failure.InnerException);
            Assert.Contains("Failure generating sql statements.", failure.Message);
            Assert.Contains("AddPrimaryKeyWorkflow: Executing", failure.Message);
            // Newlines are normalised to \r\n before matching, so the multi-line fragment matches
            // whatever Environment.NewLine is.
            Assert.Contains("AddScript: Faulted\r\n  Arguments\r\n    Type = Add\r\n    Source = CORE.B", failure.Message.Replace(System.Environment.NewLine, "\r\n"));
        }
    }
}
