namespace Welririx.DataDistribution.BatchProcesses
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Welririx.Core;
    using Welririx.Core.BatchManager.BatchTasks;
    using Welririx.Core.BatchProcessing;
    using Welririx.Core.Data;
    using Welririx.Deployment;
    using Welririx.Deployment.Logging;

    /// <summary>
    /// What the deployment's batch jobs (DeployDatabaseProcess, DeployAccessControlProcess, SynchronizeSchemaProcess)
    /// do as their host: a DataProvider for the task's database (the provider and connection string the console
    /// works with), the deployment log (Deployment.hlog beside the working folders, in the root working folder
    /// given as workingFolder=DIR or the deployment's default under the temporary folder) opened with a module named
    /// after the task, and a failed Result carrying the failure text when the deployment throws.
    /// </summary>
    public abstract class DeploymentProcessBase : IBatchProcess
    {
        /// <summary>The root working folder when the task names none (the deployment's own default).</summary>
        protected abstract string DefaultWorkingFolderName { get; }

        protected abstract Result Run(IWelririxBatchTask oTask, DataProvider oDataProvider, string sWorkingFolder, IDictionary<string, string> oParameters);

        public Result Run(IWelririxBatchTask oTask)
        {
            IDictionary<string, string> oParameters = oTask.Task.Parameters;
            CDBProvider oProvider = oTask.Task.UserInfo.UsersDefaultProvider;
            DataProvider oDataProvider = new DataProvider(oProvider.DBProviderType == ProviderType.SQLServer7DataProvider ? Welririx.Deployment.Database.Platforms.SqlServer : Welririx.Deployment.Database.Platforms.Oracle, oProvider.Name, oProvider.ConnectionString);

            string sWorkingFolder;
            if (!oParameters.TryGetValue("workingFolder", out sWorkingFolder))
            {
                sWorkingFolder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), DefaultWorkingFolderName);
            }
            Directory.CreateDirectory(sWorkingFolder);
            Logger.Initialize(System.IO.Path.Combine(sWorkingFolder, "Deployment.hlog"), true);
            Logger.BeginModule(oTask.TaskName);

            try
            {
                return Run(oTask, oDataProvider, sWorkingFolder, oParameters);
            }
            catch (Exception e)
            {
                Logger.LogError(e, "The task " + oTask.TaskName + " failed");
                DeploymentException oDeploymentException = e as DeploymentException;
                string sText = oDeploymentException == null ? e.Message : string.Join(Environment.NewLine, oDeploymentException.Exceptions.Select(x => x.Message));
                return new Result(this, 1, ResultSeverity.Error, sText);
            }
            finally
            {
                // closed after each task, so the log is complete for a reader and the next task opens it again
                Logger.Close();
            }
        }

        /// <summary>A deployment runs to its end; there is nothing to stop.</summary>
        public void TimeExpired(IWelririxBatchTask oTask)
        {
        }

        public void Halt(IWelririxBatchTask oTask)
        {
        }
    }
}
