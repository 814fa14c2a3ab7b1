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
        public Result Run(IWelririxBatchTask oTask)
        {
            IDictionary<string, string> oParameters = oTask.Task.Parameters;
            string sOwner, sFamily, sOutput, sRepository;
            oParameters.TryGetValue("family", out sFamily);
            if (string.IsNullOrWhiteSpace(sFamily))
            {
                return new Result(this, 1, ResultSeverity.Error, ServerApplication.Strings.LoadLocalString("ProductFamilyCannotBeNullOrEmpty", this));
            }
            if (!oParameters.TryGetValue("owner", out sOwner) || !oParameters.TryGetValue("output", out sOutput))
            {
                return new Result(this, 1, ResultSeverity.Error, "The task " + oTask.TaskName + " needs the parameters owner=NAME family=NAME output=DIR (and repository=DIR for a repository folder)");
            }

            IConnector oMetadata = oParameters.TryGetValue("repository", out sRepository) ? new FileSystemConnector(sRepository) : null;
            new ProductFamilyCodeGenerator(new ProductFamilyCodeInstructions(sOwner, sFamily, sOutput, oMetadata)).Generate();
            return new Result(this, 0, ResultSeverity.Success, "Generated the code of " + sOwner + "." + sFamily + " into " + sOutput);
        }

        /// <summary>The generation runs to its end; there is nothing to stop.</summary>
        public void TimeExpired(IWelririxBatchTask oTask)
        {
        }

        public void Halt(IWelririxBatchTask oTask)
        {
        }
    }
}
