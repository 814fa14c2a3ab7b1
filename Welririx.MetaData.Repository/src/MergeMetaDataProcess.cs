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
        public Result Run(IWelririxBatchTask task)
        {
            IDictionary<string, string> parameters = task.Task.Parameters;
            string source, target;
            if (!parameters.TryGetValue("source", out source) || !parameters.TryGetValue("target", out target))
            {
                return new Result(this, 1, ResultSeverity.Error, "The task " + task.TaskName + " needs the parameters source=DIR and target=DIR");
            }

            MetaDataRepository.Merge(source, target);
            return new Result(this, 0, ResultSeverity.Success, "Merged the metadata repository " + source + " into " + target);
        }

        /// <summary>The merge runs to its end; there is nothing to stop.</summary>
        public void TimeExpired(IWelririxBatchTask task)
        {
        }

        public void Halt(IWelririxBatchTask task)
        {
        }
    }
}
