namespace Welririx.DataDistribution.BatchProcesses
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Threading;
    using Welririx.Core;
    using Welririx.Core.BatchManager.BatchTasks;
    using Welririx.Deployment;

    /// <summary>
    /// The batch job that brings the task's database schema in line with its METADATA tables
    /// (SynchronsizeMetadataToSchema.Deploy), optionally in workingFolder=DIR. The locale comes from the thread's
    /// culture: a thread without one (the invariant culture) runs as en-US.
    /// </summary>
    public class SynchronizeSchemaProcess : DeploymentProcessBase
    {
        protected override string DefaultWorkingFolderName
        {
            get { return "DatabaseSynchronization"; }
        }

        protected override Result Run(IWelririxBatchTask task, DataProvider dataProvider, string workingFolder, IDictionary<string, string> parameters)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            if (string.IsNullOrEmpty(culture.Name))
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            }
            try
            {
                bool isRunning;
                SynchronsizeMetadataToSchema synchronization = new SynchronsizeMetadataToSchema(dataProvider, workingFolder);
                synchronization.RaiseUnhandledException = true;
                synchronization.Deploy(out isRunning);
                if (isRunning)
                {
                    return new Result(this, 1, ResultSeverity.Error, "A synchronization of " + workingFolder + " is already running");
                }
                return new Result(this, 0, ResultSeverity.Success, "Synchronized the schema with the metadata");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
