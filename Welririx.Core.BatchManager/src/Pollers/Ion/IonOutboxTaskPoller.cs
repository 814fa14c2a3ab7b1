namespace Welririx.Core.BatchManager.Pollers.Ion
{
    using System;
    using System.Collections.Generic;

    using Welririx.Core.BatchManager.BatchTasks;
    using Welririx.Core.BatchManager.Logging;
    using Welririx.Core.Interfaces.CoreInterfaces.BatchManager.Pollers.Ion;
    using Welririx.Core.Messaging;

    /// <summary>
    /// Ion outbox task poller.
    /// </summary>
    public class IonOutboxTaskPoller 
        : BaseIonTaskPoller, IIonOutboxTaskPoller
    {
        /// <summary>
        /// Poll the ION outbound queue
        /// </summary>
        /// <returns>No list of tasks is returned</returns>
        public override List<BatchTasks.IBatchTask> Poll()
        {
            try
            {
                // Makes sure a user is logged in before each run, since this poller runs on its
                // own thread without any OnInitialize override.
                InitializeWelririx();
                BatchManagerLog.LogInfo("Processing the ION outbound queue...");

                // The queue is processed directly inside the poll; no tasks go through
                // TasksReceived.
                // Each message or row that failed is logged, as the manager's result names it.
                foreach (Result failed in MessagingManagerFactory.Instance.ProcessExportQueue().GetFailedResults())
                {
                    BatchManagerLog.LogError("Error while processing the ION outbound queue.  Error: " + failed.Description);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed so one failed run does not end the polling
                // thread.
                BatchManagerLog.LogError("Error while processing the ION outbound queue.  Error: " + ex);
            }

            // Null tells the base poll loop there is nothing to hand to the worker pools.
            return null;
        }
    }
}
