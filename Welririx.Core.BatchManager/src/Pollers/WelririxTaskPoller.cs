namespace Welririx.Core.BatchManager.Pollers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Runtime.InteropServices;

    using Welririx.Core.AccessControl;
    using Welririx.Core.BatchManager.BatchTasks;
    using Welririx.Core.BatchManager.Logging;
    using Welririx.Core.BatchProcessing;
    using Welririx.Core.Data;
    using Welririx.Core.Interfaces.CoreInterfaces.BatchManager.Pollers;
    using Welririx.Core.Security;

    /// <summary>
    /// Task Poller that polls the server database for scheduled tasks.
    /// </summary>
    public class WelririxTaskPoller : TaskPoller, IWelririxTaskPoller
    {
        /// <summary>
        /// A failed load whose exception is an ExternalException carrying one of these error codes
        /// is logged and retried on the next poll rather than thrown.
        /// </summary>
        public static int[] DatabaseErrorCodes = new int[] {-2146232060, -2147467259};

        /// <summary>
        /// The servers to get tasks for
        /// </summary>
        private readonly string[] _servers;

        /// <summary>
        /// The provider to use.
        /// </summary>
        private CDBProvider _provider;

        /// <summary>
        /// The user object used for polling.
        /// </summary>
        private IAccessUser _user;

        /// <summary>
        /// A <see cref="IScheduleCollection"/> object.
        /// </summary>
        private IScheduleCollection _scheduleCollection;

        /// <summary>
        /// Whether or not to include missed schedules
        /// </summary>
        private bool _includeMissed;

        /// <summary>
        /// Gets the servers used for finding task schedules.
        /// </summary>
        public string[] Servers
        {
            get
            {
                return _servers;
            }
        }

        /// <summary>
        /// The schedule collection used to get the tasks that are due for execution.
        /// </summary>
        protected virtual IScheduleCollection ScheduleCollection
        {
            get
            {
                if (_scheduleCollection == null)
                {
                    // Built lazily with the polling user, so it must not be read before
                    // OnInitialize has set _user.
                    _scheduleCollection = ServerApplication.NewComponent<IScheduleCollection>(_user);
                    _scheduleCollection.MaxRecords = 0;
                    _scheduleCollection.AutoPage = false;
                }

                return _scheduleCollection;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not the polling should clone the user for
        /// each new task that is found.
        /// </summary>
        public bool CloneUser
        {
            get;
            set;
        }

        #region Constructors and Destructors

        /// <summary>
        /// Creates a new instance of the <see cref="WelririxTaskPoller"/> class.
        /// </summary>
        public WelririxTaskPoller()
            :this(null, null)
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="WelririxTaskPoller"/> class.
        /// </summary>
        /// <param name="servers">The servers to use for task polling.</param>
        /// <param name="user">The user to use for polling.</param>
        public WelririxTaskPoller(string[] servers = null, IAccessUser user = null)
        {
            if (servers == null || servers.Length == 0)
            {
                string machineName = Environment.MachineName;
                // With no servers given, both the machine name and the last resolved address are
                // used, so schedules registered under either identifier are found.
                IPAddress[] address = Dns.GetHostEntry(Environment.MachineName).AddressList;
                if (address != null && address.Length > 0)
                {
                    _servers = new string[] { machineName, address[address.Length - 1].ToString() };
                }
                else
                {
                    _servers = new[] { machineName };
                }
            }
            else
            {
                _servers = servers;
            }

            _user = user;
            // Without a supplied user, each found task gets its own new user; with one, all tasks
            // share it.
            CloneUser = user == null;
        }

        #endregion

        #region Instance Methods

        /// <summary>
        /// Logs out the polling user.
        /// </summary>
        protected override void Cleanup()
        {
            WelririxUtilities.LogoutUser(_user);
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Polls for tasks that are due to be executed.
        /// </summary>
        /// <returns>A <see cref="List{IBatchTask}"/> that represents the tasks that are due to be executed.</returns>
        public override List<IBatchTask> Poll()
        {
            var tasks = new List<IBatchTask>();
            DateTime minDate = LastPollTime;
            // The window ends 30 seconds in the past, matching the base class start value, so each
            // poll covers the previous end to now minus 30 s.
            DateTime maxDate = DateTime.Now.AddSeconds(-30);

            BatchManagerLog.LogInfo(String.Format("Searching for tasks scheduled to run between {0} and {1}", minDate.ToLongTimeString(), maxDate.ToLongTimeString()));
            Result res = ScheduleCollection.LoadScheduledTasks(Servers, minDate, maxDate, _includeMissed);
            // Missed schedules are only requested on the first load, whether or not it succeeds.
            if (_includeMissed)
            {
                _includeMissed = false;
            }
            try
            {
                if (res.HasFailed)
                {
                    bool handled = HandleQueryResult(res);
                    if (!handled)
                    {
                        throw new ResultException(res);
                    }
                    else
                    {
                        // A handled failure counts as success, but LastPollTime is left alone so
                        // the next poll searches the same window again.
                        res = Result.Success;
                    }
                }
                else
                {
                    if (ScheduleCollection.Count > 0)
                    {
                        tasks = CreateTaskListFromRetrievedTasks(ScheduleCollection);
                    }
                    // The window only moves forward after a successful load and once its tasks
                    // are built, so no range is skipped.
                    LastPollTime = maxDate;
                }
            }
            finally
            {
                // The collection is always cleared, and a clear failure is added to the result so
                // it is thrown even after a handled query failure.
                res += ScheduleCollection.Clear();
                if (res.HasFailed)
                {
                    throw new ResultException(res);
                }
            }

            return tasks;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Handle the query result if the query failed.
        /// </summary>
        /// <param name="res">The result of the query operation.</param>
        /// <returns>True if the result was handled, otherwise false.</returns>
        private bool HandleQueryResult(Result res)
        {
            // Handle some database exceptions
            bool shouldContinue = false;
            if (res.Exception != null && res.Exception is ExternalException)
            {
                int code = ((ExternalException)res.Exception).ErrorCode;
                if (DatabaseErrorCodes.Contains(code))
                {
                    shouldContinue = true;
                    BatchManagerLog.LogError("Failed trying to get tasks.  Retrying on next poll.  Error: " + Converter.ResultToString(res));
                    try
                    {
                        // Closing the connection lets the next poll reopen it; any error from the
                        // close is ignored.
                        _user.UsersDefaultProvider.Connection.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return shouldContinue;
        }

        /// <summary>
        /// Builds a task list from the <see cref="IScheduleCollection"/> retrieved.
        /// </summary>
        /// <param name="scheduleCollection">The <see cref="IScheduleCollection"/> to parse.</param>
        /// <returns>A <see cref="List{IBatchTask}"/>.</returns>
        private List<IBatchTask> CreateTaskListFromRetrievedTasks(IScheduleCollection scheduleCollection)
        {
            var tasks = new List<IBatchTask>();
            
            foreach (ISchedule schedule in scheduleCollection)
            {
                IAccessUser user = CloneUser ? WelririxUtilities.CreateAccessUser(false) : _user;
                // Each schedule is reloaded by key under the task's user, so the task does not
                // hold records loaded through the shared polling collection.
                ISchedule clonedSchedule = CloneScheduleWithNewProvider(schedule, user);
                var task = new WelririxBatchTask(clonedSchedule, user)
                {
                    TaskId = clonedSchedule.Task.TaskKey,
                    // A schedule whose last run completed starts a new run, waiting to run.
                    Status = clonedSchedule.TaskStatus == BatchTaskStatus.Completed ? BatchTaskStatus.WaitingToRun : clonedSchedule.TaskStatus,
                    AdvanceSchedule = true
                };
                tasks.Add(task);

                BatchManagerLog.LogInfo("Found task id " + task.TaskId.ToString());
            }

            return tasks;
        }

        /// <summary>
        /// Creates a clone of the <see cref="ISchedule"/>.
        /// </summary>
        /// <param name="schedule">The schedule to clone.</param>
        /// <param name="clonedUser">The user the cloned schedule is loaded for.</param>
        /// <returns>The cloned schedule.</returns>
        private static ISchedule CloneScheduleWithNewProvider(ISchedule schedule, IAccessUser clonedUser)
        {
            ISchedule clonedSchedule = ServerApplication.NewComponent<ISchedule>(clonedUser);
            clonedSchedule.ScheduleKey = schedule.ScheduleKey;
            Result res = clonedSchedule.LoadByKey();
            if (res.HasFailed)
            {
                // A schedule that fails to reload aborts the whole poll, and tasks already built
                // for earlier schedules are dropped.
                throw new ResultException(res);
            }

            return clonedSchedule;
        }

        /// <summary>
        /// Fires when the <see cref="WelririxTaskPoller"/> is ready to initialize.
        /// </summary>
        /// <param name="source">The sender of the event.</param>
        /// <param name="e">The event arguments.</param>
        protected override void OnInitialize(object source, EventArgs e)
        {
            IBatchManagerConfiguration config = SystemConfiguration.CurrentConfiguration;

            _provider = WelririxUtilities.GetProvider();

            if (_user == null)
            {
                _user = WelririxUtilities.CreateAccessUser(_provider, config.User, config.Password);
            }

            WelririxUtilities.LoginUser(_user);

            // A delay set before start, for example by the factory, takes priority over the
            // configured one.
            if (!_pollingDelay.HasValue)
            {
                PollingDelay = config.PollingDelay;
            }

            BatchManagerLog.LogInfo("Set polling delay to " + PollingDelay.ToString());

            if (config.InvokeMissedSchedules)
            {
                if (config.MissedSchedulesBuffer != null)
                {
                    _includeMissed = true;
                    // Moving LastPollTime back by the buffer widens the first poll window.
                    // Example: a 10 minute buffer starts the search 10 minutes before startup.
                    LastPollTime = DateTime.Now.Subtract((TimeSpan)config.MissedSchedulesBuffer);
                    // Forces an immediate poll so missed schedules are picked up without waiting a
                    // full delay.
                    PollOnStartup = true;
                    BatchManagerLog.LogInfo("Enabled polling for missed schedules.  Starting at " + LastPollTime.ToLongTimeString());
                }
            }

            BatchManagerLog.LogInfo(String.Format("Initialized TaskPoller "));

            base.OnInitialize(source, e);
        }

        #endregion
    }
}
