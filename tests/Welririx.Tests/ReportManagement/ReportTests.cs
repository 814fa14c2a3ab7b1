/*
 * Checks report parameter handling and export through the batch console and the report engine,
 * against the report server that the tests start. The export theory sets up the console's
 * non-public static options through reflection and runs a task in-process. It then inspects the
 * export folder and the process exit code. The engine tests read the parameter metadata from the
 * server, push values to it, and round-trip the remote-errors setting. Each test first calls
 * TestProviders.Initialize.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using BatchProcessManager.Console;
using Microsoft.Reporting.WebForms;
using Mono.Options;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.ConfigurationNew.Derived.Reports;
using Welririx.Core.Data;
using Welririx.Core.Report.Management;
using Welririx.Core.Report.Management.ReportProviderInterfaces.Derived;
using Welririx.Core.Report.Management.ReportProviders;
using Welririx.Tests.Core;
using Xunit;

namespace Welririx.Tests.ReportManagement
{
	/// <summary>
	/// Reports against the report server stand-in that test.sh starts, over its definition app/reports/Batch/TaskLog.xml:
	/// From (DateTime, required), To (DateTime, nullable), Status (String, blank allowed, default Failed) and MaxRows
	/// (not prompted).
	/// </summary>
	public class ReportTests
	{
		/// <summary>
		/// Binding flags for the console program's non-public static fields and methods, which the
		/// export theory reaches through reflection.
		/// </summary>
		private const BindingFlags Static = BindingFlags.NonPublic | BindingFlags.Static;
		/// <summary>
		/// The console Program type is found by name in the assembly that holds
		/// BatchManagerOptions, so it can be driven without starting a separate process.
		/// </summary>
		private static readonly Type Program = typeof(BatchManagerOptions).Assembly.GetType("BatchProcessManager.Console.Program");

		private static IAccessUser User()
		{
			return new AccessUser(TestProviders.Get<CDBProvider>(TestProviders.SqlServer));
		}

		/// <summary>
		/// Cases: a PDF export by report path, a CSV export through a named report config, a
		/// missing required From, and an unknown report. The last two end with exit code 1 and no
		/// file.
		/// </summary>
		[Theory]
		[InlineData("report=/Batch/TaskLog format=PDF From=2026-01-01", 0, "TaskLog_WELRIRIX8_*.pdf", "Format PDF")]
		[InlineData("config=TaskLog From=2026-01-01", 0, "Task_log_WELRIRIX8_*.csv", "Format CSV")]
		[InlineData("report=/Batch/TaskLog format=PDF", 1, null, null)]
		[InlineData("report=/Batch/Nope format=PDF From=2026-01-01", 1, null, null)]
		public void ExportReportTaskWritesTheRenderedReportIntoTheExportFolder(string parameters, int exitCode, string file, string format)
		{
			TestProviders.Initialize();
			string folder = ServerApplication.ReportsConfig.Config.ReportFileExportPath;
			// Clearing the folder first lets the file check at the end count only what this run
			// wrote.
			if (Directory.Exists(folder)) Directory.Delete(folder, true);

			// _showHelp is static and lives on between theory cases, so it is reset before
			// parsing.
			Program.GetField("_showHelp", Static).SetValue(null, false);
			var set = (OptionSet)Program.GetMethod("CreateOptionSet", Static).Invoke(null, null);
			// The arguments are split on single spaces, so no parameter value in the cases may
			// contain a space.
			Assert.True((bool)Program.GetMethod("ParseOptionSet", Static).Invoke(null, new object[] { set, ("-n ExportReport --nowait -p " + parameters).Split(' ') }));
			try
			{
				// _options is read only after ParseOptionSet has run on the arguments.
				Program.GetMethod("RegisterAndStartTask", Static).Invoke(null, new[] { Program.GetField("_options", Static).GetValue(null) });
				Assert.Equal(exitCode, Environment.ExitCode);
			}
			finally
			{
				// Environment.ExitCode is process-wide, so it is put back to 0 even when the
				// assertion fails, keeping later tests from seeing it.
				Environment.ExitCode = 0;
			}

			string[] written = Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
			if (file == null)
			{
				Assert.Empty(written);
				return;
			}
			// Every file in the folder must match the expected name pattern, and the first one is
			// read as the rendered document.
			Assert.Equal(Directory.GetFiles(folder, file), written);
			string document = File.ReadAllText(written[0]);
			Assert.Contains("Report /Batch/TaskLog", document);
			Assert.Contains(format, document);
			Assert.Contains("From=2026-01-01", document);
			// Status=Failed comes from the server default, because no case passes Status.
			Assert.Contains("Status=Failed", document);
		}

		[Theory]
		[InlineData(Destinations.Export, ReportType.SSRS)]
		[InlineData(Destinations.View, ReportType.ViewSsrsReport)]
		public void ParametersComeFromTheServerAndRequiredOnesMustBeSatisfied(Destinations destination, ReportType reportType)
		{
			TestProviders.Initialize();
			using (var engine = new ReportEngine(User(), destination, reportType, "/Batch/TaskLog"))
			{
				// MaxRows is not prompted, so only three parameters appear, in definition order.
				Assert.Equal(new[] { "From", "To", "Status" }, engine.Parameters.Select(p => p.ParameterName));
				Assert.Equal(new[] { typeof(DateTime), typeof(DateTime), typeof(string) }, engine.Parameters.Select(p => p.Type));
				Assert.Equal(new[] { true, false, false }, engine.Parameters.Select(p => p.IsRequired));
				// The lowercase "from" still finds From, so the parameter indexer ignores case.
				Assert.Equal("From date", engine.Parameters["from"].DisplayName);
				Assert.Empty(engine.Parameters["From"].Values);
				Assert.Equal(new object[] { "Failed" }, engine.Parameters["Status"].Values);

				Assert.False(engine.IsReportParametersSatisfied);
				// Until From has a value, ApplyReportSettings refuses to run and throws.
				Assert.Equal("All required report parameters have not been satisfied.", Assert.Throws<ApplicationException>(() => engine.ApplyReportSettings()).Message);
				engine.SetParameter("from", "2026-01-01");
				Assert.True(engine.IsReportParametersSatisfied);
			}
		}

		[Fact]
		public void TheViewerSetsTheParametersOnTheReportServer()
		{
			TestProviders.Initialize();
			using (var engine = new ReportEngine(User(), Destinations.View, ReportType.ViewSsrsReport, "/Batch/TaskLog"))
			{
				engine.SetParameter("From", "2026-03-01");
				engine.SetParameter("Status", new object[] { "Failed", "Timeout" });
				engine.ApplyReportSettings();

				// With the View destination the provider wraps a ReportViewer, and its
				// ServerReport shows what the server actually received.
				ServerReport report = ((IEmbeddedViewReportProvider<ReportViewer>)engine.ReportProvider).PhysicalReport.ServerReport;
				ReportParameterInfoCollection parameters = report.GetParameters();
				Assert.Equal(new[] { "2026-03-01" }, parameters.Single(p => p.Name == "From").Values);
				Assert.Equal(new[] { "Failed", "Timeout" }, parameters.Single(p => p.Name == "Status").Values);

				engine.SetParameter("From", "March");
				// A value that is not a date is rejected by the server, and the exception message
				// quotes the value it rejected.
				Assert.Contains("'March'", Assert.Throws<ReportServerException>(() => engine.ApplyReportSettings()).Message);
			}
		}

		[Fact]
		public void EnableRemoteErrorsIsReadAndSetOnTheReportServer()
		{
			TestProviders.Initialize();
			var services = new SSRSServicesProxy();
			services.EnableRemoteErrors = true;
			Assert.True(services.EnableRemoteErrors);
			services.EnableRemoteErrors = false;
			Assert.False(services.EnableRemoteErrors);
		}
	}
}
