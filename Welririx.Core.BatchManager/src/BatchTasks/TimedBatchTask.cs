using System;
using System.Diagnostics.Contracts;
using System.Timers;
using Welririx.Core.BatchManager.Logging;
using Welririx.Core.BatchProcessing;

namespace Welririx.Core.BatchManager.BatchTasks
{
    /// <summary>
    /// This abstract <see cref="BatchTask"/> class sets a specified time limit for execution that can be used to
    /// determine when the state of the task should be marked as having Timed Out. The value of this property indicates time expirations
    /// that occurred after execution only.  This property will not be used as a timer to force the termination of a Task being executed
    /// before or during the BatchTask.Execute() method's implementation.  That's up to the implementing Task author to implement 
    /// to handle such things.
    /// Inheritors (or this class) may use this information to take some measure or notify a watching process. 
    /// </summary>
    [Serializable]
    public abstract class TimedBatchTask : BatchTask, IDisposable, ITimedBatchTask
    {
        /// <summary>
        /// Zero or negative means no timer. StartTimer does nothing unless the timeout is above 0
        /// ms.
        /// </summary>
        private TimeSpan _timeout;
        private readonly Timer _timer;
        private bool _hasTimeExpired;
        private bool _disposed;

        public event EventHandler<EventArgs> TimeExpired;

        protected TimedBatchTask()
            : this(null)
        {
        }

        protected TimedBatchTask(object taskId)
            : base(taskId)
        {
            _timer = new Timer();
            _timer.Elapsed += InternalOnTimeExpired;
            // One-shot timer. Elapsed fires at most once per start, and each BeforeInvoke arms it
            // again.
            _timer.AutoReset = false;
            _timer.Enabled = false;

            // The timer is tied to the base invoke events. It starts when the task begins
            // executing and stops when AfterInvoke is raised.
            BeforeInvoke += OnBeforeTimerInvoke;
            AfterInvoke += OnAfterTimerInvoke;
        }

        /// <summary>
        /// The finalizer reaches Cleanup only when Dispose was never called. Dispose suppresses
        /// finalization.
        /// </summary>
        ~TimedBatchTask()
        {
            Cleanup();
        }

        #region IDisposable Members

        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }
        #endregion


        /// <summary>
        /// Call at the end of a project to cleanup all resources, 
        /// detach event listeners, and stop the timer
        /// </summary>
        protected virtual void Cleanup()
        {
            // The _disposed flag makes Cleanup run once, so a later Dispose or the finalizer does
            // nothing. The finally block sets the flag even when a step throws, so a partial
            // cleanup is not retried.
            if (!_disposed)
            {
                try
                {
                    _timer.Enabled = false;
                    _timer.Elapsed -= InternalOnTimeExpired;
                    _timer.Dispose();
                    BeforeInvoke -= OnBeforeTimerInvoke;
                    AfterInvoke -= OnAfterTimerInvoke;
                }
                finally
                {
                    _disposed = true;
                }
            }
        }

        /// <summary>
        /// Has the timer expired?
        /// </summary>
        public bool HasTimeExpired
        {
            get { return _hasTimeExpired; }
        }

        /// <summary>
        /// The (TimeSpan) timeout limit that the timer will run.  If the task takes longer than this
        /// value, the inheritor implementing this abstract class will be informed to deal with the
        /// situation.
        /// </summary>
        public virtual TimeSpan Timeout
        {
            get
            {
                return _timeout;
            }
            set
            {
                _timeout = value;

                Welririx.Core.BatchManager.Logging.BatchManagerLog.LogInfo("Timeout changed, restarting/starting timer");

                // A new timeout only takes effect at once on a running timer, which restarts with
                // the full new interval and not the remaining time. When the timer is idle, the
                // value is used at the next start.
                if (_timer.Enabled)
                {
                    StopTimer();
                    StartTimer();
                }
            }
        }

        /// <summary>
        /// This timer method will be called when BatchManager's internal Invoke() method is called.
        /// </summary>
        private void StartTimer()
        {
            var ms = Timeout;
            // A timeout of 0 or below leaves the timer disabled, so the task never times out.
            if (ms.TotalMilliseconds > 0)
            {
                _timer.Interval = Timeout.TotalMilliseconds;
                _timer.Enabled = true;
                _timer.Start();
                Welririx.Core.BatchManager.Logging.BatchManagerLog.LogInfo(
                    String.Format("Timer started.  Interval is {0} millisecond(s)", Timeout.TotalMilliseconds.ToString()));
            }
        }

        private void StopTimer()
        {
            if (_timer.Enabled)
            {
                _timer.Stop();
                _timer.Enabled = false;
                Welririx.Core.BatchManager.Logging.BatchManagerLog.LogInfo("Timer stopped");
            }
            else
                Welririx.Core.BatchManager.Logging.BatchManagerLog.LogInfo("Timer not stopped since the timer isn't running");
        }

        public virtual void OnTimeExpired(object source, ElapsedEventArgs e)
        { }

        #region Internal Event Methods

        /// <summary>
        /// Runs on a thread-pool thread from System.Timers, which can be at the same time as Invoke
        /// on the task's own thread. Invoke is not stopped. The task is only marked TimedOut and
        /// listeners are told.
        /// </summary>
        private void InternalOnTimeExpired(object source, ElapsedEventArgs e)
        {
            _hasTimeExpired = true;
            // AfterInvoke only replaces NotYetInvoked with Success. A TimedOut status set here
            // while the task still runs therefore survives completion, unless a subclass
            // overwrites it.
            LastInvocationStatus = BatchTaskLastInvocationStatus.TimedOut;
            if (TimeExpired != null) TimeExpired(source, e);
            OnTimeExpired(source, e);
            Welririx.Core.BatchManager.Logging.BatchManagerLog.LogInfo("Timer Expired");
        }

        #endregion

        #region Private Event Listeners to Base BatchTask Invokes
        private void OnBeforeTimerInvoke(object sender, EventArgs e)
        {
            StartTimer();
        }

        private void OnAfterTimerInvoke(object sender, EventArgs e)
        {
            StopTimer();
        }
        #endregion
    }
}
