namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Where a task is in its run. A new task is NotStarted, the same state the worker pool
	/// accepts for queueing as WaitingToRun.
	/// </summary>
	public enum BatchTaskStatus
	{
		WaitingToRun = 0,
		NotStarted = WaitingToRun,
		Queued = 1,
		Executing = 2,
		Halting = 3,
		Completed = 4
	}

	/// <summary>
	/// How the last run of a task ended. Pairs written under two names for one outcome share a
	/// value (Success/Succeeded, Failure/Failed, TimedOut/Timeout, UnexpectedException/Exception).
	/// </summary>
	public enum BatchTaskLastInvocationStatus
	{
		Succeeded = 0,
		Success = Succeeded,
		Warning = 1,
		Failed = 2,
		Failure = Failed,
		Error = 3,
		ErrorIncomplete = 4,
		NotInvoked = 5,
		Halted = 6,
		CouldntRun = 7,
		Timeout = 8,
		TimedOut = Timeout,
		Exception = 9,
		UnexpectedException = Exception,
		Pausing = 10,
		PartialSuccess = 11,
		WorkerCompleted = 12,
		NotYetInvoked = 13,
		WaitForJobCompletedHaltInitiated = 14
	}

	/// <summary>
	/// A stored schedule's state.
	/// </summary>
	public enum BatchScheduleStatus
	{
		Enabled = 0,
		Disabled = 1
	}

	/// <summary>
	/// How a time schedule fires; TriggerOnly schedules run only when started and are not advanced.
	/// </summary>
	public enum TimeScheduleType
	{
		TriggerOnly = 0,

		/// <summary>Every so many minutes (the schedule's INTERVALMINUTES) from its next date on.</summary>
		Interval = 1
	}

	/// <summary>
	/// Loading options of a business component.
	/// </summary>
	[System.Flags]
	public enum ComponentBatchFlags
	{
		None = 0,
		DoNotLoadStateCode = 1
	}

	public static class BatchTaskLastInvocationStatusExtensions
	{
		/// <summary>
		/// The console's exit code for a run: 0 when the task ran without error (succeeded,
		/// warnings, or nothing to do), else the number of the status (Failed 2, Halted 6, Timeout 8,
		/// Exception 9, ...), so a caller can tell the outcomes apart. A failed result with a code
		/// of its own gives that code when the status is Failed.
		/// </summary>
		public static int GetMappedCode(this BatchTaskLastInvocationStatus eStatus, Result oResult, string sMoniker)
		{
			switch (eStatus)
			{
				case BatchTaskLastInvocationStatus.Succeeded:
				case BatchTaskLastInvocationStatus.Warning:
				case BatchTaskLastInvocationStatus.NotInvoked:
					return 0;
				case BatchTaskLastInvocationStatus.Failed:
					return oResult != null && oResult.HasFailed && oResult.Code > 0 && oResult.Code <= int.MaxValue ? (int)oResult.Code : (int)eStatus;
				default:
					return (int)eStatus;
			}
		}
	}
}
