using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.Tests.Core
{
	// Writes a settings file with one SQL Server and one OracleClient provider into a temp folder and
	// hands out providers through ServerApplication.GetProvider. No server is reached through these two:
	// their tests only use jobs that build SQL, bind parameters or map errors. A third provider, StandIn,
	// reaches the SQL Server stand-in that test.sh starts (WELRIRIX_SQLSERVER); the batch manager works through it. The
	// data management mapping folders are the repository's app/mappings (absolute paths, which Path.Combine keeps).
	public static class TestProviders
	{
		public const string SqlServer = "MSSQL";
		public const string Oracle = "ORA";
		public const string StandIn = "STANDIN";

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
  </databaseProviders>
  <components>
    <component interface=""Welririx.Core.AccessControl.IAccessUser"" type=""Welririx.Core.AccessControl.AccessUser, Welririx.Core"" />
    <component interface=""Welririx.Core.BatchProcessing.ITask"" type=""Welririx.Core.BatchProcessing.Task, Welririx.Core"" />
    <component interface=""Welririx.Core.BatchProcessing.ISchedule"" type=""Welririx.Core.BatchProcessing.Schedule, Welririx.Core"" />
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
