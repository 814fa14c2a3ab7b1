namespace Welririx.Core.BatchManager.Pollers.Ion
{
    using System;
    using System.Collections.Generic;

    using Welririx.Core.BatchManager.BatchTasks;
    using Welririx.Core.BatchManager.Logging;
    using Welririx.Core.Interfaces.CoreInterfaces.BatchManager.Pollers.Ion;
    using Welririx.Core.Messaging;

    /// <summary>
    /// TaskPoller implementation for polling ION Inbox messages
    /// </summary>
    public class IonInboxTaskPoller 
        : BaseIonTaskPoller, IIonInboxTaskPoller
    {
        /// <summary>
        /// Polls the ION service through the messaging service to see if any
        /// inbox messages exist
        /// </summary>
        /// <returns>Returns null.  No tasks are created.</returns>
        public override List<IBatchTask> Poll()
        {
            try
            {
                // Logs in if needed on every poll, because no other step in this class sets the
                // current user.
                InitializeWelririx();
                BatchManagerLog.LogInfo("Processing ION inbound messages...");

                // Inbound messages are handled directly here rather than as batch tasks given to a
                // pool.
                // Each message or row that failed is logged, as the manager's result names it.
                foreach (Result failed in MessagingManagerFactory.Instance.ProcessImports().GetFailedResults())
                {
                    BatchManagerLog.LogError("Error while processing ION inbound messages.  Error: " + failed.Description);
                }
            }
            catch (Exception ex)
            {
                // Swallowing the error keeps the polling loop alive, and the next interval tries
                // again.
                BatchManagerLog.LogError("Error while processing ION inbound messages.  Error: " + ex);
            }

            // Returning null means TasksReceived never fires for this poller.
            return null;
        }
    }
}
