/*
 * Runs a configured task record as an ordered batch task. It resolves its schedule, user and task
 * lazily from keys, options or passed-in components, then runs the component named by the task's
 * moniker as an IBatchProcess. The outcome is kept in _lastInvokeResult, which Invoke sets and
 * OnAfterInvoke and ExitCode read. The event handlers write that outcome back to the schedule, the
 * schedule's log and the task's current job. Successors are built once, either from the task's sub
 * tasks or as a single re-invocation for calendar jobs, and each is created from cloned options so
 * that it loads its own records when invoked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchProcessing;
using Welririx.Core.BatchManager.Logging;
using Welririx.Core.Security;
using System.Timers;

namespace Welririx.Core.BatchManager.BatchTasks
{
    /// <summary>
    /// The three keys are parsed from constructor arguments or copied from options by
    /// InitializeWithOptions. The Schedule, User and Task getters load components from them only
    /// while the matching cached field is still null.
    /// </summary>
    [Serializable]
    public class WelririxBatchTask : OrderedBatchTask, IWelririxBatchTask
    {
        private int? _scheduleKey = null;
        private int? _accessUserKey = null;
        private int? _taskKey = null;
        private ISchedule _schedule = null;
        private IAccessUser _user = null;
        private ITask _task = null;
        private IBatchProcess _process = null;
        /// <summary>
        /// Null until a run finishes. It then holds either the task's validation result or the
        /// process result, and OnAfterInvoke skips all status handling while it is null.
        /// </summary>
        private Result _lastInvokeResult = null;
        /// <summary>
        /// Filled by the first GetNextTasks call and returned unchanged afterwards.
        /// </summary>
        private IEnumerable<IOrderedBatchTask> _subTasks = null;

        //options for this task instance
        private readonly TaskOptions _options = null;

        #region Constructors

        /// <summary>
        /// Uses the schedule's own user. schedule must not be null, because UserInfo is read before
        /// the main constructor's null check runs.
        /// </summary>
        public WelririxBatchTask(ISchedule schedule)
            : this(schedule, schedule.UserInfo)
        {
        }

        public WelririxBatchTask(ITask task)
            : this(task, task.UserInfo)
        {
        }

        /// <summary>
        /// Takes the task from the schedule, so schedule must not be null here either.
        /// </summary>
        public WelririxBatchTask(ISchedule schedule, IAccessUser user)
            : this(schedule, schedule.Task, user)
        {
        }

        public WelririxBatchTask(ITask task, IAccessUser user)
            : this(null, task, user)
        {
        }

        /// <summary>
        /// The task id is not passed to the base class; Initialize sets it later from the loaded
        /// task. When user is null, the task's user takes priority over the schedule's.
        /// </summary>
        public WelririxBatchTask(ISchedule schedule, ITask task, IAccessUser user)
        {
            if (schedule == null && task == null)
                throw new ApplicationException("A valid Schedule or Task instance must be provided to instantiate WelririxBatchTask");

            Schedule = schedule;
            // _scheduleKey is null in this constructor, so the getter just returns the schedule
            // that was set and loads nothing.
            if (Schedule != null)
                Schedule.BatchFlags |= ComponentBatchFlags.DoNotLoadStateCode;

            Task = task;

            if (user == null)
            {
                if (task != null)
                    _user = task.UserInfo;
                else if (schedule != null)
                    _user = schedule.UserInfo;
            }
            else
            {
                _user = user;
            }
        }

        /// <summary>
        /// Parses loosely typed arguments. For example, taskId "42" with parameters ("7", "15",
        /// "R1") gives task key 42, schedule key 7, user key 15 and run number "R1". A task id or
        /// schedule key that does not parse throws, but an unparsable user key is simply left null.
        /// A third parameter must be a string or the cast fails.
        /// </summary>
        public WelririxBatchTask(object taskId, params object[] parameters)
            : base(taskId)
        {
            if (taskId == null)
                throw new ArgumentNullException("taskId");

            _taskKey = WelririxUtilities.TryParse<int>(taskId.ToString());

            if (!_taskKey.HasValue)
                throw new ApplicationException("TaskID is required for a valid WelririxBatchTask.  Value: " + taskId.ToString());

            if (parameters.Length > 0)
            {
                _scheduleKey = WelririxUtilities.TryParse<int>(parameters[0].ToString());

                if (!_scheduleKey.HasValue)
                    throw new ApplicationException("ScheduleKey is required for a valid WelririxBatchTask.  Value: " + parameters[0].ToString());
            }

            if (parameters.Length > 1)
                _accessUserKey = WelririxUtilities.TryParse<int>(parameters[1].ToString());

            _options = new TaskOptions()
                                   {
                                       TaskKey = _taskKey,
                                       ScheduleKey = _scheduleKey,
                                       UserKey = _accessUserKey,
                                       TaskName = _taskKey.ToString()
                                   };

            if (parameters.Length > 2)
                _options.RunNumber = (string)parameters[2];
        }

        /// <summary>
        /// Only stores the options. The keys are copied into fields later by InitializeWithOptions
        /// when Invoke runs.
        /// </summary>
        public WelririxBatchTask(TaskOptions options)
        {
            if (!options.IsValid())
                throw new ApplicationException("TaskKey, ScheduleKey or TaskName is required for a valid WelririxBatchTask");

            _options = options;
        }

        #endregion

        #region Properties

        public ISchedule Schedule
        {
            get
            {
                // Loads only when a key is known. The load goes through User, so reading Schedule
                // can also create the user first. Once loaded, the schedule is cached and never
                // reloaded here.
                if (_schedule == null && _scheduleKey.HasValue)
                {
                    //get the schedule
                    ISchedule sched = ServerApplication.NewComponent<ISchedule>(User);
                    sched.ScheduleKey = _scheduleKey.Value;
                    sched.BatchFlags |= ComponentBatchFlags.DoNotLoadStateCode;
                    sched.LoadByKey().Assert();
                    _schedule = sched;
                }

                return _schedule;
            }
            private set
            {
                _schedule = value;
            }
        }

        public IAccessUser User
        {
            get
            {
                // A user whose UserKey is 0 is treated like a missing one and replaced.
                if (_user == null || _user.UserKey == 0)
                {
                    // Only keys above 1 get a specific user. For example, a key of 1, 0 or no key
                    // at all gives the guest user instead.
                    if (_accessUserKey.HasValue && _accessUserKey.Value > 1)
                    {
                        //create a complete user instance for the provided user
                        _user = WelririxUtilities.CreateAccessUser(
                                    WelririxUtilities.GetClonedProvider(),
                                    _accessUserKey.Value
                                );
                    }
                    else
                    {
                        //create the 'guest' application user
                        _user = WelririxUtilities.CreateAccessUser(false);
                    }
                }

                return _user;
            }
        }

        public ITask Task
        {
            get
            {
                if (_task == null)
                {
                    // With no task key and no task name in the options, the getter returns null
                    // without trying a load.
                    if (_taskKey.HasValue || (_options != null && !string.IsNullOrWhiteSpace(_options.TaskName)))
                    {
                        ITask task = ServerApplication.NewComponent<ITask>(User);
                        // Both the key and the options go to Load, so a task can be found by key
                        // or by the options' TaskName.
                        Result result = task.Load(_taskKey, _options);

                        if (result.IsNoDataFound)
                            throw new ApplicationException(
                                "The task " + (_taskKey.HasValue ? _taskKey.Value.ToString() : _options.TaskName) + " was not found");
                        result.Assert();

                        _task = task;
                    }
                }

                return _task;
            }
            private set
            {
                _task = value;
            }
        }

        public bool AdvanceSchedule { get; set; }

        /// <summary>
        /// Only a schedule key of 0 counts as no schedule here, while CoalesceScheduleAndTask
        /// treats keys up to 1 as missing.
        /// </summary>
        private bool IsScheduleValid
        {
            get
            {
                return Schedule != null && Schedule.ScheduleKey != 0;
            }
        }

        public override string CreatedBy
        {
            get
            {
                return User.UserName;
            }
        }

        /// <summary>
        /// True when this task runs under a schedule that belongs to a different task. It only
        /// changes the word "task" or "subtask" in the completion log message.
        /// </summary>
        private bool IsSubTask
        {
            get
            {
                return IsScheduleValid && Schedule.Task.TaskKey != Task.TaskKey;
            }
        }

        /// <summary>
        /// Successors are computed from the task's configuration, so assigning them is refused.
        /// </summary>
        public override IEnumerable<IOrderedBatchTask> Successors
        {
            get
            {
                return GetNextTasks();
            }
            set
            {
                throw new NotSupportedException("Successors may not be set on a WelririxBatchTask");
            }
        }

        public override int ExitCode
        {
            get
            {
                // Reads the _task field: the task is null when the run failed before it was
                // loaded (reading Task would try the load again). _lastInvokeResult may be null.
                return LastInvocationStatus.GetMappedCode(_lastInvokeResult, _task == null ? null : _task.Moniker);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Option keys overwrite any values parsed by the constructor. Schedule or Task components
        /// that the getters have already cached are not reset by this. For example, no TaskKey, a
        /// ScheduleKey of 0 and an empty TaskName throws.
        /// </summary>
        private void InitializeWithOptions()
        {
            if (_options != null)
            {
                if (_options.TaskKey != null)
                    _taskKey = new Int32?(_options.TaskKey.Value);

                if (_options.ScheduleKey != null)
                    _scheduleKey = new Int32?(_options.ScheduleKey.Value);

                if (_options.UserKey != null)
                    _accessUserKey = new Int32?(_options.UserKey.Value);

                if (!_taskKey.HasValue && (_scheduleKey ?? 0) < 1 && string.IsNullOrEmpty(_options.TaskName))
                    throw new ApplicationException("TaskKey, ScheduleKey or TaskName are required for a valid WelririxBatchTask.");
            }

            Initialize();
        }

        /// <summary>
        /// Coalescing must come first so that Schedule and Task are both resolved before their
        /// values are copied to the base task.
        /// </summary>
        private void Initialize()
        {
            CoalesceScheduleAndTask();

            // TimeOut is in minutes, so a value of 15 gives a 15-minute base timeout, and 0 leaves
            // the base timeout unchanged.
            if (IsScheduleValid && Schedule.TimeOut > 0)
                base.Timeout = new TimeSpan(0, Schedule.TimeOut, 0);

            base.TaskId = Task.TaskKey;
            base.TaskName = Task.TaskName;
            base.InvokeSubTasksAfterFailure = Task.ContinueOnError;
        }

        public void AddLogEntry(string message)
        {
            AddLogEntry(null, message);
        }

        /// <summary>
        /// Does nothing without a valid schedule, because the log lives on the schedule. The status
        /// defaults to the schedule's current TaskStatus text, and messages longer than 2000
        /// characters are cut to their first 2000.
        /// </summary>
        public void AddLogEntry(string status, string message)
        {
            if (IsScheduleValid)
            {
                Result result = Schedule.AddLogEntry(status ?? Schedule.TaskStatus.ToString(), (message.Length > 2000) ? message.Substring(0, 2000) : message);

                if (result.HasFailed)
                    throw new ResultException("Failed to add a TaskLog entry", result);
            }
        }

        private void CoalesceScheduleAndTask()
        {
            // Throws only when both are unusable. For example, schedule key 1 with task key 5
            // passes. Reading Schedule and Task here triggers their lazy loads.
            if (Schedule == null || Schedule.ScheduleKey <= 1)
                if (Task == null || Task.TaskKey <= 1)
                    throw new ApplicationException("A valid schedule or task must be provided");

            if (Schedule != null && Task == null)
            {
                // Loaded by the schedule's task key with this run's options (job, parameters).
                _taskKey = Schedule.Task.TaskKey;
            }
            else if (Schedule == null && Task != null)
            {
                ISchedule sched;
                // A task without a schedule takes its associated schedule, so logging and status
                // updates still have somewhere to go.
                Task.GetAssociatedSchedule(out sched).Assert();
                Schedule = sched;
            }
        }

        /// <summary>
        /// Exceptions from initialization propagate out of Invoke and leave _lastInvokeResult null.
        /// </summary>
        public override void Invoke()
        {
            InitializeWithOptions();

            BatchManagerLog.LogSummary("Running Task",
                                       (string.IsNullOrEmpty(Task.TaskName) ? Task.TaskKey.ToString() : Task.TaskName));
            BatchManagerLog.LogSummary("Start date/time", TaskStarted.ToString());

            // Cleared so that a result from an earlier run cannot reach OnAfterInvoke or ExitCode.
            _lastInvokeResult = null;
            Result result;
            //run the task
            if (Task.IsValid(out result))
                RunBatchProcessTask(Task);
            else
                _lastInvokeResult = result;
        }

        private void RunBatchProcessTask(ITask task)
        {
            //we can only invoke the underlying process as long as a moniker was specified on the task
            if (string.IsNullOrEmpty(task.Moniker))
                throw new ApplicationException("A moniker was not found on this task.  Please check your configuration");

            // CreateBatchProcess casts with as, so a component that is not an IBatchProcess comes
            // back as null.
            _process = CreateBatchProcess(task.Moniker, User);

            //throw an exception if the component is not of type IBatchProcess
            if (_process == null)
                throw new ApplicationException("Supported tasks must implement IBatchProcess");

            Result invokeResult = Result.Success;
            // An exception from the process becomes an error Result with code -1 instead of
            // propagating, so the status handling in OnAfterInvoke still runs. The finally block
            // stores whichever result was produced.
            try
            {
                invokeResult = _process.Run(this);
            }
            catch (Exception ex)
            {
                invokeResult = new Result(this, -1, ResultSeverity.Error, "An exception occurred while running the task", ex);
            }
            finally
            {
                _lastInvokeResult = invokeResult;
            }
        }

        private IEnumerable<IOrderedBatchTask> GetNextTasks()
        {
            // Built only once. Later reads return the same list even if the task's configuration
            // has changed.
            if (_subTasks == null)
            {
                ISubBatchTaskCollection subTasks = null;
                bool reInvocationRequired = false;
                List<IOrderedBatchTask> tasks = new List<IOrderedBatchTask>();
                Result result = Result.Success;
                ITask nextSubTask = null;

                if (Task.UseCalendar)
                {
                    // Jobs are checked only when there are no options, or when all jobs are
                    // requested without a specific run number.
                    if (_options == null || (_options.ProcessAllJobs && string.IsNullOrEmpty(_options.RunNumber)))
                    {
                        result = Task.HasJobsToProcess(_options, ref reInvocationRequired, ref nextSubTask);

                        if (result.HasFailed)
                            throw new ResultException(result);
                    }
                }

                // A required re-invocation replaces the sub task list entirely: the single
                // successor is nextSubTask under this schedule and user.
                if (reInvocationRequired)
                    tasks.Add(CreateWelririxTask(nextSubTask, Schedule, User, _options));
                else
                {
                    result = Task.GetSubTasks(ref subTasks);
                    if (result.HasFailed)
                        throw new ResultException(result);

                    foreach (ISubBatchTask subTask in subTasks)
                    {
                        ISchedule schedule = null;
                        // Results are combined with +=, and any failure aborts building the list
                        // with a ResultException.
                        result += subTask.ChildKey.GetAssociatedSchedule(out schedule);
                        if (result.HasFailed)
                            throw new ResultException(result);

                        //if the subtask has a <= 1 schedule, 
                        //then we substitute the current schedule
                        if (schedule.ScheduleKey <= 1)
                            schedule = Schedule;

                        // Each child gets cloned options, so the children do not share option
                        // changes with this task or with each other.
                        IOrderedBatchTask welririxTask = CreateWelririxTask(subTask.ChildKey, schedule, User, _options);
                        tasks.Add(welririxTask);
                    }
                }

                _subTasks = tasks;
            }

            return _subTasks;
        }

        private void SetNextScheduleDate()
        {
            // Skipped when there is no valid schedule or when its TimeSchedule is a null record.
            if (IsScheduleValid && !Schedule.TimeSchedule.IsNullRec)
            {
                // The next date is derived from the current NextScheduleDate, and it is saved only
                // if that step succeeded.
                Result result = Schedule.TimeSchedule.SetNextScheduleDate(Schedule.TimeSchedule.NextScheduleDate);
                if (result.IsSuccess)
                    result += Schedule.TimeSchedule.Update();
                if (result.HasFailed)
                    throw new ResultException(result);
            }
        }

        private void UpdateJob(BatchTaskLastInvocationStatus status)
        {
            IJob job = Task.CurrentJob;
            if (job != null)
            {
                // Any value of Reset, true or false, skips the job update.
                if (_options == null || !_options.Reset.HasValue)
                {
                    // The job is reloaded before the write, so the status, invoked flag and start
                    // time are applied on top of its stored state.
                    job.LoadByKey().Assert("Failed to load the current job");
                    job.Status = status;
                    job.WasInvoked = true;
                    job.InvocationDate = TaskStarted;
                    job.Update().Assert("Failed to update the current job");
                }
            }
        }

        private void UpdateSchedule()
        {
            // Writes only when the schedule has unsaved changes, so calling this repeatedly is
            // cheap.
            if (IsScheduleValid && Schedule.IsDirty())
            {
                Result result = Schedule.Update();
                if (result.HasFailed)
                    throw new ResultException("Failed to update the schedule", result);
            }
        }

        private void SetLastInvocationStatus(Result res)
        {
            //check for validation failure
            if (res.HasFailed)
            {
                // This only changes the schedule in memory. It is saved by the UpdateSchedule call
                // that OnAfterInvoke makes next.
                if (IsScheduleValid && Schedule.DisableAfterError)
                    Schedule.ScheduleStatus = BatchScheduleStatus.Disabled;
                LastInvocationStatus = BatchTaskLastInvocationStatus.Failed;
            }
            else
            {
                // Success or warning results only ever set NotInvoked, Warning or Succeeded. Error
                // results that have not failed keep the current status.
                if (res.Severity == ResultSeverity.Success
                    || res.Severity == ResultSeverity.Warning)
                {
                    //don't send mail if no jobs were processed
                    if (res.Code == 9765100)
                        LastInvocationStatus = BatchTaskLastInvocationStatus.NotInvoked;
                    else if (res.Severity == ResultSeverity.Warning)
                        LastInvocationStatus = BatchTaskLastInvocationStatus.Warning;
                    else
                        LastInvocationStatus = BatchTaskLastInvocationStatus.Succeeded;
                }
            }
        }

        /// <summary>
        /// Builds a log line from the current LastInvocationStatus. The format arguments are {0}
        /// task name, {1} elapsed time, {2} the full result text and {3} the result description.
        /// Each template uses only some of them, and string.Format ignores the rest.
        /// </summary>
        private void AddLogCompletionMessage(Result invokeResult)
        {
            string completionMessage = null;
            string taskKind = IsSubTask ? "subtask" : "task";

            switch (LastInvocationStatus)
            {
                case BatchTaskLastInvocationStatus.Succeeded:
                    completionMessage = "The " + taskKind + " '{0}' was successfully executed and completed.  Running time: {1}";
                    break;
                case BatchTaskLastInvocationStatus.Failed:
                    completionMessage = "The " + taskKind + " '{0}' executed and completed with errors.  Running time: {1}.  Error: {2}";
                    break;
                case BatchTaskLastInvocationStatus.Warning:
                    completionMessage = "The " + taskKind + " '{0}' executed and completed with warnings.  Running time: {1}.  Warning: {3}";
                    break;
                case BatchTaskLastInvocationStatus.Halted:
                    completionMessage = "The " + taskKind + " '{0}' was halted before it could complete successfully.  Running time: {1}";
                    break;
                case BatchTaskLastInvocationStatus.CouldntRun:
                    completionMessage = "The " + taskKind + " '{0}' was halted before it could be invoked.  Running time: {1}";
                    break;
                case BatchTaskLastInvocationStatus.Timeout:
                    completionMessage = "The " + taskKind + " '{0}' timed out before it could complete successfully.  Running time: {1}";
                    break;
                case BatchTaskLastInvocationStatus.Exception:
                    completionMessage = "The " + taskKind + " '{0}' encountered an unhandled exception and was terminated.  Running time: {1}.  Error: {2}";
                    break;
                case BatchTaskLastInvocationStatus.NotInvoked:
                    completionMessage = "The " + taskKind + " '{0}' does not have any effective jobs to invoke.";
                    break;
                default:
                    completionMessage = "No invocation data was found for the task '{0}'";
                    break;
            }

            TimeSpan elapsedTime = GetElapsedTime();
            // Whole hours are used instead of the hours component, so 26 h 5 min 3 s gives
            // "26:05:03" rather than wrapping past a day.
            string elapsedTimeStamp = string.Format("{0}:{1}:{2}",
                                                    ((int)elapsedTime.TotalHours).ToString().PadLeft(2, '0'),
                                                    elapsedTime.Minutes.ToString().PadLeft(2, '0'),
                                                    elapsedTime.Seconds.ToString().PadLeft(2, '0'));
            string taskName = Task != null ? Task.TaskName : "Unknown";

            // Goes through AddLogEntry, so nothing is written without a valid schedule.
            AddLogEntry(LastInvocationStatus.ToString(),
                        string.Format(completionMessage, taskName, elapsedTimeStamp, Converter.ResultToString(invokeResult), invokeResult.Description));
        }

        #endregion

        #region ITimerEvents Implementation

        //we rename the event args to avoid namespace confusion
        public override void OnBeforeInvoke(object source, BatchTaskEventArgs e)
        {
            // Enters the task user's security context before the run, so that components created
            // during the run are created under that user. The rule handler and holiday caches are
            // then cleared so that this run does not read entries cached by earlier runs.
            UserSecurityService.EnterUserSecurityContext(User);

            ServerApplication.ClearAgencyRuleHandlerCache();

            //clear the holiday cache
            Welririx.Core.DateUtils.ClearHolidayCache();
        }

        public override void OnAfterInvoke(object source, BatchTaskEventArgs e)
        {
            // With no stored result, only the summary lines below are written.
            if (_lastInvokeResult != null)
            {
                // Narrows a warning result to one warning: codes are sorted descending and the
                // last one is taken. For example, warning codes 12, 5 and 3 leave the warning with
                // code 3.
                if (_lastInvokeResult.Severity == ResultSeverity.Warning)
                {
                    _lastInvokeResult =
                     _lastInvokeResult.GetResultsBySeverity(ResultSeverity.Warning).OrderByDescending(
                         y => y.Code).Last();
                }

                SetLastInvocationStatus(_lastInvokeResult);

                //save these details to the schedule
                if (IsScheduleValid)
                {
                    // Records the date this run was scheduled for, taken before
                    // SetNextScheduleDate moves it on.
                    Schedule.LastInvocationDate = Schedule.TimeSchedule.NextScheduleDate;
                    UpdateSchedule();
                }

                //advance to the next time of invocation
                if (IsScheduleValid && Schedule.TimeSchedule.ScheduleType != TimeScheduleType.TriggerOnly && AdvanceSchedule)
                    SetNextScheduleDate();

                //add a log entry indicating the invocation status of the task
                if (IsScheduleValid)
                    AddLogCompletionMessage(_lastInvokeResult);

                // The schedule status is set again here, and UpdateSchedule saves it only if the
                // schedule is still dirty.
                if (_lastInvokeResult.HasFailed && IsScheduleValid && Schedule.DisableAfterError)
                {
                    Schedule.ScheduleStatus = BatchScheduleStatus.Disabled;
                    UpdateSchedule();
                }

                if (UserSecurityService.IsCurrentUserAvailable)
                {
                    // Reads the _task field directly, so a task that was never loaded is not
                    // loaded here.
                    if (_task.UseCalendar && _task.CurrentJob != null)
                        UpdateJob(LastInvocationStatus);
                }
            }

            BatchManagerLog.LogSummary("Finished date/time", TaskEnded.ToString());
            BatchManagerLog.LogSummary("Total evaluation time", (TaskEnded - TaskStarted).ToString());

            string message = "Result not available";
            if (_lastInvokeResult != null)
            {
                if (_lastInvokeResult.IsSuccess)
                {
                    // A successful result flagged as no data found is reported as "General
                    // Success" instead of its own description.
                    message = _lastInvokeResult.IsNoDataFound ? "General Success" : _lastInvokeResult.Description;
                }
                else
                    message = Converter.ResultToString(_lastInvokeResult);
            }

            BatchManagerLog.LogSummary("Task Exit Code", string.Format("{0} - [{1}]", ExitCode, message));
        }

        public override void OnLastInvocationStatusChanged(object source, BatchTaskEventArgs e)
        {
            if (IsScheduleValid)
            {
                // Reloads the schedule before setting the status, so the status is written onto
                // its stored state.
                Result result = Schedule.Load();

                if (result.HasFailed)
                    throw new ResultException(result);

                Schedule.LastInvocationStatus = e.Task.LastInvocationStatus;
                UpdateSchedule();
            }

            if (UserSecurityService.IsCurrentUserAvailable)
            {
                // The job update needs a current security user, as in OnAfterInvoke.
                if (Task.UseCalendar
                    && Task.CurrentJob != null)
                    UpdateJob(e.Task.LastInvocationStatus);
            }
        }

        public override void OnStatusChanged(object source, BatchTaskEventArgs e)
        {
            //task not complete then update the schedule's task status accordingly
            if (IsScheduleValid)
            {
                // Uses the same reload, set and save order as OnLastInvocationStatusChanged, but
                // writes the task's run status.
                Result result = Schedule.Load();

                if (result.HasFailed)
                    throw new ResultException(result);

                Schedule.TaskStatus = e.Task.Status;

                UpdateSchedule();
            }
        }

        public override void OnTimeExpired(object source, ElapsedEventArgs e)
        {
            // No process exists until RunBatchProcessTask has created one, so an early timeout
            // forwards nothing.
            if (_process != null)
                _process.TimeExpired(this);
        }

        public override void OnHalt(object source, BatchTaskEventArgs e)
        {
            // A halt before the process exists is not forwarded.
            if (_process != null)
                _process.Halt(this);
        }

        public override void OnUnhandledException(object source, UnhandledTaskExceptionEventArgs e)
        {
            // Disables and saves the schedule at once, because OnAfterInvoke skips its own
            // handling when no result was stored.
            if (IsScheduleValid && Schedule.DisableAfterError)
            {
                Schedule.ScheduleStatus = BatchScheduleStatus.Disabled;
                UpdateSchedule();
            }

            // The message wording comes from the current LastInvocationStatus, while this error
            // result fills in the error text.
            Result exResult = new Result(this, -1, ResultSeverity.Error,
                    "An unhandled exception occurred while running a task", e.Exception);
            // Only a schedule keeps a log; the task may be the thing that failed to load.
            if (IsScheduleValid)
                AddLogCompletionMessage(exResult);
            // Written to the batch manager log in every case, even without a schedule.
            BatchManagerLog.LogError(exResult.Description, e.Exception);
        }

        #endregion

        #region Overridable Methods

        /// <summary>
        /// Returns null when the created component is not an IBatchProcess. Subclasses can override
        /// this to supply a process some other way.
        /// </summary>
        protected virtual IBatchProcess CreateBatchProcess(string moniker, IAccessUser user)
        {
            return ServerApplication.NewComponent(moniker, null, user) as IBatchProcess;
        }

        protected virtual IWelririxBatchTask CreateWelririxTask(ITask task, ISchedule schedule, IAccessUser user, TaskOptions options)
        {
            // The options are cloned so that the child's key changes do not alter this task's
            // options. For example, parent options with TaskKey 10 and ScheduleKey 3 give a child
            // with its own task's key and the given schedule's key, while other settings such as
            // RunNumber are kept.
            TaskOptions welririxTaskOptions = options == null ? new TaskOptions() : (TaskOptions)options.Clone();

            //ensure the options have the correct TaskKey, ScheduleKey and UserKey
            welririxTaskOptions.TaskKey = new Int32?(task.TaskKey);
            welririxTaskOptions.ScheduleKey = new Int32?(schedule.ScheduleKey);
            welririxTaskOptions.UserKey = new Int32?(user.UserKey);
            // Uses the options constructor, so the child loads its task and schedule only when it
            // is invoked.
            return new WelririxBatchTask(welririxTaskOptions);
        }

        #endregion
    }
}
