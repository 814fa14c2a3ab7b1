using System;
using System.Collections.Generic;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;

namespace Welririx.Core.BatchManager
{
	/// <summary>
	/// The batch manager as other processes reach it over remoting (tcp://host:port/BatchManager).
	/// </summary>
	public interface IBatchManager : IDisposable
	{
		void EnqueueTask(TaskOptions oOptions);
		IList<IBatchTaskProxy> GetWorkerPoolTasks();
	}

	/// <summary>
	/// The batch manager's settings (the BATCHMANAGER section of the settings file and the
	/// application folder).
	/// </summary>
	public interface IBatchManagerConfiguration
	{
		string ApplicationPath { get; }
		bool EnableRemoting { get; }
		int TcpPort { get; }
		short WorkersPerProcessor { get; }
		TimeSpan PollingDelay { get; }
		bool InvokeMissedSchedules { get; }
		TimeSpan? MissedSchedulesBuffer { get; }
		string User { get; }
		string Password { get; }
		string Provider { get; }

		/// <summary>Starts the framework on the application folder.</summary>
		void Initialize();
	}

	public interface IWorkerPool : IDisposable
	{
		string Name { get; }
		bool Started { get; }
		void Start();
		void Stop();
		void EnqueueTask(IBatchTask oTask);
		void EnqueueTasks(List<IBatchTask> oTasks);
	}

	public interface IWorker
	{
		void InvokeTask(IBatchTask oTask);
	}

	public class WorkerEventArgs : EventArgs
	{
		public WorkerEventArgs(IWorker oWorker, IBatchTask oTask)
		{
			Worker = oWorker;
			Task = oTask;
		}

		public IWorker Worker { get; private set; }
		public IBatchTask Task { get; private set; }
	}
}

namespace Welririx.Core.BatchManager.Exceptions
{
	public class NoPoolsFoundException : Exception
	{
		public NoPoolsFoundException(string sMessage)
			: base(sMessage)
		{
		}
	}

	public class PoolNotFoundException : Exception
	{
		public PoolNotFoundException(string sPool, string sMessage)
			: base(sMessage)
		{
			Pool = sPool;
		}

		public string Pool { get; private set; }
	}
}

namespace Welririx.Core.BatchManager.Pollers
{
	/// <summary>
	/// Looks for work on its own thread and hands the tasks it finds to the batch manager.
	/// </summary>
	public interface ITaskPoller : IDisposable
	{
		bool Started { get; }
		TimeSpan PollingDelay { get; set; }
		event EventHandler<TaskPollerEventArgs> TasksReceived;
		void Start();
		void Stop();
	}

	public class TaskPollerEventArgs : EventArgs
	{
		public TaskPollerEventArgs(List<IBatchTask> oTasks)
		{
			Tasks = oTasks;
		}

		public List<IBatchTask> Tasks { get; private set; }
	}
}

namespace Welririx.Core.Interfaces.CoreInterfaces.BatchManager.Pollers
{
	/// <summary>The poller of scheduled tasks in the database.</summary>
	public interface IWelririxTaskPoller : Welririx.Core.BatchManager.Pollers.ITaskPoller
	{
	}
}

namespace Welririx.Core.Interfaces.CoreInterfaces.BatchManager.Pollers.Ion
{
	/// <summary>The poller of inbound ION messages.</summary>
	public interface IIonInboxTaskPoller : Welririx.Core.BatchManager.Pollers.ITaskPoller
	{
	}

	/// <summary>The poller of the outbound ION queue.</summary>
	public interface IIonOutboxTaskPoller : Welririx.Core.BatchManager.Pollers.ITaskPoller
	{
	}
}

namespace Welririx.Core.BatchManager.Generation
{
	/// <summary>
	/// The state a generation run's tasks share; at least the user they run as.
	/// </summary>
	public interface IGenerationContext
	{
		IAccessUser User { get; }
	}
}
