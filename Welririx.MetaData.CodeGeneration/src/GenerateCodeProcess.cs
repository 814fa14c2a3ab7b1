namespace Welririx.MetaData.CodeGeneration
{
    using System.Collections.Generic;
    using Welririx.Core;
    using Welririx.Core.BatchManager.BatchTasks;
    using Welririx.Core.BatchProcessing;
    using Welririx.MetaData.CodeGeneration.Generators.Business;
    using Welririx.MetaData.ViewBridge;
    using Welririx.MetaData.ViewBridge.Connectors.FileSystem;

    /// <summary>
    /// The batch job that generates the business-object code of one product family
    /// (ProductFamilyCodeGenerator): -p owner=NAME family=NAME output=DIR writes DIR/OWNER.FAMILY/; with
    /// repository=DIR the metadata is read from that repository folder, else from the METADATA tables
    /// (the generator's own default, a DatabaseConnector for the task's user).
    /// </summary>
    public class GenerateCodeProcess : IBatchProcess
    {
        public Result Run(IWelririxBatchTask task)
        {
            IDictionary<string, string> parameters = task.Task.Parameters;
            string owner, family, output, repository;
            parameters.TryGetValue("family", out family);
            if (string.IsNullOrWhiteSpace(family))
            {
                return new Result(this, 1, ResultSeverity.Error, ServerApplication.Strings.LoadLocalString("ProductFamilyCannotBeNullOrEmpty", this));
            }
            if (!parameters.TryGetValue("owner", out owner) || !parameters.TryGetValue("output", out output))
            {
                return new Result(this, 1, ResultSeverity.Error, "The task " + task.TaskName + " needs the parameters owner=NAME family=NAME output=DIR (and repository=DIR for a repository folder)");
            }

            IConnector metadata = parameters.TryGetValue("repository", out repository) ? new FileSystemConnector(repository) : null;
            new ProductFamilyCodeGenerator(new ProductFamilyCodeInstructions(owner, family, output, metadata)).Generate();
            return new Result(this, 0, ResultSeverity.Success, "Generated the code of " + owner + "." + family + " into " + output);
        }

        /// <summary>The generation runs to its end; there is nothing to stop.</summary>
        public void TimeExpired(IWelririxBatchTask task)
        {
        }

        public void Halt(IWelririxBatchTask task)
        {
        }
    }
}
