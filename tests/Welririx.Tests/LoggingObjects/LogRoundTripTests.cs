/*
 * Writes a log file with the static Logger and reads it back through both GetLog and GetLog2,
 * asserting that each reader rebuilds the same module, details, processes and entries. Details and
 * entries attach to the module or process begun most recently. The order of the Logger calls
 * therefore decides where each item lands.
 */
using System;
using System.IO;
using Welririx.Deployment.Logging;
using Welririx.Deployment.Logging.UI.LoggingObjects;
using Xunit;

namespace Welririx.Tests.LoggingObjects
{
    // 011's Logger writes a .hlog file; 016's LogManager reads it back.
    public class LogRoundTripTests
    {
        [Fact]
        public void LogWrittenByLoggerIsReadBackByBothReaders()
        {
            // A folder named by a new GUID keeps separate runs from sharing a file.
            string folder = Path.Combine(Path.GetTempPath(), "welririx-log-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "run.txt");

            // Initialize is given a .txt path, and LogPath then gives the file actually written.
            Logger.Initialize(path);
            // The extension is forced to .hlog.
            path = Logger.LogPath;
            Assert.EndsWith(".hlog", path);

            Logger.BeginModule("Install");
            Logger.AddDetail("Target", "db1");
            // Details and entries after this call belong to CopyFiles until Verify begins.
            Logger.BeginProcess("CopyFiles");
            Logger.AddDetail("Files", "3");
            Logger.Log(Levels.Info, "copied");
            Logger.Log(Levels.Warn, "slow disk");
            Logger.Log(Levels.Debug, "trace");
            // The exception is written together with its inner one, and the readers must return
            // its type, both messages and a chain that ends after the inner exception.
            Logger.LogError(new InvalidOperationException("outer", new ArgumentException("inner")), "copy failed");
            Logger.BeginProcess("Verify");
            Logger.Log(Levels.Info, "verified");
            // The file is read only after Close, which leaves Logger uninitialized.
            Logger.Close();
            Assert.False(Logger.IsInitialized);

            // Both readers must give the same result for the same file.
            foreach (Log log in new[] { LogManager.GetLog(path), LogManager.GetLog2(path) })
            {
                // The system information records the machine name.
                Assert.Equal(Environment.MachineName, log.SystemInformation.ServerName);
                Module module = Assert.Single(log.Modules);
                Assert.Equal("Install", module.Name);
                Assert.Equal("db1", module.Details["Target"].Value);
                // Beginning Verify adds a second process to the module rather than nesting it
                // inside CopyFiles.
                Assert.Equal(2, module.Processes.Count);

                Process copy = module.Processes[0];
                Assert.Equal("CopyFiles", copy.Name);
                Assert.Equal("3", copy.Details["Files"].Value);
                Assert.Equal("copied", Assert.Single(copy.InfoLogEntries).Message);
                Assert.Equal("slow disk", Assert.Single(copy.WarningLogEntries).Message);
                Assert.Equal("trace", Assert.Single(copy.DebugLogEntries).Message);

                LogEntry error = Assert.Single(copy.ErrorLogEntries);
                Assert.Equal("copy failed", error.Message);
                Assert.Equal("outer", error.Exception.Message);
                Assert.Equal(typeof(InvalidOperationException).FullName, error.Exception.Type);
                Assert.Equal("inner", error.Exception.InnerException.Message);
                Assert.Null(error.Exception.InnerException.InnerException);

                Assert.Equal("Verify", module.Processes[1].Name);
            }
        }
    }
}
