/*
 * Runs NullRecordsGenerator against a statements file and a schema without primary keys, then
 * reads the script it produces. Of the four shipped statements, only the SqlServer ones with an
 * empty or GB locale are kept. The Before statement is split at GO lines into its two views, and
 * its comment-only section is left out. The After statement follows them. Statements carry an
 * order attribute in script order, so the third has order 3.
 */
using System;
using System.IO;
using System.Xml;
using Welririx.DataDistribution.SQLGenerators;
using Welririx.Deployment;
using Welririx.Deployment.Database;
using Xunit;

namespace Welririx.Tests.DataDistribution
{
    // The shipped SQL statements that a generator places before and after its own script.
    public class DatabaseObjectsTests
    {
        /// <summary>
        /// The Before statement has three GO-separated sections, and the middle one holds only a
        /// comment.
        /// </summary>
        private const string Statements = @"<sqlStatements>
  <sqlStatementFile source='views.sql'>
    <statement name='before' platform='SqlServer' apply='Before' locale=''>CREATE VIEW V1 AS SELECT 1 X
GO
-- a comment section is left out
GO
CREATE VIEW V2 AS SELECT 2 X</statement>
    <statement name='after' platform='SqlServer' apply='After' locale='GB'>UPDATE T SET A = 1</statement>
    <statement name='other locale' platform='SqlServer' apply='After' locale='US'>UPDATE T SET A = 2</statement>
    <statement name='oracle' platform='Oracle' apply='Before' locale=''>CREATE VIEW V3 AS SELECT 3 X FROM DUAL</statement>
  </sqlStatementFile>
</sqlStatements>";

        [Fact]
        public void StatementsOfThePlatformAndLocaleAreSplitOnGoAroundTheScript()
        {
            string folder = Path.Combine(Path.GetTempPath(), "welririx-statements-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Func<string, string> file = name => Path.Combine(folder, name);
            File.WriteAllText(file("statements.xml"), Statements);
            // A schema without primary keys: the null-record pass has nothing to ask the database.
            File.WriteAllText(file("schema.xml"), "<welririxDataDistribution><databaseSchema><owner name='CORE'><table name='T'><column name='A' type='Integer' /></table></owner></databaseSchema></welririxDataDistribution>");

            DataProvider provider = new DataProvider(Platforms.SqlServer, "target", "");
            // Locale GB selects the "after" statement and drops the US one. The same schema file
            // is passed for both schema arguments.
            new NullRecordsGenerator(provider, file("statements.xml"), file("out.xml"), WelririxLocales.GB, null)
                .Generate(null, file("schema.xml"), file("schema.xml"));

            XmlDocument script = new XmlDocument();
            script.Load(file("out.xml"));
            XmlNodeList statements = script.SelectNodes("/scripts/statement");
            Assert.Equal(new[] { "CREATE VIEW V1 AS SELECT 1 X", "CREATE VIEW V2 AS SELECT 2 X", "UPDATE T SET A = 1" },
                new[] { statements[0].InnerText, statements[1].InnerText, statements[2].InnerText });
            // The count is exactly three. The Oracle and US statements are absent, and nothing
            // comes from the keyless schema.
            Assert.Equal(3, statements.Count);
            Assert.Equal("3", ((XmlElement)statements[2]).GetAttribute("order"));
        }
    }
}
