namespace Welririx.DataDistribution.BatchProcesses
{
    using System.Collections.Generic;
    using Welririx.Core;
    using Welririx.Core.BatchManager.BatchTasks;
    using Welririx.Deployment;

    /// <summary>
    /// The batch job that installs or upgrades the task's database (DeploymentManager.Deploy): metadata=DIR (the
    /// folder holding MetaData\ and Licenses\), agency=NAME (its licence Licenses\NAME.lic, or a licence file's path)
    /// and optionally productKey=KEY (the licence fetched from the licensing web service) and workingFolder=DIR.
    /// </summary>
    public class DeployDatabaseProcess : DeploymentProcessBase
    {
        protected override string DefaultWorkingFolderName
        {
            get { return "IPS Temp"; }
        }

        protected override Result Run(IWelririxBatchTask task, DataProvider dataProvider, string workingFolder, IDictionary<string, string> parameters)
        {
            string metaData, agency, productKey;
            if (!parameters.TryGetValue("metadata", out metaData) || !parameters.TryGetValue("agency", out agency))
            {
                return new Result(this, 1, ResultSeverity.Error, "The task " + task.TaskName + " needs the parameters metadata=DIR and agency=NAME");
            }
            parameters.TryGetValue("productKey", out productKey);

            DeploymentManager manager = new DeploymentManager(dataProvider, workingFolder, productKey);
            manager.RaiseUnhandledException = true;
            Deploy(manager, metaData, agency);
            return new Result(this, 0, ResultSeverity.Success, "Deployed " + metaData + " for " + agency);
        }

        protected virtual void Deploy(DeploymentManager manager, string metaData, string agency)
        {
            manager.Deploy(metaData, agency);
        }
    }
}
