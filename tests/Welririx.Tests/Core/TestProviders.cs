using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Engine;
using Xunit;

namespace Welririx.Tests.Core
{
	// Writes a settings file with one SQL Server and one OracleClient provider into a temp folder and
	// hands out providers through ServerApplication.GetProvider. No server is reached through these two:
	// their tests only use jobs that build SQL, bind parameters or map errors. A third provider, StandIn,
	// reaches the SQL Server stand-in that test.sh starts (WELRIRIX_SQLSERVER); the batch manager works through it. The
	// data management mapping folders are the repository's app/mappings (absolute paths, which Path.Combine keeps);
	// the message bus folders are inbox and outbox in the temp folder.
	// REPORTS reaches the report server stand-in that test.sh starts (WELRIRIX_REPORTSERVER) and exports into the temp folder.
	public static class TestProviders
	{
		public const string SqlServer = "MSSQL";
		public const string Oracle = "ORA";
		public const string StandIn = "STANDIN";
		public const string OracleStandIn = "ODP";

		private static readonly object s_lock = new object();
		private static bool s_initialized;

		public static void Initialize()
		{
			lock (s_lock)
			{
				if (s_initialized) return;
				string folder = Path.Combine(Path.GetTempPath(), "welririx-app-" + Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(folder);
				string mappings = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../app/mappings"));
				File.WriteAllText(Path.Combine(folder, ServerApplication.SettingsFileName),
@"<settings>
  <databaseProviders>
    <provider name=""MSSQL"" type=""SQLServer7DataProvider"" connectionString=""Data Source=127.0.0.1,1;Initial Catalog=WELRIRIX;User ID=u;Password=p;Connect Timeout=1"" commandTimeout=""45"" />
    <provider name=""ORA"" type=""OracleClient"" connectionString=""Data Source=ORCL;User ID=u;Password=p"" />
    <provider name=""STANDIN"" type=""SQLServer7DataProvider"" connectionString=""" + Environment.GetEnvironmentVariable("WELRIRIX_SQLSERVER") + @""" />
    <provider name=""ODP"" type=""OracleODP"" connectionString=""" + Environment.GetEnvironmentVariable("WELRIRIX_ORACLE") + @""" />
  </databaseProviders>
  <components>
    <component interface=""Welririx.Core.AccessControl.IAccessUser"" type=""Welririx.Core.AccessControl.AccessUser, Welririx.Core"" />
    <component interface=""Welririx.Core.BatchProcessing.ITask"" type=""Welririx.Core.BatchProcessing.Task, Welririx.Core"" />
    <component interface=""Welririx.Core.BatchProcessing.ISchedule"" type=""Welririx.Core.BatchProcessing.Schedule, Welririx.Core"" />
    <component interface=""Welririx.Core.Messaging.IMessagingManager"" type=""Welririx.Core.DataManagement.MessagingManager, Welririx.Core.DataManagement"" />
    <component interface=""Welririx.MetaData.IProductFamilyCollection"" type=""Welririx.MetaData.Business.ProductFamilyCollection, Welririx.MetaData.ViewBridge"" />
    <component interface=""Welririx.MetaData.ISystemLicenseCollection"" type=""Welririx.MetaData.Business.SystemLicenseCollection, Welririx.MetaData.ViewBridge"" />
    <component interface=""Welririx.MetaData.IEnumerationGroupingCollection"" type=""Welririx.MetaData.Business.EnumerationGroupingCollection, Welririx.MetaData.ViewBridge"" />
    <component interface=""Welririx.MetaData.IColumnCollection"" type=""Welririx.MetaData.Business.ColumnCollection, Welririx.MetaData.ViewBridge"" />
    <component interface=""Welririx.MetaData.ICheckConstraintCollection"" type=""Welririx.MetaData.Business.CheckConstraintCollection, Welririx.MetaData.ViewBridge"" />
    <component interface=""Welririx.MetaData.IColumnConstraintLinkCollection"" type=""Welririx.MetaData.Business.ColumnConstraintLinkCollection, Welririx.MetaData.ViewBridge"" />
  </components>
  <DATAMANAGEMENT>
    <relativeImportMappingPath>" + Path.Combine(mappings, "import") + @"</relativeImportMappingPath>
    <relativeExportMappingPath>" + Path.Combine(mappings, "export") + @"</relativeExportMappingPath>
  </DATAMANAGEMENT>
  <MESSAGING><inbox>inbox</inbox><outbox>outbox</outbox></MESSAGING>
  <REPORTS><ssrsReportWebServiceUrl>" + Environment.GetEnvironmentVariable("WELRIRIX_REPORTSERVER") + @"</ssrsReportWebServiceUrl><ssrsRootReportPath>Batch</ssrsRootReportPath><reportFileExportPath>exports</reportFileExportPath>
    <reports><report name=""TaskLog"" url=""TaskLog"" useSSRSRootPath=""true"" reportOutput=""CSV"" displayText=""Task log"" /></reports></REPORTS>
  <BATCHMANAGER><serverSettings><provider>STANDIN</provider><userName>WELRIRIX8</userName><password></password><tcpPort>8090</tcpPort><workersPerProcessor>2</workersPerProcessor><pollingDelay>60</pollingDelay></serverSettings></BATCHMANAGER>
</settings>");
				Result result = ServerApplication.Initialize(folder);
				if (result.HasFailed) throw new ResultException(result);
				s_initialized = true;
			}
		}

		public static T Get<T>(string name) where T : CDBProvider
		{
			Initialize();
			CDBProvider provider;
			Result result = ServerApplication.GetProvider(name, out provider);
			if (result.HasFailed) throw new ResultException(result);
			return (T)provider;
		}

		// Runs a statement through the provider's engine.
		public static Result Execute(CDBProvider provider, string sql, params DBParameter[] parameters)
		{
			var statement = new DBStmtAndAll(sql);
			statement.Parameters.AddRange(parameters);
			int rows;
			return provider.CreateDataEngine().ExecuteAndDontRetain(statement, out rows);
		}

		// The second page of two rows of "SELECT P.ID, P.NAME FROM <table> P WHERE P.ID > 1 ORDER BY P.ID", paged by
		// the provider's SQL and read by its engine's Fill (given fillStart as the row it starts at).
		public static DataTable FillSecondPage(CDBProvider provider, string table, int fillStart)
		{
			var parameters = new DBParameterCollection();
			var statement = new DBStmtAndAll(provider.GenerateStatement(null, "SELECT P.ID, P.NAME", "FROM " + table + " P", null,
				"P.ID > @id", null, "ORDER BY P.ID", null, null, false, 2, 2, true, ref parameters));
			statement.Parameters.AddRange(parameters);
			statement.Parameters.Add(new DBParameter("@id", 1));

			IDataEngine engine = provider.CreateDataEngine();
			IDbCommand command = provider.CreateCommand(statement.Statement);
			Assert.True(engine.AddParameters(command, statement).IsSuccess);
			engine.SelectCommand = command;
			var data = new DataSet();
			Result result = engine.Fill(ref data, "PAGE", fillStart, 2);
			Assert.True(result.IsSuccess, result.Description);
			return data.Tables["PAGE"];
		}

		public static string Normalize(string sql)
		{
			return Regex.Replace(sql, @"\s+", " ").Trim();
		}

		// Database exceptions have no public constructors: build one through its non-public members.
		public static T NewInstance<T>(params object[] args)
		{
			ConstructorInfo ctor = typeof(T).GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
				.First(c => c.GetParameters().Length == args.Length && c.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok));
			return (T)ctor.Invoke(args);
		}
	}
}
