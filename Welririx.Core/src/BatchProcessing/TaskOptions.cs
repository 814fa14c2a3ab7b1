using System;
using System.Collections.Generic;
using Welririx.Core.BatchManager.BatchTasks;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// What to run: a task by key or name, or a schedule by key, with the run's choices. Travels
	/// over remoting to a running batch manager.
	/// </summary>
	[Serializable]
	public class TaskOptions : ICloneable
	{
		public string TaskName { get; set; }
		public int? TaskKey { get; set; }
		public string JobName { get; set; }
		public int? ScheduleKey { get; set; }
		public int? UserKey { get; set; }
		public DateTime? CommonDate { get; set; }
		public IDictionary<string, string> Parameters { get; set; }
		public TaskType Type { get; set; }
		public bool ProcessAllJobs { get; set; }
		public bool? ReInvoke { get; set; }
		public bool? Reset { get; set; }
		public string RunNumber { get; set; }

		/// <summary>
		/// A task key, a schedule key above 0 or a task name is given.
		/// </summary>
		public bool IsValid()
		{
			return TaskKey.HasValue || (ScheduleKey ?? 0) > 0 || !string.IsNullOrEmpty(TaskName);
		}

		/// <summary>
		/// A copy with its own parameter dictionary.
		/// </summary>
		public object Clone()
		{
			TaskOptions oClone = (TaskOptions)MemberwiseClone();
			if (Parameters != null)
			{
				oClone.Parameters = new Dictionary<string, string>(Parameters);
			}
			return oClone;
		}
	}
}
