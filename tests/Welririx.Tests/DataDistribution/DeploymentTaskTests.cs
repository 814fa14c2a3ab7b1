using System;
using System.IO;
using System.Linq;
using System.Xml;
using Welririx.Deployment.Logging.UI.LoggingObjects;
using Welririx.Tests.BatchProcessManager;
using Xunit;

namespace Welririx.Tests.DataDistribution
{
	/// <summary>
	/// The deployment's seeded tasks as the console runs them (-n NAME -p ...) against the stand-in: no licence file
	/// ships, so both deploy tasks stop at the licence check with its text (in the deployment log) and a non-zero exit code.
	/// </summary>
	public class DeploymentTaskTests : IDisposable
	{
		private readonly string _root = Path.Combine(Path.GetTempPath(), "welririx-deploy-" + Guid.NewGuid().ToString("N"));

		public DeploymentTaskTests()
		{
			Directory.CreateDirectory(Path.Combine(_root, "md", "Licenses"));
			foreach (string name in new[] { "MetaData", "AccessControl", "DefaultImportData", "SqlStatements" })
			{
				Directory.CreateDirectory(Path.Combine(_root, "md", "MetaData"));
				File.WriteAllText(Path.Combine(_root, "md", "MetaData", name + ".xml"), "<welririxMetadata />");
			}
		}

		public void Dispose()
		{
			Directory.Delete(_root, true);
		}

		/// <summary>Runs the task and reads back, through 016, the errors the deployment log (in the working folder) holds.</summary>
		private string Run(string args, int exitCode)
		{
			int code = RunTaskTests.Run(args.Replace("{md}", Path.Combine(_root, "md")).Replace("{work}", Path.Combine(_root, "work")));
			Log log = LogManager.GetLog(Path.Combine(_root, "work", "Deployment.hlog"));
			string errors = string.Join("\n", log.Modules.SelectMany(m => m.Processes.SelectMany(p => p.ErrorLogEntries).Concat(m.ErrorLogEntries)).Select(e => e.Exception.Message));
			Assert.True(code == exitCode, "exit code " + code + ": " + errors);
			return errors;
		}

		[Theory]
		[InlineData("DeployDatabase")]
		[InlineData("DeployAccessControl")]
		public void DeployWithoutALicenceStopsAtTheLicenceCheck(string task)
		{
			string output = Run("-n " + task + " --nowait -p metadata={md} agency=Demo workingFolder={work}", 1);
			Assert.Contains("Could not find critical metadata file. File: " + Path.Combine(_root, "md", "Licenses", "Demo.lic"), output);
		}

		/// <summary>Removes the rows and the tables the schema sync test makes (its enumeration rows are added by SYNCTEST).</summary>
		private const string Cleanup = @"IF OBJECT_ID('DEMO.BASKET') IS NOT NULL DROP TABLE DEMO.BASKET;
IF OBJECT_ID('DEMO.SHELF') IS NOT NULL DROP TABLE DEMO.SHELF;
DELETE FROM METADATA.DBCOLUMN WHERE TABLEKEY IN (1000000, 1000001) OR (TABLEKEY = 1 AND COMMONID = 'DemoCode');
DELETE FROM METADATA.DBTABLE WHERE TABLEKEY IN (1000000, 1000001);
DELETE FROM METADATA.PRODUCTFAMILY WHERE PRODFAMILYKEY = 1000000;
DELETE FROM METADATA.DBENUM WHERE ADDBY = 'SYNCTEST';
DELETE FROM METADATA.DBENUMCOLL WHERE ADDBY = 'SYNCTEST'";

		[Fact]
		public void SchemaSyncCreatesATableDescribedInMetadataAndThenFindsNothingToDo()
		{
			// an agency's product family (keys from 1000000 on) with tables the database lacks (two columns and a domain column's; one
			// column alone, in status 3), and the enumerations their rows name
			DatabaseJobsTests.Execute(Cleanup + @";
IF NOT EXISTS (SELECT 1 FROM METADATA.DBENUMCOLL WHERE COMMONID = 'TableType') INSERT INTO METADATA.DBENUMCOLL (COMMONID, NAME, ADDBY) VALUES ('TableType', 'Table type', 'SYNCTEST');
IF NOT EXISTS (SELECT 1 FROM METADATA.DBENUMCOLL WHERE COMMONID = 'SqlDatabaseType') INSERT INTO METADATA.DBENUMCOLL (COMMONID, NAME, ADDBY) VALUES ('SqlDatabaseType', 'Type', 'SYNCTEST');
IF NOT EXISTS (SELECT 1 FROM METADATA.DBENUMCOLL WHERE COMMONID = 'MetaDataTableStatus') INSERT INTO METADATA.DBENUMCOLL (COMMONID, NAME, ADDBY) VALUES ('MetaDataTableStatus', 'Status', 'SYNCTEST');
INSERT INTO METADATA.DBENUM (ENUMCOLLKEY, COMMONID, ENUMVAL, ADDBY) SELECT c.ENUMCOLLKEY, v.COMMONID, v.ENUMVAL, 'SYNCTEST' FROM METADATA.DBENUMCOLL c
    JOIN (SELECT 'TableType' AS COLL, 'Table' AS COMMONID, '''U''' AS ENUMVAL UNION ALL SELECT 'SqlDatabaseType', 'Integer', '''I'''
        UNION ALL SELECT 'SqlDatabaseType', 'Varchar', '''V''' UNION ALL SELECT 'MetaDataTableStatus', 'Deploy', '1') v ON v.COLL = c.COMMONID
    WHERE NOT EXISTS (SELECT 1 FROM METADATA.DBENUM e WHERE e.ENUMCOLLKEY = c.ENUMCOLLKEY AND e.COMMONID = v.COMMONID);
SET IDENTITY_INSERT METADATA.PRODUCTFAMILY ON;
INSERT INTO METADATA.PRODUCTFAMILY (PRODFAMILYKEY, NAME, ENHTABLE, OWNER) VALUES (1000000, 'DEMO', 'Y', 'Demo');
SET IDENTITY_INSERT METADATA.PRODUCTFAMILY OFF;
SET IDENTITY_INSERT METADATA.DBTABLE ON;
INSERT INTO METADATA.DBTABLE (TABLEKEY, PRODFAMILYKEY, COMMONID, NAME, NULLRECFLAG, LICENSED, TABLETYPE, STATUS) VALUES (1000000, 1000000, 'Basket', 'BASKET', 'N', 'N', 'U', 1);
INSERT INTO METADATA.DBTABLE (TABLEKEY, PRODFAMILYKEY, COMMONID, NAME, NULLRECFLAG, LICENSED, TABLETYPE, STATUS) VALUES (1000001, 1000000, 'Shelf', 'SHELF', 'N', 'N', 'U', 3);
SET IDENTITY_INSERT METADATA.DBTABLE OFF;
INSERT INTO METADATA.DBCOLUMN (TABLEKEY, COMMONID, NAME, LENGTH, REQUIREDFLAG, NULLABLEFLAG, SQLTYPE) VALUES (1000000, 'Id', 'ID', 0, 'Y', 'N', 'I');
INSERT INTO METADATA.DBCOLUMN (TABLEKEY, COMMONID, NAME, LENGTH, REQUIREDFLAG, NULLABLEFLAG, SQLTYPE) VALUES (1000000, 'Note', 'NOTE', 40, 'N', 'Y', 'V');
INSERT INTO METADATA.DBCOLUMN (TABLEKEY, COMMONID, NAME, LENGTH, REQUIREDFLAG, NULLABLEFLAG, SQLTYPE) VALUES (1000001, 'Id', 'ID', 0, 'Y', 'N', 'I');
INSERT INTO METADATA.DBCOLUMN (TABLEKEY, COMMONID, NAME, LENGTH, REQUIREDFLAG, NULLABLEFLAG, SQLTYPE) VALUES (1, 'DemoCode', 'DEMOCODE', 10, 'N', 'Y', 'V');
INSERT INTO METADATA.DBCOLUMN (TABLEKEY, DOMAINKEY) SELECT 1000000, COLUMNKEY FROM METADATA.DBCOLUMN WHERE TABLEKEY = 1 AND COMMONID = 'DemoCode'");
			Func<string[]> statements = () =>
			{
				var generated = new XmlDocument();
				generated.Load(Path.Combine(_root, "work", "SyncData", "sql_Generated.xml"));
				return generated.SelectNodes("//statement").Cast<XmlNode>().Select(n => n.InnerText).ToArray();
			};

			try
			{
				Run("-n SynchronizeSchema --nowait -p workingFolder={work}", 0);
				Assert.Contains(statements(), s => s.Contains("CREATE TABLE") && s.Contains("BASKET"));
				// a table without domain columns is kept, and the status 3 of an agency's table stays
				Assert.Contains(statements(), s => s.Contains("CREATE TABLE") && s.Contains("SHELF"));
				Assert.Equal(3, DatabaseJobsTests.Count("SELECT STATUS FROM METADATA.DBTABLE WHERE TABLEKEY = 1000001"));
				Assert.Equal(1, DatabaseJobsTests.Count("SELECT COUNT(*) FROM sys.tables t JOIN sys.schemas s ON s.schema_id = t.schema_id WHERE s.name = 'DEMO' AND t.name = 'BASKET'"));

				Run("-n SynchronizeSchema --nowait -p workingFolder={work}", 0);
				Assert.Empty(statements());
			}
			finally
			{
				// the metadata tests compare the METADATA tables with their own documents
				DatabaseJobsTests.Execute(Cleanup);
			}
		}
	}
}
