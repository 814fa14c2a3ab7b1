namespace Welririx.Core.BatchManager.Pollers
{
    using System;
    using System.Collections.Generic;
    using System.Threading;

    using Welririx.Core.BatchManager.BatchTasks;
    using Welririx.Core.BatchManager.Logging;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Interfaces.CoreInterfaces.BatchManager.Pollers;
    using Welririx.Core.Logging;
    using Welririx.Core.Security;

    /// <summary>
    /// Base implementation for polling tasks
    /// </summary>
    public abstract class TaskPoller : ITaskPoller, IDisposable
    {
        #region Fields

        /// <summary>
        /// Private thread for polling
        /// </summary>
        private Thread _pollingThread;

        /// <summary>
        /// Delay between polling calls
        /// </summary>
        protected TimeSpan? _pollingDelay;

        /// <summary>
        /// Whether or not this poller has been disposed
        /// </summary>
        private bool _disposed;
        
        /// <summary>
        /// Whether or not this poller has been started
        /// </summary>
        private bool _started;

        /// <summary>
        /// Thread synchronization object
        /// </summary>
        private readonly ManualResetEvent _quitting = new ManualResetEvent(false);

        /// <summary>
        /// The last time the poller polled for tasks
        /// </summary>
        private DateTime _lastPollTime = DateTime.Now.AddSeconds(-30);
        #endregion
        #region Event Handlers

        /// <summary>
        /// Tasks received event handler
        /// </summary>
        public event EventHandler<TaskPollerEventArgs> TasksReceived;

        /// <summary>
        /// Initialize event handler
        /// </summary>
        public event EventHandler<EventArgs> Initialize;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskPoller"/> class. 
        /// </summary>
        protected TaskPoller()
        {
            // The thread is created but not started here; Start runs it, and Stop nulls it so a
            // later Start builds a fresh one, since a Thread cannot be started twice.
            _pollingThread = CreatePollingThread();
            PollOnStartup = false;
        }

        /// <summary>
        /// Destructor for class
        /// </summary>
        ~TaskPoller()
        {
            // The finalizer goes through the same path as Dispose, so Cleanup and Stop may run on
            // the finalizer thread.
            Dispose();
        }

        /// <summary>
        /// Release unmanaged resources
        /// </summary>
        public void Dispose()
        {
            // Guards against running Cleanup twice; a second Dispose only suppresses finalization
            // again.
            if (!_disposed)
            {
                // Derived cleanup runs before the polling thread is stopped, so the derived
                // Cleanup may run while a poll is still in progress.
                Cleanup();
                CleanupInternal();

                _disposed = true;
            }

            GC.SuppressFinalize(this);
        }

        #endregion

        #region Instance Methods

        /// <summary>
        /// Releases resources held by derived pollers.
        /// </summary>
        protected virtual void Cleanup()
        {
        }

        /// <summary>
        /// Stops the poller if it is running and releases the synchronization object.
        /// </summary>
        private void CleanupInternal()
        {
            if (_started)
            {
                Stop();
            }

            // The event is disposed after Stop has signalled it; a poller can therefore never be
            // started again after Dispose.
            _quitting.Dispose();
        }

        public abstract List<IBatchTask> Poll();

        #endregion

        public TimeSpan PollingDelay
        {
            get
            {
                // An unset delay falls back to one minute and is then fixed, so later reads of the
                // null check in derived classes see a value.
                if (!_pollingDelay.HasValue)
                {
                    _pollingDelay = new TimeSpan(0, 1, 0);
                }

                return _pollingDelay.Value;
            }

            set
            {
                _pollingDelay = value;
            }
        }

        /// <summary>
        /// Gets the polling thread.
        /// </summary>
        protected Thread PollingThread
        {
            get
            {
                return _pollingThread;
            }
        }

        /// <summary>
        /// Gets the sync object.
        /// </summary>
        protected ManualResetEvent ManualResetEvent
        {
            get
            {
                return _quitting;
            }
        }

        /// <summary>
        /// Gets or sets the last poll time.
        /// </summary>
        protected DateTime LastPollTime 
        { 
            get
            { 
                return _lastPollTime; 
            }

            set
            {
                _lastPollTime = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the poller is started.
        /// </summary>
        public bool Started
        {
            get 
            { 
                return _started; 
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not this should poll as soon as it starts up.
        /// </summary>
        /// <value>
        /// True if polling should happen on startup, false otherwise.
        /// </value>
        public bool PollOnStartup
        {
            get;
            set;
        }

        #region Methods

        /// <summary>
        /// Starts the poller.
        /// </summary>
        public virtual void Start()
        {
            if (_started)
            {
                throw new InvalidOperationException("Task poller has already been started");
            }

            OnInitialize(this, EventArgs.Empty);
            // Clears a quit signal left by an earlier Stop; without it the new thread's first
            // WaitOne would return true and the loop would exit at once.
            ManualResetEvent.Reset();
            if (_pollingThread == null)
            {
                _pollingThread = CreatePollingThread();
            }

            // The thread starts before _started is set, so a poll-on-startup runs on the calling
            // thread alongside the background loop's first wait.
            _pollingThread.Start();
            _started = true;
            if (PollOnStartup)
            {
                // This first poll runs synchronously on the caller; an exception from Poll
                // propagates out of Start even though the poller is already marked started.
                PollInternal();
            }
        }

        /// <summary>
        /// Stops the poller.
        /// </summary>
        public virtual void Stop()
        {
            if (!_started)
            {
                throw new InvalidOperationException("Task poller is already stopped");
            }

            ManualResetEvent.Set();
            // Waits up to one minute for the current poll to finish before forcing the thread down
            // with Abort.
            bool terminated = _pollingThread.Join(TimeSpan.FromMinutes(1));
            if (!terminated)
            {
                _pollingThread.Abort();
            }

            _pollingThread = null;
            _started = false;
        }

        /// <summary>
        /// Polling thread procedure.
        /// </summary>
        private void PollingProcedure()
        {
            // WaitOne returns true once the quit event is set, ending the loop; otherwise it times
            // out after PollingDelay and a poll runs. The delay is read each iteration, so changes
            // apply on the next wait.
            while (!ManualResetEvent.WaitOne(PollingDelay, false))
            {
                // A failed poll is logged and the next one tried: an exception here would end the
                // thread and the process.
                try
                {
                    PollInternal();
                }
                catch (Exception ex)
                {
                    BatchManagerLog.LogError("Polling for tasks failed", ex);
                }
            }
        }

      
        /// <summary>
        /// Polls for scheduled processes (tasks) to be run.
        /// </summary>
        private void PollInternal()
        {
            BatchManagerLog.LogInfo("Polling for tasks...");

            // A null or empty result is treated the same; TasksReceived only fires when at least
            // one task is returned.
            List<IBatchTask> tasks = Poll();
            if (tasks != null && tasks.Count > 0)
            {
                BatchManagerLog.LogInfo(string.Format("Found {0} task(s)", tasks.Count.ToString()));
                OnTasksReceived(this, new TaskPollerEventArgs(tasks));
            }
            else
            {
                BatchManagerLog.LogInfo("No tasks were found");
            }
        }

        /// <summary>
        /// Creates the polling thread.
        /// </summary>
        /// <returns>A polling thread.</returns>
        private Thread CreatePollingThread()
        {
            return new Thread(PollingProcedure) 
            { 
                Name = "Batch Manager Polling Thread", 
                Priority = ThreadPriority.BelowNormal 
            };
        }

        #endregion

        /// <summary>
        /// Calculates the elapsed time since the last time the poller polled for tasks.
        /// </summary>
        /// <returns>A <see cref="TimeSpan"/> object.</returns>
        protected TimeSpan GetElapsedTimeSinceLastPoll()
        {
            TimeSpan elapsedTime;
            DateTime now = DateTime.Now;
            // This is last minus now, so it is negative once time has passed; adding the delay
            // gives the time left until the next poll. Example: last poll 20 s ago, 60 s delay, so
            // -20 + 60 = 40 s.
            TimeSpan timeSinceLast = LastPollTime.Subtract(now);
            // Both parts are truncated to whole seconds, and the result can be negative when more
            // than one delay has passed.
            elapsedTime = new TimeSpan(0, 0, (int)timeSinceLast.TotalSeconds + (int)PollingDelay.TotalSeconds);

            return elapsedTime;
        }

        #region Event Notifiers
        /// <summary>
        /// Fires when the poller receives tasks to process.
        /// </summary>
        /// <param name="source">The sender of the event.</param>
        /// <param name="e">The event arguments.</param>
        protected virtual void OnTasksReceived(object source, TaskPollerEventArgs e)
        {
            // Copies the delegate so a handler removed on another thread between the null check
            // and the call cannot cause a null reference.
            EventHandler<TaskPollerEventArgs> handler = TasksReceived;
            if (handler != null)
            {
                handler(source, e);
            }
        }

        /// <summary>
        /// Fires when the poller is ready to initialize.
        /// </summary>
        /// <param name="source">The sender of the event.</param>
        /// <param name="e">The event arguments.</param>
        protected virtual void OnInitialize(object source, EventArgs e)
        {
            EventHandler<EventArgs> handler = Initialize;
            if (handler != null)
            {
                handler(source, e);
            }
        }

        #endregion
    }
}
