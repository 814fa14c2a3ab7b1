using System;
using System.IO;
using System.Linq;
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
			Assert.Equal(exitCode, RunTaskTests.Run(args.Replace("{md}", Path.Combine(_root, "md")).Replace("{work}", Path.Combine(_root, "work"))));
			Log log = LogManager.GetLog(Path.Combine(_root, "work", "Deployment.hlog"));
			return string.Join("\n", log.Modules.SelectMany(m => m.Processes.SelectMany(p => p.ErrorLogEntries).Concat(m.ErrorLogEntries)).Select(e => e.Exception.Message));
		}

		[Theory]
		[InlineData("DeployDatabase")]
		[InlineData("DeployAccessControl")]
		public void DeployWithoutALicenceStopsAtTheLicenceCheck(string task)
		{
			string output = Run("-n " + task + " --nowait -p metadata={md} agency=Demo workingFolder={work}", 1);
			Assert.Contains("Could not find critical metadata file. File: " + Path.Combine(_root, "md", "Licenses", "Demo.lic"), output);
		}
	}
}
