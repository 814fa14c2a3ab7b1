/*
 * Builds batch tasks from a task type, either from an identifier with loose parameters or from a
 * TaskOptions object. MappedComponentAndMethod is the only type handled; any other type throws
 * NotSupportedException.
 */
using System;
using Welririx.Core.BatchProcessing;

namespace Welririx.Core.BatchManager.BatchTasks
{
	public class TaskFactory
	{
        public static IBatchTask CreateTask(object taskId, TaskType taskType, params object[] parameters)
        {
            switch (taskType)
            {
                case TaskType.MappedComponentAndMethod:
                    return new WelririxBatchTask(taskId, parameters);
                default:
					throw new NotSupportedException("The TaskType " + taskType.ToString() + " is not supported");
            }
        }

		/// <summary>
		/// The options overload only stores the options, so nothing is loaded until the returned
		/// task is invoked.
		/// </summary>
		public static IOrderedBatchTask CreateTask(TaskOptions options)
		{
			switch(options.Type)
			{
				case TaskType.MappedComponentAndMethod:
					return new WelririxBatchTask(options);
				default:
					throw new NotSupportedException("The TaskType " + options.Type.ToString() + " is not supported");
			}
		}
	}
}
