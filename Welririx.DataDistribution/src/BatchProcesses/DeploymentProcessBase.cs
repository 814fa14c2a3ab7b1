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

        protected abstract Result Run(IWelririxBatchTask task, DataProvider dataProvider, string workingFolder, IDictionary<string, string> parameters);

        public Result Run(IWelririxBatchTask task)
        {
            IDictionary<string, string> parameters = task.Task.Parameters;
            CDBProvider provider = task.Task.UserInfo.UsersDefaultProvider;
            DataProvider dataProvider = new DataProvider(provider.DBProviderType == ProviderType.SQLServer7DataProvider ? Welririx.Deployment.Database.Platforms.SqlServer : Welririx.Deployment.Database.Platforms.Oracle, provider.Name, provider.ConnectionString);

            string workingFolder;
            if (!parameters.TryGetValue("workingFolder", out workingFolder))
            {
                workingFolder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), DefaultWorkingFolderName);
            }
            Directory.CreateDirectory(workingFolder);
            Logger.Initialize(System.IO.Path.Combine(workingFolder, "Deployment.hlog"), true);
            Logger.BeginModule(task.TaskName);

            try
            {
                return Run(task, dataProvider, workingFolder, parameters);
            }
            catch (Exception e)
            {
                Logger.LogError(e, "The task " + task.TaskName + " failed");
                DeploymentException deploymentException = e as DeploymentException;
                string text = deploymentException == null ? e.Message : string.Join(Environment.NewLine, deploymentException.Exceptions.Select(x => x.Message));
                return new Result(this, 1, ResultSeverity.Error, text);
            }
            finally
            {
                // closed after each task, so the log is complete for a reader and the next task opens it again
                Logger.Close();
            }
        }

        /// <summary>A deployment runs to its end; there is nothing to stop.</summary>
        public void TimeExpired(IWelririxBatchTask task)
        {
        }

        public void Halt(IWelririxBatchTask task)
        {
        }
    }
}
