namespace Welririx.DataDistribution.BatchProcesses
{
    /// <summary>
    /// The batch job that deploys the access control only (DeploymentManager.InitializeDeployAccessControlProcesses,
    /// then DeployAccessControl), with the parameters of DeployDatabaseProcess.
    /// </summary>
    public class DeployAccessControlProcess : DeployDatabaseProcess
    {
        protected override void Deploy(DeploymentManager oManager, string sMetaData, string sAgency)
        {
            oManager.InitializeDeployAccessControlProcesses();
            oManager.DeployAccessControl(sMetaData, sAgency);
        }
    }
}
