using System;
using System.Collections.Generic;
using Welririx.Core.BatchProcessing;

namespace Welririx.Core.BatchManager.BatchTasks
{
	/// <summary>
	/// How the batch manager builds a task; a mapped component is created from the task's moniker
	/// and run as an IBatchProcess. It is the default, which the console always asks for.
	/// </summary>
	public enum TaskType
	{
		MappedComponentAndMethod = 0
	}

	/// <summary>
	/// A unit of work run by a worker of the pool.
	/// </summary>
	public interface IBatchTask
	{
		object TaskId { get; }
		string TaskName { get; }
		BatchTaskStatus Status { get; }
		BatchTaskLastInvocationStatus LastInvocationStatus { get; }
		DateTime TaskStarted { get; }
		string CreatedBy { get; }
		short? QueuePosition { get; }
		bool InvokeSubTasksAfterFailure { get; set; }

		/// <summary>The process exit code for the last run.</summary>
		int ExitCode { get; }

		void Invoke();
		void HaltTask();
		List<IBatchTask> GetSubTasks();
		TimeSpan GetElapsedTime();
	}

	/// <summary>
	/// A task in a chain: it runs after its predecessor, and its successors run after it.
	/// </summary>
	public interface IOrderedBatchTask : IBatchTask
	{
		IEnumerable<IOrderedBatchTask> Successors { get; set; }
		IOrderedBatchTask Predecessor { get; set; }
		IEnumerable<IOrderedBatchTask> GetLastDescendents();
	}

	/// <summary>
	/// A task that is marked timed out once its time limit has passed.
	/// </summary>
	public interface ITimedBatchTask : IBatchTask
	{
	}

	/// <summary>
	/// A task that works in a generation context.
	/// </summary>
	public interface IContextBoundTask : IBatchTask
	{
	}

	/// <summary>
	/// A task that runs a stored task or schedule of the product.
	/// </summary>
	public interface IWelririxBatchTask : IOrderedBatchTask
	{
		/// <summary>The stored task the run is for (its moniker and parameters).</summary>
		Welririx.Core.BatchProcessing.ITask Task { get; }
	}

	/// <summary>
	/// A task's summary that travels over remoting (see BatchManagerProxy).
	/// </summary>
	public interface IBatchTaskProxy
	{
		int TaskID { get; }
		TimeSpan? RunningTime { get; }
		DateTime? StartTime { get; }
		string Status { get; }
		string TaskName { get; }
		string CreatedBy { get; }
		DateTime? Completed { get; }
		string LastInvocationStatus { get; }
		short? QueuePosition { get; }
	}

	public class BatchTaskEventArgs : EventArgs
	{
		public BatchTaskEventArgs(IBatchTask oTask)
		{
			Task = oTask;
		}

		public IBatchTask Task { get; private set; }
	}

	public class BatchTaskProgressEventArgs : BatchTaskEventArgs
	{
		public BatchTaskProgressEventArgs(IBatchTask oTask)
			: base(oTask)
		{
		}
	}

	public class UnhandledTaskExceptionEventArgs : BatchTaskEventArgs
	{
		public UnhandledTaskExceptionEventArgs(IBatchTask oTask, Exception oException)
			: base(oTask)
		{
			Exception = oException;
		}

		public Exception Exception { get; private set; }
	}
}
