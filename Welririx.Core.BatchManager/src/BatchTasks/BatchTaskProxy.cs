#region

using System;
using System.Collections.Generic;

#endregion

namespace Welririx.Core.BatchManager.BatchTasks
{
    /// <summary>
    /// A Data Transfer Object proxy for IBatchTask.  This is implemented as a Serializable class because IBatchTask
    /// cannot be serialized and therefore cannot flow over a standard .NET Remoting protocol.
    /// </summary>
    [Serializable]
    public class BatchTaskProxy : IBatchTaskProxy
    {
        public BatchTaskProxy()
        {
        }

        /// <summary>
        /// Positional form for callers that already hold the summary values. The converter below
        /// fills the properties directly and leaves Completed unset.
        /// </summary>
        public BatchTaskProxy(int taskID, TimeSpan? runningTime, DateTime? startTime, string status, string taskName,
            string createdBy, DateTime? completed, string lastInvocationStatus, short? queuePosition)
        {
            TaskID = taskID;
            RunningTime = runningTime;
            StartTime = startTime;
            Status = status;
            TaskName = taskName;
            CreatedBy = createdBy;
            Completed = completed;
            LastInvocationStatus = lastInvocationStatus;
            QueuePosition = queuePosition;
        }

        #region IBatchTaskProxy Members

        ///<summary>
        /// Unique taskID of the task.
        ///</summary>
        public int TaskID { get; private set; }

        public TimeSpan? RunningTime { get; private set; }

        public DateTime? StartTime { get; private set; }

        public string Status { get; private set; }

        public string TaskName { get; private set; }

        public string CreatedBy { get; private set; }

        public DateTime? Completed { get; private set; }

        public string LastInvocationStatus { get; private set; }

        public short? QueuePosition { get; private set; }

        /// <summary>
        /// Converts an IBatchTask[] collection of server side implementations
        /// of the IBatchTask interface to a DTO proxy collection list of IBatchTaskProxy.
        /// </summary>
        /// <param name="tasks"></param>
        /// <returns>An IList of IBatchTaskProxy DTO object proxies.</returns>
        public static IList<IBatchTaskProxy> ConvertBatchTaskToDTO(IBatchTask[] tasks)
        {
            // A null array gives null, not an empty list. Null entries in the array stay as null
            // items in the result.
            if (tasks == null)
                return null;

            IList<IBatchTaskProxy> taskProxy = new List<IBatchTaskProxy>();
            foreach (var batchTask in tasks)
            {
                taskProxy.Add(ConvertBatchTaskToDTO(batchTask));
            }

            return taskProxy;
        }

        public static BatchTaskProxy ConvertBatchTaskToDTO(IBatchTask task)
        {
            if (task == null)
                return null;

            IBatchTask batchTask = task;

            // Every value is read once here, so the proxy is a snapshot. RunningTime keeps the
            // elapsed time from this moment and does not grow afterwards.
            var taskProxy = new BatchTaskProxy
            {
                TaskName = batchTask.TaskName,
                RunningTime = batchTask.GetElapsedTime(),
                Status = batchTask.Status.ToString(),
                StartTime = batchTask.TaskStarted,
                CreatedBy = batchTask.CreatedBy,
                QueuePosition = task.QueuePosition,
                LastInvocationStatus = task.LastInvocationStatus.ToString()
            };

            // TaskId is an object. Only a value whose ToString() parses as an int is kept. A null
            // id, a Guid or any other text leaves TaskID at 0, so 0 does not prove that a task has
            // id 0.
            int taskId;
            int.TryParse(batchTask.TaskId == null ? null : batchTask.TaskId.ToString(), out taskId);
            taskProxy.TaskID = taskId;
            return taskProxy;
        }
        #endregion
    }
}
