using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using Welririx.Core.Business;
using Welririx.Core.Data;
using ScheduleRecord = Welririx.Core.BatchProcessing.Schedule;
using TaskRecord = Welririx.Core.BatchProcessing.Task;

namespace Welririx.Core.BatchProcessing
{
	// The batch records over the tables of CORE_BATCHPROCESSING (app/database/004_batchprocessing.sql).
	// Keys 0 and 1 stand for "none" in the batch manager (WelririxBatchTask), so the stored keys start at 2.

	/// <summary>
	/// A batch record: one row of its table, the values held by column name in the order of its schema
	/// (the first column is the generated key). Integers stand for the flags and the enum values.
	/// </summary>
	[Serializable]
	public abstract class BatchComponent : Component
	{
		internal const string Owner = "CORE_BATCHPROCESSING";
		internal const string Family = "Core.BatchProcessing";

		[Serializable]
		public class BatchData : ComponentData<BatchData>
		{
			private readonly string[] m_asColumns;
			internal readonly object[] Values;

			public BatchData(string[] asColumns)
				: base(asColumns.Length)
			{
				m_asColumns = asColumns;
				Values = new object[asColumns.Length];
			}

			public override int GetColumnIndex(string name)
			{
				return Array.FindIndex(m_asColumns, c => string.Equals(c, name, StringComparison.OrdinalIgnoreCase));
			}

			protected override void Copy(BatchData from, BatchData to)
			{
				Array.Copy(from.Values, to.Values, from.Values.Length);
			}
		}

		private readonly SchemaTable m_oSchema;
		private readonly BatchData m_oData;

		protected BatchComponent(SchemaTable oSchema)
		{
			m_oSchema = oSchema;
			m_sTableName = oSchema.Name;
			m_oData = new BatchData(oSchema.Columns.Select(c => c.Name).ToArray());
			KeyColumns.Add(new DBRef(m_sTableName, oSchema.PrimaryKeyColl[0]));
		}

		/// <summary>A table of CORE_BATCHPROCESSING from "NAME:TYPE" pairs; the first names the generated key.</summary>
		protected static SchemaTable CreateSchemaTable(string sName, string sColumns)
		{
			return CreateSchemaTable(Owner, Family, sName, sName, sColumns);
		}

		/// <summary>A table of the owner from "NAME:TYPE" or "NAME:TYPE:COMMONID" entries; the first names the generated key.</summary>
		protected static SchemaTable CreateSchemaTable(string sOwner, string sFamily, string sName, string sCommonID, string sColumns)
		{
			SchemaTable oTable = new SchemaTable(sName) { Owner = sOwner, CommonID = sCommonID, ProductFamily = sFamily };
			foreach (string[] asColumn in sColumns.Split(' ').Select(s => s.Split(':')))
			{
				SchemaColumn oColumn = new SchemaColumn { Name = asColumn[0], CommonID = asColumn.Length > 2 ? asColumn[2] : asColumn[0], DataType = asColumn[1], ParentObject = oTable };
				if (oTable.Columns.Count == 0)
				{
					oColumn.Key = "PRIMARY";
					oColumn.RefTable = "ZEQ_" + sName;
					oTable.PrimaryKeyColl.Add(oColumn.Name);
				}
				oTable.Columns.Add(oColumn.Name, oColumn);
			}
			return oTable;
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return m_oData; }
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = m_oSchema;
			return Result.Success;
		}

		#region Values
		public override object GetDataValue(string name)
		{
			int iIndex = m_oData.GetColumnIndex(name);
			if (iIndex < 0)
			{
				return base.GetDataValue(name);
			}
			if (iIndex > 0 && CanAutoLoad(name))
			{
				LoadByKey();
			}
			return m_oData.Values[iIndex];
		}

		/// <summary>Sets a column; an empty value (see IsEmptyValue) makes it null.</summary>
		public override Result SetDataValue(string name, object value)
		{
			int iIndex = m_oData.GetColumnIndex(name);
			if (iIndex < 0)
			{
				return base.SetDataValue(name, value);
			}
			if (iIndex > 0 && CanAutoLoad(name))
			{
				LoadByKey();
			}
			value = IsEmptyValue(value) ? null : value;
			return StoreValue(m_oData, name, value, m_oData.Values[iIndex], v => m_oData.Values[iIndex] = v);
		}

		protected int GetInt(string name)
		{
			return (int?)GetDataValue(name) ?? 0;
		}

		protected DateTime GetDate(string name)
		{
			return (DateTime?)GetDataValue(name) ?? NullDefault.DateTimeDefault;
		}

		protected internal void Set(string name, object value)
		{
			SetDataValue(name, value).Assert();
		}

		/// <summary>The key of the record, 0 when it is not set.</summary>
		protected int Key
		{
			get { return GetInt(KeyColumns[0].Column); }
			set { Set(KeyColumns[0].Column, value); }
		}

		/// <summary>The record of type T whose key is in the column, made again when the key changed.</summary>
		protected T Related<T>(ref T oRelated, string sKeyColumn) where T : BatchComponent, new()
		{
			int iKey = GetInt(sKeyColumn);
			if (oRelated == null || oRelated.Key != iKey)
			{
				oRelated = new T { Provider = Provider, UserInfo = UserInfo, Key = iKey };
			}
			return oRelated;
		}

		/// <summary>Loads the first row whose column holds the value; NoDataFound when there is none.</summary>
		protected Result LoadWhere(string sColumn, object oValue)
		{
			return LoadFirst(p => EqualsParameter(sColumn, sColumn, oValue, p));
		}
		#endregion
	}

	/// <summary>
	/// The records of type T that match the collection's Filter (see ComponentCollection).
	/// </summary>
	[Serializable]
	public class BatchCollection<T> : ComponentCollection where T : BatchComponent, new()
	{
		private readonly SchemaTable m_oSchema;
		private readonly BatchComponent.BatchData m_oData;

		public BatchCollection()
		{
			m_oSchema = new T().GetTheSchemaTable();
			m_sTableName = m_oSchema.Name;
			m_oData = new BatchComponent.BatchData(m_oSchema.Columns.Select(c => c.Name).ToArray());
		}

		protected override string ChildMoniker
		{
			get { return typeof(T).FullName; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return m_oData; }
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = m_oSchema;
			return Result.Success;
		}

		/// <summary>Loads the records whose column (named by its common ID) compares so with the value.</summary>
		public Result LoadWhere(string sColumn, ComparisonOperator eOperator, object oValue)
		{
			Filter.Add(new IDOperativeByCommonID(m_oSchema.ProductFamily, m_oSchema.CommonID + "." + sColumn, eOperator, oValue));
			return Load();
		}

		/// <summary>The components held, or none when a load found nothing.</summary>
		public IEnumerable<T> Items
		{
			get { return this.Cast<T>(); }
		}
	}

	#region Servers
	/// <summary>A server that runs a batch manager: its host name or address and remoting port.</summary>
	[Serializable]
	public class Server : BatchComponent, IServer
	{
		private static readonly SchemaTable s_oSchemaTable = CreateSchemaTable("SERVER", "SERVERKEY:I NAME:V PORT:I");

		public Server()
			: base(s_oSchemaTable)
		{
		}

		public string Name
		{
			get { return (string)GetDataValue("NAME"); }
		}

		public int Port
		{
			get { return GetInt("PORT"); }
		}
	}

	[Serializable]
	public class ServerCollection : BatchCollection<Server>, IServerCollection
	{
		/// <summary>Loads the servers that the filter (a comparison of one property with a value, s => s.Name == x) selects.</summary>
		public Result Load<TServer>(Expression<Func<TServer, bool>> oFilter)
		{
			BinaryExpression oEquals = oFilter.Body as BinaryExpression;
			MemberExpression oMember = oEquals == null ? null : oEquals.Left as MemberExpression;
			if (oEquals == null || oEquals.NodeType != ExpressionType.Equal || oMember == null)
			{
				return new Result(this, -1, ResultSeverity.Error, "The servers are selected by one property compared with a value: " + oFilter);
			}
			object oValue = Expression.Lambda(oEquals.Right).Compile().DynamicInvoke();
			return LoadWhere(oMember.Member.Name.ToUpperInvariant(), ComparisonOperator.Equal, oValue);
		}
	}
	#endregion

	#region Schedules
	/// <summary>
	/// When a schedule runs: its next date and the kind of series (the time columns of the schedule's row).
	/// </summary>
	[Serializable]
	public class TimeSchedule : BatchComponent, ITimeSchedule
	{
		private static readonly SchemaTable s_oSchemaTable = CreateSchemaTable("SCHEDULE", "SCHEDULEKEY:I NEXTSCHEDULEDATE:T SCHEDULETYPE:I INTERVALMINUTES:I");

		public TimeSchedule()
			: base(s_oSchemaTable)
		{
		}

		public DateTime NextScheduleDate
		{
			get { return GetDate("NEXTSCHEDULEDATE"); }
		}

		public TimeScheduleType ScheduleType
		{
			get { return (TimeScheduleType)GetInt("SCHEDULETYPE"); }
		}

		/// <summary>True when no time is set: the schedule runs only when triggered.</summary>
		public bool IsNullRec
		{
			get { return NextScheduleDate == NullDefault.DateTimeDefault; }
		}

		/// <summary>Moves the next date on from the given one by whole intervals until it is in the future.</summary>
		public Result SetNextScheduleDate(DateTime dtFrom)
		{
			int iMinutes = GetInt("INTERVALMINUTES");
			if (ScheduleType != TimeScheduleType.Interval || iMinutes < 1)
			{
				return new Result(this, -1, ResultSeverity.Error, "The schedule " + Key + " has no interval to advance by");
			}
			DateTime dtNext = dtFrom;
			do
			{
				dtNext = dtNext.AddMinutes(iMinutes);
			}
			while (dtNext <= DateTime.Now);
			return SetDataValue("NEXTSCHEDULEDATE", dtNext);
		}
	}

	/// <summary>
	/// A schedule: which task runs on which server, for how long, its state, and the log of its runs.
	/// </summary>
	[Serializable]
	public class Schedule : BatchComponent, ISchedule
	{
		private static readonly SchemaTable s_oSchemaTable = CreateSchemaTable("SCHEDULE",
			"SCHEDULEKEY:I TASKKEY:I SERVERKEY:I TIMEOUT:I DISABLEAFTERERROR:I TASKSTATUS:I SCHEDULESTATUS:I LASTINVOCATIONDATE:T LASTINVOCATIONSTATUS:I NEXTSCHEDULEDATE:T");

		private Server m_oServer;
		private TaskRecord m_oTask;
		private TimeSchedule m_oTimeSchedule;

		public Schedule()
			: base(s_oSchemaTable)
		{
		}

		public int ScheduleKey
		{
			get { return Key; }
			set { Key = value; }
		}

		/// <summary>The schedule keeps no state code; the flag is kept for the callers.</summary>
		public ComponentBatchFlags BatchFlags { get; set; }

		public IServer Server
		{
			get { return Related(ref m_oServer, "SERVERKEY"); }
		}

		public ITask Task
		{
			get { return Related(ref m_oTask, "TASKKEY"); }
		}

		public ITimeSchedule TimeSchedule
		{
			get { return Related(ref m_oTimeSchedule, "SCHEDULEKEY"); }
		}

		public int TimeOut
		{
			get { return GetInt("TIMEOUT"); }
		}

		public bool DisableAfterError
		{
			get { return GetInt("DISABLEAFTERERROR") != 0; }
		}

		public BatchTaskStatus TaskStatus
		{
			get { return (BatchTaskStatus)GetInt("TASKSTATUS"); }
			set { Set("TASKSTATUS", (int)value); }
		}

		public BatchScheduleStatus ScheduleStatus
		{
			get { return (BatchScheduleStatus)GetInt("SCHEDULESTATUS"); }
			set { Set("SCHEDULESTATUS", (int)value); }
		}

		public DateTime LastInvocationDate
		{
			get { return GetDate("LASTINVOCATIONDATE"); }
			set { Set("LASTINVOCATIONDATE", value); }
		}

		public BatchTaskLastInvocationStatus LastInvocationStatus
		{
			get { return (BatchTaskLastInvocationStatus)GetInt("LASTINVOCATIONSTATUS"); }
			set { Set("LASTINVOCATIONSTATUS", (int)value); }
		}

		public bool IsDirty()
		{
			return UnderlyingDataStore.HasDirtyColumns;
		}

		/// <summary>Writes a row of the task log for this schedule.</summary>
		public Result AddLogEntry(string sStatus, string sMessage)
		{
			TaskLog oEntry = new TaskLog { Provider = Provider, UserInfo = UserInfo };
			oEntry.Set("SCHEDULEKEY", ScheduleKey);
			oEntry.Set("TASKKEY", GetInt("TASKKEY"));
			oEntry.Set("STATUS", sStatus);
			oEntry.Set("MESSAGE", sMessage);
			oEntry.Set("LOGDATE", DateTime.Now);
			return oEntry.Add();
		}
	}

	/// <summary>A row of the task log: what a run of a schedule ended with.</summary>
	[Serializable]
	public class TaskLog : BatchComponent
	{
		private static readonly SchemaTable s_oSchemaTable = CreateSchemaTable("TASKLOG", "TASKLOGKEY:I SCHEDULEKEY:I TASKKEY:I STATUS:V MESSAGE:V LOGDATE:T");

		public TaskLog()
			: base(s_oSchemaTable)
		{
		}
	}

	[Serializable]
	public class ScheduleCollection : BatchCollection<Schedule>, IScheduleCollection
	{
		/// <summary>
		/// Loads the enabled schedules of the servers (by name) whose next date lies in the window, or at or
		/// before its end when missed schedules are included.
		/// </summary>
		public Result LoadScheduledTasks(string[] asServers, DateTime dtMin, DateTime dtMax, bool bIncludeMissed)
		{
			Clear();
			Filter.Clear();
			ServerCollection oServers = new ServerCollection { Provider = Provider, UserInfo = UserInfo };
			Result oResult = oServers.LoadWhere("NAME", ComparisonOperator.In, asServers);
			if (oResult.HasFailed || oServers.Count == 0)
			{
				return oResult;
			}
			Filter.Add(new IDOperativeByCommonID(BatchComponent.Family, "SCHEDULE.SERVERKEY", ComparisonOperator.In, oServers.Items.Select(s => s.GetDataValue("SERVERKEY")).ToArray()));
			Filter.Add(new IDOperativeByCommonID(BatchComponent.Family, "SCHEDULE.SCHEDULESTATUS", ComparisonOperator.Equal, (int)BatchScheduleStatus.Enabled));
			DateTime dtFrom = bIncludeMissed ? SqlDateTime.MinValue.Value : dtMin;
			return LoadWhere("NEXTSCHEDULEDATE", ComparisonOperator.BetweenInclusive, new[] { dtFrom, dtMax });
		}
	}
	#endregion

	#region Tasks
	/// <summary>
	/// A task: the component its Moniker names runs it, with the parameters stored on the task ("KEY=VALUE"
	/// separated by blanks) and those of the run's options over them.
	/// </summary>
	[Serializable]
	public class Task : BatchComponent, ITask
	{
		private static readonly SchemaTable s_oSchemaTable = CreateSchemaTable("TASK", "TASKKEY:I TASKNAME:V MONIKER:V PARAMETERS:V CONTINUEONERROR:I USECALENDAR:I");

		private TaskOptions m_oOptions;
		private Job m_oCurrentJob;

		public Task()
			: base(s_oSchemaTable)
		{
		}

		public int TaskKey
		{
			get { return Key; }
			set { Key = value; }
		}

		public string TaskName
		{
			get { return (string)GetDataValue("TASKNAME"); }
		}

		public string Moniker
		{
			get { return (string)GetDataValue("MONIKER"); }
		}

		public bool ContinueOnError
		{
			get { return GetInt("CONTINUEONERROR") != 0; }
		}

		public bool UseCalendar
		{
			get { return GetInt("USECALENDAR") != 0; }
		}

		public IDictionary<string, string> Parameters
		{
			get
			{
				Dictionary<string, string> oParameters = ((string)GetDataValue("PARAMETERS") ?? string.Empty)
					.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Split(new[] { '=' }, 2))
					.ToDictionary(a => a[0], a => a.Length > 1 ? a[1] : string.Empty, StringComparer.OrdinalIgnoreCase);
				if (m_oOptions != null && m_oOptions.Parameters != null)
				{
					foreach (KeyValuePair<string, string> oParameter in m_oOptions.Parameters)
					{
						oParameters[oParameter.Key] = oParameter.Value;
					}
				}
				return oParameters;
			}
		}

		/// <summary>The calendar job this run works on (Load picks it), or null.</summary>
		public IJob CurrentJob
		{
			get { return m_oCurrentJob; }
		}

		public IEnumerable Schedule
		{
			get
			{
				BatchCollection<ScheduleRecord> oSchedules = new BatchCollection<ScheduleRecord> { Provider = Provider, UserInfo = UserInfo };
				oSchedules.LoadWhere("TASKKEY", ComparisonOperator.Equal, TaskKey).Assert();
				return oSchedules.Items;
			}
		}

		/// <summary>
		/// Loads the task by key, or by the options' task name without one; with a calendar, the job the
		/// options name, or else the first one not yet run, becomes the current job.
		/// </summary>
		public Result Load(int? iTaskKey, TaskOptions oOptions)
		{
			m_oOptions = oOptions;
			Result oResult;
			if (iTaskKey.HasValue)
			{
				TaskKey = iTaskKey.Value;
				oResult = LoadByKey();
			}
			else
			{
				oResult = LoadWhere("TASKNAME", oOptions.TaskName);
			}
			m_oCurrentJob = null;
			if (oResult.IsSuccess && !oResult.IsNoDataFound && UseCalendar)
			{
				string sJob = oOptions == null ? null : oOptions.JobName;
				m_oCurrentJob = PendingJobs().FirstOrDefault(j => string.IsNullOrEmpty(sJob) ? !j.WasInvoked : j.Name == sJob);
			}
			return oResult;
		}

		private IEnumerable<Job> PendingJobs()
		{
			BatchCollection<Job> oJobs = new BatchCollection<Job> { Provider = Provider, UserInfo = UserInfo };
			oJobs.LoadWhere("TASKKEY", ComparisonOperator.Equal, TaskKey).Assert();
			return oJobs.Items.OrderBy(j => j.JobKey);
		}

		public bool IsValid(out Result oResult)
		{
			oResult = string.IsNullOrEmpty(Moniker)
				? new Result(this, -1, ResultSeverity.Error, "The task " + TaskName + " names no component (Moniker)")
				: Result.Success;
			return oResult.IsSuccess;
		}

		/// <summary>The task's first schedule, or a schedule with key 0 when it has none.</summary>
		public Result GetAssociatedSchedule(out ISchedule oSchedule)
		{
			try
			{
				oSchedule = Schedule.Cast<ISchedule>().FirstOrDefault() ?? new ScheduleRecord { Provider = Provider, UserInfo = UserInfo };
				return Result.Success;
			}
			catch (ResultException e)
			{
				oSchedule = null;
				return e.Result;
			}
		}

		/// <summary>A calendar job besides the current one still waiting to run asks for this task to run again.</summary>
		public Result HasJobsToProcess(TaskOptions oOptions, ref bool bReInvocationRequired, ref ITask oNextTask)
		{
			int iCurrent = m_oCurrentJob == null ? 0 : m_oCurrentJob.JobKey;
			bReInvocationRequired = PendingJobs().Any(j => !j.WasInvoked && j.JobKey != iCurrent);
			oNextTask = bReInvocationRequired ? this : null;
			return Result.Success;
		}

		public Result GetSubTasks(ref ISubBatchTaskCollection oSubTasks)
		{
			SubBatchTaskCollection oLinks = new SubBatchTaskCollection { Provider = Provider, UserInfo = UserInfo };
			Result oResult = oLinks.LoadWhere("PARENTKEY", ComparisonOperator.Equal, TaskKey);
			oSubTasks = oLinks;
			return oResult;
		}
	}

	/// <summary>A job of a task's calendar: one run of the task and how it ended.</summary>
	[Serializable]
	public class Job : BatchComponent, IJob
	{
		private static readonly SchemaTable s_oSchemaTable = CreateSchemaTable("JOB", "JOBKEY:I TASKKEY:I JOBNAME:V STATUS:I WASINVOKED:I INVOCATIONDATE:T");

		public Job()
			: base(s_oSchemaTable)
		{
		}

		public int JobKey
		{
			get { return Key; }
		}

		public string Name
		{
			get { return (string)GetDataValue("JOBNAME"); }
		}

		public BatchTaskLastInvocationStatus Status
		{
			get { return (BatchTaskLastInvocationStatus)GetInt("STATUS"); }
			set { Set("STATUS", (int)value); }
		}

		public bool WasInvoked
		{
			get { return GetInt("WASINVOKED") != 0; }
			set { Set("WASINVOKED", value ? 1 : 0); }
		}

		public DateTime InvocationDate
		{
			get { return GetDate("INVOCATIONDATE"); }
			set { Set("INVOCATIONDATE", value); }
		}
	}

	/// <summary>A sub-task link: the child task runs after the parent.</summary>
	[Serializable]
	public class SubBatchTask : BatchComponent, ISubBatchTask
	{
		private static readonly SchemaTable s_oSchemaTable = CreateSchemaTable("SUBTASK", "SUBTASKKEY:I PARENTKEY:I CHILDKEY:I");

		private Task m_oChild;

		public SubBatchTask()
			: base(s_oSchemaTable)
		{
		}

		public ITask ChildKey
		{
			get { return Related(ref m_oChild, "CHILDKEY"); }
		}
	}

	[Serializable]
	public class SubBatchTaskCollection : BatchCollection<SubBatchTask>, ISubBatchTaskCollection
	{
	}
	#endregion
}
