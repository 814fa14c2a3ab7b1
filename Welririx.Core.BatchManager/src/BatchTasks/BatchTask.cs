using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq;
using Welririx.Core.BatchManager.Logging;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Security;

namespace Welririx.Core.BatchManager.BatchTasks
{
    /// <summary>
    /// Plug-In Interface abstract base class called by the BatchManager Task Executor.  The only
    /// method that is required to implement by plug-ins or concrete ATask objects is the
    /// Invoke() method.
    /// 
    /// </summary>
    [Serializable]
    public abstract class BatchTask : IBatchTask
    {
        private object _uniqueId;
        private string _taskName;
        private bool _invokeSubTasksAfterFailure;
        private short? _queuePosition;

        private Welririx.Core.BatchProcessing.BatchTaskStatus _status = Welririx.Core.BatchProcessing.BatchTaskStatus.NotStarted;
        private Welririx.Core.BatchProcessing.BatchTaskLastInvocationStatus _lastInvocationStatus = Welririx.Core.BatchProcessing.BatchTaskLastInvocationStatus.NotYetInvoked;
        private DateTime _taskStartedTime = DateTime.MinValue;
        private DateTime _taskEndedTime = DateTime.MinValue;


        /// <summary>
        /// Leaves TaskId and TaskName null. Only the constructor with an id sets TaskName to the
        /// type name.
        /// </summary>
        protected BatchTask()
        {
            //Default Constructor.
        }

        protected BatchTask(object taskId)
        {
            _uniqueId = taskId;
            _taskName = GetType().Name;
        }

        #region Events
        /// <summary>
        /// Raised when the Task is queued by the BatchManagerCollection object
        /// </summary>
        public event EventHandler<BatchTaskEventArgs> Queued;

        /// <summary>
        /// Raised when the Task's Status state has changed.
        /// </summary>
        public event EventHandler<BatchTaskEventArgs> StatusChanged;

        public event EventHandler<BatchTaskProgressEventArgs> ProgressChanged;

        public event EventHandler<BatchTaskEventArgs> LastInvocationStatusChanged;

        /// <summary>
        /// Raised when the Task is being halted.
        /// </summary>
        public event EventHandler<BatchTaskEventArgs> Halt;

        /// <summary>
        /// This published event is raised just before the functioning part
        /// of the IBatchTask object is called.  It's a prime vehicle for
        /// third-party object's to ensure optimal runtime execution times
        /// by not processing any lengthy jobs without the interception of
        /// a TaskExecCoordinator object.
        /// </summary>
        public event EventHandler<BatchTaskEventArgs> BeforeInvoke;

        /// <summary>
        /// Like the BeforeInvoke method, this event is often listened to
        /// by a concrete TaskExecCoordinator object.  It can and probably
        /// will signal a change to other state change indicators such as
        /// TaskComplete, etc. at a higher level.  
        /// </summary>
        public event EventHandler<BatchTaskEventArgs> AfterInvoke;

        /// <summary>
        /// This event gets raised if the task implementations throw an
        /// unhandled exception during the .Invoke() method.
        /// </summary>
        public event EventHandler<UnhandledTaskExceptionEventArgs> UnhandledException;
        #endregion

        #region Virtual Overridables that must be implemented
        /// <summary>
        /// The exit code of the task.
        /// </summary>
        public abstract int ExitCode { get; }

        /// <summary>
        /// Main Reason for this class - the ability to override this method
        /// will allow inheriting classes to encapsulate whatever logic they
        /// want to carry out a given Task.  Typically these will be fairly
        /// brief snippets of code so that the objects can be easily used
        /// both inside a controlling BatchManagerCollection Batch execution
        /// or independently.
        /// </summary>
        /// <remarks>
        /// This method should execute synchronously
        /// </remarks>
        public abstract void Invoke();

        #endregion

        #region Concrete Methods: Unused presently, will override in inheritting classes

        public virtual void OnQueued(object source, BatchTaskEventArgs e) { }

        public virtual void OnHalt(object source, BatchTaskEventArgs e) { }

        public virtual void OnStatusChanged(object source, BatchTaskEventArgs e) { }

        public virtual void OnProgressChanged(object source, BatchTaskProgressEventArgs e) { }

        public virtual void OnLastInvocationStatusChanged(object source, BatchTaskEventArgs e) { }

        public virtual void OnBeforeInvoke(object source, BatchTaskEventArgs e) { }

        public virtual void OnAfterInvoke(object source, BatchTaskEventArgs e) { }

        public virtual void OnUnhandledException(object source, UnhandledTaskExceptionEventArgs e) { }
        #endregion

        #region Internal Event Methods
        internal void InternalOnQueued(object source, BatchTaskEventArgs e)
        {
            Welririx.Core.BatchManager.Logging.BatchManagerLog.LogInfo("Task Queued");
            Status = Welririx.Core.BatchProcessing.BatchTaskStatus.Queued;

            if (Queued != null)
                Queued(source, e);

            OnQueued(source, e);
        }

        /// <summary>
        /// This internal method is the primary way to halt the task from executing.  The
        /// manager removes the task from the manager for a gen lab, while the finalizer
        /// also may invoke the raising of the event with appropriate data
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        internal void InternalOnHalt(object source, BatchTaskEventArgs e)
        {
            Welririx.Core.BatchManager.Logging.BatchManagerLog.LogInfo("Task Halting");

            // A halt during execution is recorded as Halted. Any other state means the halt waits
            // for the running job, and the status must be read before Status becomes Halting
            // below.
            if (Status == BatchTaskStatus.Executing)
            {
                LastInvocationStatus = BatchTaskLastInvocationStatus.Halted;
            }
            else
            {
                LastInvocationStatus = BatchTaskLastInvocationStatus.WaitForJobCompletedHaltInitiated;
            }
            Status = Welririx.Core.BatchProcessing.BatchTaskStatus.Halting;

            if (Halt != null)
                Halt(source, e);

            OnHalt(source, e);
        }

        internal void InternalOnStatusChanged(object source, BatchTaskEventArgs e)
        {
            Welririx.Core.BatchManager.Logging.BatchManagerLog.LogInfo("Status Changed");
            if (this.StatusChanged != null)
                this.StatusChanged(source, e);

            OnStatusChanged(source, e);
        }

        protected internal void InternalOnProgressChanged(object source, BatchTaskProgressEventArgs e)
        {
            BatchManagerLog.LogInfo("Progress Changed");

            if (this.ProgressChanged != null)
                this.ProgressChanged(source, e);

            OnProgressChanged(source, e);
        }

        internal void InternalOnLastInvocationStatusChanged(object source, BatchTaskEventArgs e)
        {
            BatchManagerLog.LogInfo("Last Invocation Status Changed");
            if (this.LastInvocationStatusChanged != null)
                this.LastInvocationStatusChanged(source, e);

            OnLastInvocationStatusChanged(source, e);
        }

        internal void InternalOnBeforeInvoke(object source, BatchTaskEventArgs e)
        {
            Welririx.Core.BatchManager.Logging.BatchManagerLog.LogInfo("Task BeforeInvoke");

            // The state is reset before listeners run. TimedBatchTask starts its timer from the
            // BeforeInvoke event, so the start time is set before the timer is armed.
            Status = Welririx.Core.BatchProcessing.BatchTaskStatus.Executing;
            // Clears the previous run's outcome so that AfterInvoke can tell whether anything set
            // a status during this run.
            LastInvocationStatus = BatchTaskLastInvocationStatus.NotYetInvoked;
            _taskStartedTime = DateTime.Now;
            // Clearing the end time keeps GetElapsedTime from using the previous run's end while
            // this run executes.
            _taskEndedTime = DateTime.MinValue;

            if (this.BeforeInvoke != null)
                this.BeforeInvoke(source, e);

            OnBeforeInvoke(source, e);
        }

        internal void InternalOnAfterInvoke(object source, BatchTaskEventArgs e)
        {
            Welririx.Core.BatchManager.Logging.BatchManagerLog.LogInfo("Task AfterInvoke");

            // The end time is taken before listeners run, so the time the timer takes to stop and
            // the subclass's after-invoke work are not counted.
            _taskEndedTime = DateTime.Now;
            Status = Welririx.Core.BatchProcessing.BatchTaskStatus.Completed;
            // Only an untouched status becomes Success. Halted, TimedOut or UnexpectedException
            // set during the run is kept.
            if (LastInvocationStatus == BatchTaskLastInvocationStatus.NotYetInvoked)
            {
                LastInvocationStatus = BatchTaskLastInvocationStatus.Success;
            }

            // The event is raised before the virtual OnAfterInvoke. WelririxContextTask sets
            // Failure or Pausing only after AfterInvoke listeners have seen Success.
            if (AfterInvoke != null)
                AfterInvoke(source, e);

            OnAfterInvoke(source, e);
        }

        internal void InternalOnUnhandledException(object source, UnhandledTaskExceptionEventArgs e)
        {
            Welririx.Core.BatchManager.Logging.BatchManagerLog.LogInfo("Task UnhandledException");
            LastInvocationStatus = BatchTaskLastInvocationStatus.UnexpectedException;

            if (UnhandledException != null)
                UnhandledException(source, e);

            OnUnhandledException(source, e);
        }
        #endregion

        #region Properties
        /// <summary>
        /// BatchTask Status property indicates what the current state of the task is as represented
        /// by the BatchTaskStatus enumeration.
        /// </summary>
        public Welririx.Core.BatchProcessing.BatchTaskStatus Status
        {
            get
            {
                return _status;
            }
            internal set
            {
                // The event and log only run on a real change. Setting the same value again is
                // silent.
                if (_status != value)
                {
                    _status = value;
                    InternalOnStatusChanged(this, new BatchTaskEventArgs(this));
                    Welririx.Core.BatchManager.Logging.BatchManagerLog.LogInfo("Updated Status to " + _status);
                }
            }
        }

        /// <summary>
        /// BatchTask LastInvocationStatus property indicates what the current
        /// status of the last completed invocation of the task is as represented by
        /// the BatchTaskLastInvocationStatus enumeration.
        /// </summary>
        public Welririx.Core.BatchProcessing.BatchTaskLastInvocationStatus LastInvocationStatus
        {
            get
            {
                return _lastInvocationStatus;
            }
            protected internal set
            {
                // Only a real change raises LastInvocationStatusChanged. This also applies to
                // changes made from the timer thread.
                if (_lastInvocationStatus != value)
                {
                    _lastInvocationStatus = value;
                    this.InternalOnLastInvocationStatusChanged(this, new BatchTaskEventArgs(this));
                    Welririx.Core.BatchManager.Logging.BatchManagerLog.LogInfo("Updated LastInvocationStatus to " + _lastInvocationStatus);
                }
            }
        }

        /// <summary>
        /// Tells you exactly when this task was started.  If the Batch has
        /// finished, you can still use this property to determine either the
        /// Timespan since starting (with TaskEnded) and also use the value
        /// to order a Timeline (say, in a WBS or Gantt style representation)
        /// </summary>
        public DateTime TaskStarted
        {
            get { return _taskStartedTime; }
        }

        /// <summary>
        /// Tells you exactly when this task actually has been completed.
        /// Note: this Property is freed from the Completed From the BatchTask
        /// class and BatchTaskResult class.  BatchTaskResult now holds
        /// a completed flag representing the state for the specific Batch Task
        /// Invocation, while this class represents the actual task's execution
        /// completion point temporally.
        /// </summary>
        public DateTime TaskEnded
        {
            get { return _taskEndedTime; }
        }

        /// <summary>
        /// The unique task Index used in the IBatchManagerCollection indexer mechanism.
        /// </summary>
        public virtual object TaskId
        {
            get { return _uniqueId; }
            protected internal set { _uniqueId = value; }
        }

        /// <summary>
        /// This is usually set by the inheritting class, and is the default
        /// non-namespace name for the Task object implementation.  This can
        /// be use by a IBatchManagerCollection indexer to quickly retrieve
        /// names of objects.  The BatchTask class sets this value by default
        /// to the InstanceType name of the implementing task class, but it
        /// is often commonplace to set this value in the task constructor.
        /// </summary>
        public virtual string TaskName
        {
            get { return _taskName; }
            protected internal set { _taskName = value; }
        }

        /// <summary>
        /// This field is used to determine the user's context who called the task
        /// </summary>
        public virtual string CreatedBy
        {
            // Always null here. The proxy shows a null CreatedBy unless a subclass overrides this.
            get { return null; }
        }

        /// <summary>
        /// When a task is queued by the manager for Batch Execution, it may be queued
        /// at any arbitrary position, but the queues being LIFO this is not definitive.
        /// The main use of this property can be best explained with an example: say your
        /// writing a workalikefor the Windows Task Bar, your GUI application Transaction
        /// Manager needs to display this, it can and should do so by displaying information
        /// about the task's position.
        /// </summary>
        public short? QueuePosition
        {
            get { return _queuePosition; }
            protected internal set { _queuePosition = value; }
        }

        /// <summary>
        /// When set to true, the SubTasks will be invoked regardless of the task
        /// failing.  Set to false to optimize CPU usage by stopping processing
        /// when failed.
        /// </summary>
        public virtual bool InvokeSubTasksAfterFailure
        {
            get
            {
                return _invokeSubTasksAfterFailure;
            }
            set
            {
                _invokeSubTasksAfterFailure = value;
            }
        }

        /// <summary>
        /// A simple read-only property that tells us if we are in the "halting"
        /// state or not.
        /// </summary>
        public bool IsHalting
        {
            get
            {
                return _status == BatchTaskStatus.Halting;
            }
        }
        #endregion

        #region IBatchTask Members

        /// <summary>
        /// This method is called by the Batch Engine when you call the HaltTask()
        /// IBatchManagerCollection Method, and this is the same object will be referred
        /// to, however, this method by nature of the design does not "Unwind the Call Stack"
        /// And so the Halt event is raised.  Any concrete implementations (like Gen Labs)
        /// need to catch the event and take action based on how the encapsulated worker object
        /// respond.  This method should be blocking, so that a parent or external caller's
        /// use of the CallStack's recursive stacktrace to re-throw the exception is available,
        /// and returns should take place.
        /// </summary>
        public virtual void HaltTask()
        {
            this.InternalOnHalt(this, new BatchTaskEventArgs(this));
        }

        public virtual List<IBatchTask> GetSubTasks()
        {
            return new List<IBatchTask>();
        }
        #endregion


        /// <summary>
        /// method used to preview the run time for a generation lab (IBatchTask) instance object
        /// </summary>
        /// <returns>The elapsed time of the completed or executing task as TimeSpan</returns>
        public TimeSpan GetElapsedTime()
        {
            TimeSpan ts;

            // While executing, the time is measured up to now. For a task started 90 s ago this
            // gives 00:01:30.
            if (this.Status == BatchTaskStatus.Executing)
            {
                ts = new TimeSpan(DateTime.Now.Ticks - _taskStartedTime.Ticks);
            }
            else if (_taskEndedTime.Ticks > 0)
            {
                ts = new TimeSpan(_taskEndedTime.Ticks - _taskStartedTime.Ticks);
            }
            else
            {
                ts = new TimeSpan(0);
            }

            return ts;
        }
    }
}
