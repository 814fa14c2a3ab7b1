namespace Welririx.DataDistribution.BatchProcesses
{
    /// <summary>
    /// The batch job that deploys the access control only (DeploymentManager.InitializeDeployAccessControlProcesses,
    /// then DeployAccessControl), with the parameters of DeployDatabaseProcess.
    /// </summary>
    public class DeployAccessControlProcess : DeployDatabaseProcess
    {
        protected override void Deploy(DeploymentManager manager, string metaData, string agency)
        {
            manager.InitializeDeployAccessControlProcesses();
            manager.DeployAccessControl(metaData, agency);
        }
    }
}
