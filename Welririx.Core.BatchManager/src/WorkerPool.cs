/*
 * Runs batch tasks on a fixed set of background threads that share one first-in, first-out queue.
 * EnqueueTask and EnqueueTasks add tasks under _syncLock and release the _tasksWaiting semaphore
 * once per task. Each Worker thread wakes on that semaphore, takes tasks through DequeueTask,
 * which moves a task into the running list, and reports back through the Internal handlers that
 * raise the public events and queue subtasks. _tasksCompletedEvent is reset whenever tasks are
 * added and set again once the queue and running list are both empty, or on Stop. Nothing runs
 * until Start creates the threads; Stop halts known tasks and tears the threads down.
 */
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchManager.Logging;
using Welririx.Core.BatchProcessing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Welririx.Core.BatchManager
{
    /// <summary>
    /// A pool of WorkerCount threads plus the queue and running list they share; reads and writes
    /// of those two collections take _syncLock.
    /// </summary>
    [Serializable()]
    public class WorkerPool : IWorkerPool, IDisposable
    {
        private string _name = "Default Pool";
        /// <summary>
        /// Null until Start and again after Stop, so a non-null list marks a started pool for Start
        /// and Cleanup.
        /// </summary>
        private List<Worker> _workers = null;
        /// <summary>
        /// Counts tasks queued but not yet claimed by a worker wake-up; each released count lets
        /// one waiting worker proceed.
        /// </summary>
        private Semaphore _tasksWaiting = null;
        /// <summary>
        /// Guards _taskQueue and _runningTasks; Monitor locks are re-entrant, so properties such as
        /// TasksCount can be read while this lock is already held.
        /// </summary>
        private object _syncLock = new object();
        private Queue<IBatchTask> _taskQueue = null;
        private List<IBatchTask> _runningTasks = null;
        /// <summary>
        /// Created signaled because a new pool has no work, so waits on TasksCompletedHandle return
        /// at once until a task is queued.
        /// </summary>
        private ManualResetEvent _tasksCompletedEvent = null;
        private bool _disposed = false;
        /// <summary>
        /// Set by Stop so that a second Stop call does nothing; Start clears it again.
        /// </summary>
        private bool _stopping = false;
        public event EventHandler<WorkerEventArgs> BeforeTaskInvoked;
        public event EventHandler<WorkerEventArgs> AfterTaskInvoked;
        public event EventHandler<UnhandledTaskExceptionEventArgs> UnhandledTaskException;

        public WorkerPool() : this(null, null) { }
        public WorkerPool(short? workerCount) : this(null, workerCount) { }
        public WorkerPool(string name, short? workerCount)
        {
            // verify worker count range
            if (workerCount != null)
            {
                // Only an explicit count is checked; for example 0, 65 or a negative value throws
                // here.
                if (workerCount > 64 || workerCount < 1)
                {
                    throw new ArgumentOutOfRangeException("workerCount", "Valid values are between 1 and 64");
                }
            }
            // A null count falls back to two workers.
            WorkerCount = workerCount ?? 2;

            if (name != null)
                _name = name;

            _taskQueue = new Queue<IBatchTask>();
            // The count begins at zero, so workers block until the first task is enqueued.
            _tasksWaiting = new Semaphore(0, int.MaxValue);
            _runningTasks = new List<IBatchTask>();
            _tasksCompletedEvent = new ManualResetEvent(true);

        }
        /// <summary>
        /// We need a destructor to perform unmanaged cleanup on object destruction when
        /// the user doesn't call Stop()
        /// </summary>
        ~WorkerPool()
        {
            Cleanup();
        }

        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Shared by Dispose and the finalizer; _disposed turns later calls into no-ops. Stop runs
        /// only while workers exist, and it runs before the wait handles it signals are disposed.
        /// </summary>
        protected virtual void Cleanup()
        {
            if (!_disposed)
            {
                if (_workers != null)
                {
                    Stop();
                }
                _tasksWaiting.Dispose();
                _tasksCompletedEvent.Dispose();

                _disposed = true;
            }
        }
        protected bool Stopping
        {
            get
            {
                return _stopping;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
        }

        public short AvailableWorkers
        {
            get
            {
                short available;

                lock (_syncLock)
                {
                    // Example: 4 workers with 1 running and 5 queued tasks gives -2, which the
                    // return below clamps to 0.
                    available = (short)(this.WorkerCount - this.TasksCount);
                }

                return (available < 0 ? (short)0 : available);
            }
        }

        public short WorkerCount { get; private set; }

        public int TasksQueuedCount
        {
            get
            {
                int count;

                lock (_syncLock)
                {
                    count = _taskQueue.Count;
                }

                return count;
            }
        }
        public IBatchTask[] TasksQueued
        {
            get
            {
                IBatchTask[] tasks = null;

                lock (_syncLock)
                {
                    tasks = _taskQueue.ToArray();
                }

                return tasks;
            }
        }
        public int RunningTasksCount
        {
            get
            {
                int count;

                lock (_syncLock)
                {
                    count = _runningTasks.Count;
                }

                return count;
            }
        }
        public int TasksCount
        {
            get
            {
                int count;

                lock (_syncLock)
                {
                    count = _runningTasks.Count + _taskQueue.Count;
                }

                return count;
            }
        }
        public IBatchTask[] RunningTasks
        {
            get
            {
                IBatchTask[] tasks = null;

                lock (_syncLock)
                {
                    tasks = _runningTasks.ToArray();
                }

                return tasks;
            }
        }
        protected internal WaitHandle TasksCompletedHandle
        {
            get
            {
                return _tasksCompletedEvent;
            }
        }
        public bool Started { get; private set; }
        protected object SyncLock
        {
            get
            {
                return _syncLock;
            }
        }
        public IBatchTask[] Tasks
        {
            get
            {
                // Running tasks come first, then queued ones in queue order. The array is a copy
                // made under the lock, so changing it does not touch the pool.
                lock (_syncLock)
                {
                    if (TasksCount > 0)
                    {
                        IBatchTask[] tasks;

                        tasks = new IBatchTask[TasksCount];

                        _runningTasks.CopyTo(tasks, 0);
                        _taskQueue.CopyTo(tasks, _runningTasks.Count);

                        return tasks;
                    }
                    else
                    {
                        return new IBatchTask[0];
                    }
                }
            }
        }

        public virtual void Start()
        {
            // Checked outside the try, so a second Start throws this InvalidOperationException
            // directly rather than the wrapped exception below.
            if (_workers != null)
            {
                throw new InvalidOperationException("WorkerPool has already been started");
            }

            try
            {
                // Started is tested before and after taking the lock so concurrent callers create
                // only one set of workers.
                if (Started == false)
                {
                    lock (_syncLock)
                    {
                        if (Started == false)
                        {
                            _workers = new List<Worker>(WorkerCount);
                            BatchManagerLog.LogInfo("Starting the worker pool");
                            for (int workerCount = 0; workerCount < WorkerCount; workerCount++)
                            {
                                // Each Worker starts its thread in its constructor, so threads may
                                // already be waiting on the semaphore before this loop ends; names
                                // are the indexes 0 to WorkerCount - 1.
                                Worker worker = new Worker(this, workerCount.ToString());
                                lock (_syncLock)
                                {
                                    _workers.Add(worker);
                                }
                            }

                            // A pool stopped before can be stopped again once restarted.
                            _stopping = false;
                            Started = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception("Unable to start the worker pool", e);
            }
        }
        public virtual void Stop()
        {
            // _stopping is tested outside and inside the lock so only the first caller performs
            // the shutdown.
            if (_stopping == false)
            {
                lock (this)
                {
                    if (_stopping == false)
                    {
                        _stopping = true;
                        try
                        {
                            // Signaled first so anything blocked on TasksCompletedHandle is
                            // released even though tasks may still be queued or running.
                            _tasksCompletedEvent.Set();
                            // The snapshot holds both running and queued tasks; each is cast to
                            // BatchTask and receives InternalOnHalt.
                            IBatchTask[] tasks = this.Tasks;
                            foreach (IBatchTask task in tasks)
                            {
                                ((BatchTask)task).InternalOnHalt(this, new BatchTaskEventArgs(task));
                            }

                            if (_workers != null)
                            {
                                lock (_workers)
                                {
                                    // Disposing a worker signals its thread and waits up to a
                                    // minute for it to exit, so this loop can take up to a minute
                                    // for each worker still busy in a task.
                                    while (_workers.Count > 0)
                                    {
                                        Worker worker = _workers[0];
                                        worker.Dispose();
                                        _workers.Remove(worker);
                                    }
                                }
                            }
                            Started = false;

                        }
                        catch (Exception e)
                        {
                            throw new Exception("Unable to stop the worker pool", e);
                        }
                        finally
                        {
                            // Cleared even when shutdown throws, so Start's first check no longer
                            // rejects the pool.
                            _workers = null;
                        }
                    }
                }
            }
        }
        public virtual void EnqueueTask(IBatchTask task)
        {
            // Only tasks in WaitingToRun are accepted; any other status throws
            // ApplicationException without touching the queue.
            if (task.Status == BatchTaskStatus.WaitingToRun)
            {

                lock (_syncLock)
                {
                    _taskQueue.Enqueue(task);
                    // Renumbers every queued task after each addition, so each enqueue costs work
                    // in proportion to the queue length.
                    UpdateTaskQueuePositions();
                    ((BatchTask)task).InternalOnQueued(this, new BatchTaskEventArgs(task));
                    // One semaphore count per task wakes at most one worker; the event reset
                    // shares the lock with the completion check in InternalOnAfterTaskInvoked.
                    _tasksWaiting.Release();
                    _tasksCompletedEvent.Reset();
                }
            }
            else
            {
                throw new ApplicationException("Failed to queue task since the task status is " + task.Status.ToString());
            }
        }
        /// <summary>
        /// Adds the whole list under one lock so workers see the tasks in list order, then releases
        /// one count per task after the lock is left.
        /// </summary>
        public virtual void EnqueueTasks(List<IBatchTask> tasks)
        {
            lock (_syncLock)
            {
                foreach (IBatchTask task in tasks)
                {
                    if (task.Status == BatchTaskStatus.WaitingToRun)
                    {
                        _taskQueue.Enqueue(task);
                        UpdateTaskQueuePositions();
                        ((BatchTask)task).InternalOnQueued(this, new BatchTaskEventArgs(task));
                    }
                    else
                    {
                        throw new ApplicationException("Failed to queue task since the task status is " + task.Status.ToString());
                    }
                }
                // Reset under the lock before the workers are woken, so a finishing task cannot
                // set the completed event before it is reset.
                _tasksCompletedEvent.Reset();
            }
            _tasksWaiting.Release(tasks.Count);
        }
        /// <summary>
        /// Called from worker threads; moves the head of the queue into the running list in one
        /// locked step, so TasksCount is unchanged across the hand-over and the completed event
        /// cannot be set in between.
        /// </summary>
        private IBatchTask DequeueTask()
        {
            IBatchTask task = null;

            lock (_syncLock)
            {
                if (_taskQueue.Count > 0)
                {
                    task = _taskQueue.Dequeue();
                }
                if (task != null)
                {
                    _runningTasks.Add(task);
                }
                UpdateTaskQueuePositions();
            }

            // Return the next task to be run, or return null if none are available
            return task;
        }
        /// <summary>
        /// Searches running tasks before queued ones and returns the first whose TaskId equals id,
        /// or null; a finished task has left the running list and is not found.
        /// </summary>
        public IBatchTask GetTaskById(object id)
        {
            IBatchTask[] tasks = Tasks;

            return tasks != null
                ? tasks.FirstOrDefault(x => x.TaskId.Equals(id))
                : null;
        }
        public override string ToString()
        {
            return _name;
        }
        /// <summary>
        /// The worker argument is there for overrides; here only a non-empty subtask list is
        /// queued, which keeps EnqueueTasks from being asked to release a count of zero.
        /// </summary>
        protected virtual void EnqueueSubTasks(IBatchTask parent, IWorker worker)
        {
            List<IBatchTask> subTasks = parent.GetSubTasks();
            if (subTasks != null && subTasks.Count > 0)
            {
                EnqueueTasks(subTasks);
            }
        }
        /// <summary>
        /// Caller must hold _syncLock. Queued BatchTask instances are numbered from 0 in queue
        /// order, so three queued tasks get 0, 1 and 2; running tasks get null because they no
        /// longer wait.
        /// </summary>
        private void UpdateTaskQueuePositions()
        {
            IEnumerable<BatchTask> queuedTasks = _taskQueue.OfType<BatchTask>();
            short position = 0;
            foreach (var queuedTask in queuedTasks)
            {
                queuedTask.QueuePosition = position++;
            }

            _runningTasks.ForEach(task => ((BatchTask)task).QueuePosition = null);
        }
        /// <summary>
        /// Order is the task's own hook, then BeforeTaskInvoked subscribers, then the virtual
        /// override for subclasses.
        /// </summary>
        private void InternalOnBeforeTaskInvoked(object source, WorkerEventArgs e)
        {
            ((BatchTask)e.Task).InternalOnBeforeInvoke(source, new BatchTaskEventArgs(e.Task));
            EventHandler<WorkerEventArgs> taskEvent = BeforeTaskInvoked;
            if (taskEvent != null)
                taskEvent(source, e);
            OnBeforeTaskInvoked(source, e);

        }
        private void InternalOnAfterTaskInvoked(object source, WorkerEventArgs e)
        {
            try
            {
                ((BatchTask)e.Task).InternalOnAfterInvoke(source, new BatchTaskEventArgs(e.Task));
                // Subtasks are queued after Success, PartialSuccess or WorkerCompleted, and after
                // Failure only when the task allows it; a Halted task queues none.
                if ((e.Task.InvokeSubTasksAfterFailure && e.Task.LastInvocationStatus == BatchTaskLastInvocationStatus.Failure) ||
                    e.Task.LastInvocationStatus == BatchTaskLastInvocationStatus.Success ||
                    e.Task.LastInvocationStatus == BatchTaskLastInvocationStatus.PartialSuccess ||
                    e.Task.LastInvocationStatus == BatchTaskLastInvocationStatus.WorkerCompleted)
                {
                    // Queued before the parent leaves the running list, so a task finishing on
                    // another worker cannot see TasksCount at zero between the parent ending and
                    // its children arriving.
                    EnqueueSubTasks(e.Task, e.Worker);
                }
                lock (_syncLock)
                {
                    _runningTasks.Remove(e.Task);
                }
                EventHandler<WorkerEventArgs> taskEvent = AfterTaskInvoked;
                if (taskEvent != null)
                {
                    taskEvent(source, e);
                }
                OnAfterTaskInvoked(source, e);
            }
            finally
            {
                // Runs even when a handler above throws, so a disposable task is disposed after
                // its invocation is reported.
                var disposableTask = e.Task as IDisposable;
                if (null != disposableTask)
                {
                    disposableTask.Dispose();
                }

                lock (_syncLock)
                {
                    // Checked under the same lock that the enqueue methods hold when resetting the
                    // event, so a set here cannot overwrite a reset made for newly queued work.
                    if (TasksCount == 0)
                    {
                        _tasksCompletedEvent.Set();
                    }
                }
            }
        }
        /// <summary>
        /// Same order as the before-invoke path: task hook, then UnhandledTaskException
        /// subscribers, then the override.
        /// </summary>
        private void InternalOnUnhandledTaskException(object source, UnhandledTaskExceptionEventArgs e)
        {
            ((BatchTask)e.Task).InternalOnUnhandledException(source, e);
            EventHandler<UnhandledTaskExceptionEventArgs> taskEvent = UnhandledTaskException;
            if (taskEvent != null)
                taskEvent(source, e);
            OnUnhandledTaskException(source, e);
        }
        protected virtual void OnBeforeTaskInvoked(object source, WorkerEventArgs e)
        {
        }
        protected virtual void OnAfterTaskInvoked(object source, WorkerEventArgs e)
        {
        }
        protected virtual void OnUnhandledTaskException(object source, UnhandledTaskExceptionEventArgs e)
        {
        }

        /// <summary>
        /// One dedicated thread per worker, started in the constructor and stopped through Dispose.
        /// </summary>
        private class Worker : IWorker, IDisposable
        {
            private WorkerPool _pool;
            private Thread _thread;
            private ManualResetEvent _teardownEvent;
            private bool _teardown;
            private bool _disposed;

            public Worker(WorkerPool pool, string name)
            {
                _pool = pool;
                _teardownEvent = new ManualResetEvent(false);
                _teardown = false;
                _thread = new Thread(new ThreadStart(WorkerProcedure));
                _thread.Name = "BatchManager: " + pool.Name + " " + name + " Thread";
                _thread.Start();
                BatchManagerLog.LogInfo("Worker has been created");
            }
            ~Worker()
            {
                Cleanup();
            }
            public void Dispose()
            {
                Cleanup();
                GC.SuppressFinalize(this);
            }
            /// <summary>
            /// Sets the flag before the event so a thread woken by the event sees _teardown and
            /// exits; a thread still running after one minute is aborted.
            /// </summary>
            private void Cleanup()
            {
                if (_disposed == false)
                {
                    _teardown = true;
                    _teardownEvent.Set();
                    bool joinResult = _thread.Join(TimeSpan.FromMinutes(1));
                    if (joinResult == false)
                    {
                        _thread.Abort();
                    }
                    _teardownEvent.Dispose();

                    _disposed = true;
                }
            }
            private void WorkerProcedure()
            {
                try
                {
                    // Each wake consumes one semaphore count but then drains the queue until
                    // DequeueTask returns null. One wake can therefore run several tasks, and
                    // later wakes may find the queue empty and go back to waiting.
                    while (!_teardown)
                    {
                        // Wait for something to happen
                        WaitHandle.WaitAny(new WaitHandle[] { _pool._tasksWaiting, _teardownEvent });

                        //  If we are tearing down, skip this loop
                        if (_teardown)
                            break;

                        // Dequeue the next task and invoke it
                        BatchTask task = _pool.DequeueTask() as BatchTask;
                        // WaitAny returns when either handle is signaled; when both are, the
                        // semaphore at the lower index wins, which is why _teardown is checked
                        // again after the wait.
                        while (task != null)
                        {
                            try
                            {
                                var status = task.Status;

                                // Only tasks still in Queued status are run. A task halted while
                                // it waited in the queue goes to InvokeTask too, which marks it
                                // Halted and takes it out of the running list. Any other status is
                                // logged and skipped.
                                if (BatchTaskStatus.Queued == status || BatchTaskStatus.Halting == status)
                                {
                                    InvokeTask(task);
                                }
                                else
                                {
                                    BatchManagerLog.LogInfo("Did not invoke task because the current status is " + task.Status.ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                // An exception from the status check or the logging is reported as
                                // unhandled for this task, and the loop moves on to the next
                                // queued task.
                                _pool.InternalOnUnhandledTaskException(this, new UnhandledTaskExceptionEventArgs(task, ex));
                            }
                            task = _pool.DequeueTask() as BatchTask;
                        }
                    }
                }
                catch (ThreadAbortException)
                {
                    // Clears the abort that Cleanup may raise, so the thread ends normally instead
                    // of the exception propagating.
                    Thread.ResetAbort();
                }
            }
            public void InvokeTask(IBatchTask task)
            {
                if (task.Status == BatchTaskStatus.Halting)
                {
                    var objTask = task as BatchTask;
                    if (objTask != null)
                    {
                        objTask.LastInvocationStatus = BatchTaskLastInvocationStatus.Halted;
                    }
                    //These tasks are never invoked. The user halted them while queued or right when the item was picked up to run..thus
                    //status has not been updated yet to Running. The after-invoke handling still takes them out of the running list.
                    BatchManagerLog.LogInfo("Did not invoke task because the task is halting");
                    _pool.InternalOnAfterTaskInvoked(this, new WorkerEventArgs(this, task));
                }
                else
                {
                    // The same args object goes to both the before and after handlers.
                    WorkerEventArgs e = new WorkerEventArgs(this, task);
                    try
                    {
                        _pool.InternalOnBeforeTaskInvoked(this, e);
                        task.Invoke();
                    }
                    catch (ThreadAbortException ex)
                    {
                        // On the .NET Framework a ThreadAbortException is raised again at the end
                        // of its catch block, so after the finally runs the abort continues
                        // outward and ends the worker loop.
                        _pool.InternalOnUnhandledTaskException(this, new UnhandledTaskExceptionEventArgs(task, ex));
                    }
                    catch (Exception ex)
                    {
                        _pool.InternalOnUnhandledTaskException(this, new UnhandledTaskExceptionEventArgs(task, ex));
                    }
                    finally
                    {
                        // Runs on success and failure alike, so a failed task also leaves the
                        // running list and the completed event is checked again.
                        _pool.InternalOnAfterTaskInvoked(this, e);
                    }
                }
            }
        }
    }
}
