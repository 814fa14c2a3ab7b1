/*
 * Runs the seeded MergeMetaData task once through the console's private RegisterAndStartTask,
 * reached by reflection, and checks the exit code it leaves in Environment.ExitCode. The
 * constructor builds a small metadata repository under a unique temp folder, and Dispose deletes
 * it. Each case replaces its placeholders with the task key, the schedule key and the folder paths
 * before parsing. In these cases the merge writes out/MetaData.xml exactly when the exit code is
 * 0.
 */
using System;
using System.IO;
using System.Reflection;
using BatchProcessManager.Console;
using Mono.Options;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Data;
using Welririx.Tests.Core;
using Xunit;

namespace Welririx.Tests.BatchProcessManager
{
	/// <summary>
	/// The console's one-task run (Program.RegisterAndStartTask) of the seed task MergeMetaData
	/// (app/database) against the stand-in: the process merges a small metadata repository folder.
	/// </summary>
	public class RunTaskTests : IDisposable
	{
		private const BindingFlags Static = BindingFlags.NonPublic | BindingFlags.Static;
		private static readonly Type Program = typeof(BatchManagerOptions).Assembly.GetType("BatchProcessManager.Console.Program");

		/// <summary>
		/// xUnit creates a new instance for each case, so each case gets its own folder and the
		/// cases share no files.
		/// </summary>
		private readonly string _root = Path.Combine(Path.GetTempPath(), "welririx-run-" + Guid.NewGuid().ToString("N"));

		public RunTaskTests()
		{
			// The repository holds one system license and one product family Sales with one table
			// Orders. Enumerations and DomainColumns are empty folders, and out is the empty
			// target.
			Write("repo/SystemLicenses.slmd", "<systemLicenses><systemLicense name='Core' description='Core' effectiveDateTime='' expiredDateTime='' /></systemLicenses>");
			Directory.CreateDirectory(Path.Combine(_root, "repo", "Enumerations"));
			Directory.CreateDirectory(Path.Combine(_root, "repo", "DomainColumns"));
			Directory.CreateDirectory(Path.Combine(_root, "out"));
			Write("repo/ProductFamilies/Sales/Sales.pfmd", "<productFamily name='Sales' owner='Welririx' isWelririx='true' isAgencyEnhancable='false' />");
			Write("repo/ProductFamilies/Sales/Orders.tblmd", "<table name='Orders' databaseName='order_head' hasNullRecord='true' type='Table' isReleased='true' />");
		}

		public void Dispose()
		{
			Directory.Delete(_root, true);
		}

		private void Write(string relativePath, string xml)
		{
			string path = Path.Combine(_root, relativePath);
			// Missing parent folders are created first, so nested relative paths can be written in
			// any order.
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, xml);
		}

		[Theory]
		[InlineData("-t {task} --nowait -p source={repo} target={out}", 0)]
		[InlineData("-n MergeMetaData --nowait -p source={repo} target={out}", 0)]
		[InlineData("-s {schedule} --nowait -p source={repo} target={out}", 0)]
		[InlineData("-n MergeMetaData --nowait", 1)]
		[InlineData("-n NoSuchTask --nowait", 9)]
		public void TaskRunsByKeyNameOrScheduleAndItsOutcomeIsTheExitCode(string args, int exitCode)
		{
			var task = new Task { Provider = TestProviders.Get<CDBProvider>(TestProviders.StandIn) };
			// The task and its schedule are looked up so the {task} and {schedule} placeholders
			// can be replaced by their real keys.
			Assert.True(task.Load(null, new TaskOptions { TaskName = "MergeMetaData" }).IsSuccess);
			ISchedule schedule;
			Assert.True(task.GetAssociatedSchedule(out schedule).IsSuccess);
			// Run splits on single blanks after this replacement, so the folder paths are expected
			// to contain no blanks.
			args = args.Replace("{task}", task.TaskKey.ToString()).Replace("{schedule}", schedule.ScheduleKey.ToString())
				.Replace("{repo}", Path.Combine(_root, "repo")).Replace("{out}", Path.Combine(_root, "out"));

			Assert.Equal(exitCode, Run(args));
			// The exit code and the output file go together. The case without parameters exits
			// with 1 and NoSuchTask with 9, and neither writes MetaData.xml.
			Assert.Equal(exitCode == 0, File.Exists(Path.Combine(_root, "out", "MetaData.xml")));
			if (args.StartsWith("-s"))
			{
				// the schedule keeps the run's outcome: a plain success is no warning
				Assert.True(schedule.LoadByKey().IsSuccess);
				// LoadByKey rereads the row, so LastInvocationStatus shows what the run stored
				// rather than the value loaded before it.
				Assert.Equal(BatchTaskLastInvocationStatus.Succeeded, schedule.LastInvocationStatus);
			}
		}

		/// <summary>Runs one task as the console does with these arguments (blank-separated) and gives its exit code.</summary>
		internal static int Run(string args)
		{
			// Initialize comes first so ServerApplication holds the test settings before the
			// console code asks for providers.
			TestProviders.Initialize();
			Program.GetField("_showHelp", Static).SetValue(null, false);
			var set = (OptionSet)Program.GetMethod("CreateOptionSet", Static).Invoke(null, null);
			// Parsing succeeds in every case, including NoSuchTask. The unknown name fails only
			// inside RegisterAndStartTask.
			Assert.True((bool)Program.GetMethod("ParseOptionSet", Static).Invoke(null, new object[] { set, args.Split(' ') }));
			try
			{
				// The static _options that ParseOptionSet just filled is passed as the single
				// argument.
				Program.GetMethod("RegisterAndStartTask", Static).Invoke(null, new[] { Program.GetField("_options", Static).GetValue(null) });
				return Environment.ExitCode;
			}
			finally
			{
				// ExitCode belongs to the whole process, so it is reset after reading. This keeps
				// a nonzero code from reaching the next case or the test host.
				Environment.ExitCode = 0;
			}
		}
	}
}
