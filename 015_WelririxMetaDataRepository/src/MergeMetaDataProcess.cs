namespace Welririx.MetaData.Repository
{
    using System.Collections.Generic;
    using Welririx.Core;
    using Welririx.Core.BatchManager.BatchTasks;
    using Welririx.Core.BatchProcessing;

    /// <summary>
    /// The batch job that merges a metadata repository folder into MetaData.xml (MetaDataRepository.Merge):
    /// the task's parameters give the folders, source=DIR and target=DIR (e.g. -p source=DIR target=DIR).
    /// </summary>
    public class MergeMetaDataProcess : IBatchProcess
    {
        public Result Run(IWelririxBatchTask oTask)
        {
            IDictionary<string, string> oParameters = oTask.Task.Parameters;
            string sSource, sTarget;
            if (!oParameters.TryGetValue("source", out sSource) || !oParameters.TryGetValue("target", out sTarget))
            {
                return new Result(this, 1, ResultSeverity.Error, "The task " + oTask.TaskName + " needs the parameters source=DIR and target=DIR");
            }

            MetaDataRepository.Merge(sSource, sTarget);
            return new Result(this, 0, ResultSeverity.Success, "Merged the metadata repository " + sSource + " into " + sTarget);
        }

        /// <summary>The merge runs to its end; there is nothing to stop.</summary>
        public void TimeExpired(IWelririxBatchTask oTask)
        {
        }

        public void Halt(IWelririxBatchTask oTask)
        {
        }
    }
}
