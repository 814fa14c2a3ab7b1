/*
 * Holds the values parsed from the command line and converts them into the task options the batch
 * library runs. IsValid decides whether enough was given to act on. GetTaskOption copies the
 * fields across, turning SingleJob into its inverse, ProcessAllJobs.
 */
using System;
namespace BatchProcessManager.Console {
	public class BatchManagerOptions {
		/// <summary>
		/// Starts as an empty dictionary rather than null, so bare KEY=VALUE arguments are
		/// collected by Program even when -p was not given.
		/// </summary>
		private System.Collections.Generic.IDictionary<string, string> _parameters = new System.Collections.Generic.Dictionary<string, string>();

		public int? TaskKey {
			get;
			set;
		}

		public string TaskName {
			get;
			set;
		}

		public int? ScheduleKey {
			get;
			set;
		}

		public string JobName {
			get;
			set;
		}

		public DateTime? CommonDate {
			get;
			set;
		}

		public bool NoWait {
			get;
			set;
		}

		public bool Async {
			get;
			set;
		}

		public bool InService {
			get;
			set;
		}

		public string Server {
			get;
			set;
		}

		public bool Status {
			get;
			set;
		}

		public System.Collections.Generic.IDictionary<string, string> Parameters {
			get { return _parameters; }
			internal set { _parameters = value; }
		}

		public bool SingleJob {
			get;
			set;
		}

		public bool? ReInvoke {
			get;
			set;
		}

		public bool? Reset {
			get;
			set;
		}

		public string RunNumber {
			get;
			set;
		}

		/// <summary>
		/// True when a task key, a schedule key or a non-empty task name is set, or when a
		/// non-blank server comes with the status flag; for example, a server name alone without
		/// status is invalid.
		/// </summary>
		public bool IsValid() {
			return this.TaskKey != null || this.ScheduleKey != null || !System.String.IsNullOrEmpty(this.TaskName) || (!System.String.IsNullOrWhiteSpace(this.Server) && this.Status);
		}

		/// <summary>
		/// The Parameters dictionary is handed over as the same instance, not a copy, and Type is
		/// left at its enum default.
		/// </summary>
		public Welririx.Core.BatchProcessing.TaskOptions GetTaskOption() {
			return new Welririx.Core.BatchProcessing.TaskOptions {
				TaskName       = this.TaskName,
				TaskKey        = this.TaskKey,
				JobName        = this.JobName,
				ScheduleKey    = this.ScheduleKey,
				CommonDate     = this.CommonDate,
				Parameters     = this.Parameters,
				Type           = default(Welririx.Core.BatchManager.BatchTasks.TaskType),
				ProcessAllJobs = !this.SingleJob,
				ReInvoke       = this.ReInvoke,
				Reset          = this.Reset,
				RunNumber      = this.RunNumber
			};
		}
	}
}
