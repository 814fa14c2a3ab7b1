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

        protected override Result Run(IWelririxBatchTask oTask, DataProvider oDataProvider, string sWorkingFolder, IDictionary<string, string> oParameters)
        {
            string sMetaData, sAgency, sProductKey;
            if (!oParameters.TryGetValue("metadata", out sMetaData) || !oParameters.TryGetValue("agency", out sAgency))
            {
                return new Result(this, 1, ResultSeverity.Error, "The task " + oTask.TaskName + " needs the parameters metadata=DIR and agency=NAME");
            }
            oParameters.TryGetValue("productKey", out sProductKey);

            DeploymentManager oManager = new DeploymentManager(oDataProvider, sWorkingFolder, sProductKey);
            oManager.RaiseUnhandledException = true;
            Deploy(oManager, sMetaData, sAgency);
            return new Result(this, 0, ResultSeverity.Success, "Deployed " + sMetaData + " for " + sAgency);
        }

        protected virtual void Deploy(DeploymentManager oManager, string sMetaData, string sAgency)
        {
            oManager.Deploy(sMetaData, sAgency);
        }
    }
}
