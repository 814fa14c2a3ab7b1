using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager.BatchTasks;

namespace Welririx.Core.BatchProcessing
{
	// The stored batch records, as the batch manager loads them through
	// ServerApplication.NewComponent<T>(); their implementations are registered in the settings file.

	/// <summary>
	/// A stored task: what runs (the component its Moniker names) and how.
	/// </summary>
	public interface ITask
	{
		int TaskKey { get; set; }
		string TaskName { get; }
		string Moniker { get; }
		IAccessUser UserInfo { get; }
		bool ContinueOnError { get; }
		bool UseCalendar { get; }
		IJob CurrentJob { get; }

		/// <summary>The task's schedules (ISchedule).</summary>
		IEnumerable Schedule { get; }

		/// <summary>The parameters of the run: those stored on the task, and those of the options over them.</summary>
		IDictionary<string, string> Parameters { get; }

		Result LoadByKey();

		/// <summary>Loads the task by key, or by options.TaskName without one, for the run the options describe.</summary>
		Result Load(int? iTaskKey, TaskOptions oOptions);

		bool IsValid(out Result oResult);
		Result GetAssociatedSchedule(out ISchedule oSchedule);
		Result HasJobsToProcess(TaskOptions oOptions, ref bool bReInvocationRequired, ref ITask oNextTask);
		Result GetSubTasks(ref ISubBatchTaskCollection oSubTasks);
	}

	/// <summary>
	/// A stored schedule: when and where its task runs, and the log of its runs.
	/// </summary>
	public interface ISchedule
	{
		int ScheduleKey { get; set; }
		ComponentBatchFlags BatchFlags { get; set; }
		IServer Server { get; }
		ITask Task { get; }
		IAccessUser UserInfo { get; }
		ITimeSchedule TimeSchedule { get; }

		/// <summary>Minutes a run may take; 0 for no limit.</summary>
		int TimeOut { get; }

		bool DisableAfterError { get; }
		BatchTaskStatus TaskStatus { get; set; }
		BatchScheduleStatus ScheduleStatus { get; set; }
		DateTime LastInvocationDate { get; set; }
		BatchTaskLastInvocationStatus LastInvocationStatus { get; set; }

		Result LoadByKey();
		Result Load();
		Result Update();
		bool IsDirty();
		Result AddLogEntry(string sStatus, string sMessage);
	}

	public interface ITimeSchedule
	{
		DateTime NextScheduleDate { get; }
		TimeScheduleType ScheduleType { get; }
		bool IsNullRec { get; }
		Result SetNextScheduleDate(DateTime dtFrom);
		Result Update();
	}

	/// <summary>
	/// A job of a task's calendar.
	/// </summary>
	public interface IJob
	{
		BatchTaskLastInvocationStatus Status { get; set; }
		bool WasInvoked { get; set; }
		DateTime InvocationDate { get; set; }
		Result LoadByKey();
		Result Update();
	}

	/// <summary>
	/// A sub-task link; ChildKey is the task that runs after the parent.
	/// </summary>
	public interface ISubBatchTask
	{
		ITask ChildKey { get; }
	}

	/// <summary>The sub-task links of a task (ISubBatchTask).</summary>
	public interface ISubBatchTaskCollection : IEnumerable
	{
	}

	/// <summary>
	/// The schedules due on some servers in a time window (ISchedule).
	/// </summary>
	public interface IScheduleCollection : IEnumerable
	{
		int MaxRecords { get; set; }
		bool AutoPage { get; set; }
		int Count { get; }
		Result LoadScheduledTasks(string[] asServers, DateTime dtMin, DateTime dtMax, bool bIncludeMissed);
		Result Clear();
	}

	/// <summary>
	/// A server that runs a batch manager, reached at Name:Port.
	/// </summary>
	public interface IServer
	{
		string Name { get; }
		int Port { get; }
	}

	/// <summary>The stored servers (IServer).</summary>
	public interface IServerCollection : IEnumerable
	{
		int Count { get; }
		Result Load<T>(Expression<Func<T, bool>> oFilter);
	}

	/// <summary>
	/// The work of a task: the component its Moniker names implements it.
	/// </summary>
	public interface IBatchProcess
	{
		Result Run(IWelririxBatchTask oTask);
		void TimeExpired(IWelririxBatchTask oTask);
		void Halt(IWelririxBatchTask oTask);
	}
}
