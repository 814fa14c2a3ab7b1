/*
 * Runs a batch job as three ordered stages on a pool of worker threads. Generate starts the pool,
 * runs Startup, Parallel and Cleanup, and stops the pool even when a stage throws. Each stage
 * raises StageGenerating, whose default hook enqueues the subclass's GetTasks result. The stage
 * then waits for the pool to drain, raises StageFinished and waits again for any work its handlers
 * added. In the Parallel stage each finished task triggers another GetTasks call while workers are
 * free, so work keeps being pulled until GetTasks returns nothing.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchManager.Logging;

namespace Welririx.Core.BatchManager.Generation
{
    public abstract class AbstractGenerator : WorkerPool, IGenerator
    {
        /// <summary>
        /// Holds the given size, or 2 when none is given; the constructor always replaces the
        /// initializer value.
        /// </summary>
        private readonly short _workerCount = 3;
        private GeneratorStage _stage;


        protected AbstractGenerator(short? workerCount) : base("GeneratorPool", workerCount)
        {
            _workerCount = workerCount ?? 2;
        }

        public short NumberOfWorkers
        {
            get { return _workerCount; }
        }

        public GeneratorStage Stage
        {
            get { return _stage; }
        }

        public event EventHandler<GeneratorEventArgs> StageGenerating;

        public event EventHandler<GeneratorEventArgs> StageFinished;

        public event EventHandler<BatchTaskEventArgs> TaskError;

        /// <summary>
        /// The local copy guards against a handler being removed on another thread after the null
        /// check; outside subscribers run before the virtual hook.
        /// </summary>
        private void InternalOnStageGenerating(object source, GeneratorEventArgs e)
        {
            var handler = StageGenerating;

            if (handler != null)
            {
                handler(source, e);
            }

            OnStageGenerating(source, e);
        }

        private void InternalOnStageFinished(object source, GeneratorEventArgs e)
        {
            var handler = StageFinished;

            if (handler != null)
            {
                handler(source, e);
            }

            OnStageFinished(source, e);
        }

        private void InternalOnTaskError(object source, BatchTaskEventArgs e)
        {
            var handler = TaskError;

            if (handler != null)
            {
                handler(source, e);
            }

            OnTaskError(source, e);
        }

        protected virtual void OnStageGenerating(object source, GeneratorEventArgs e)
        {
            EnqueueParallelTasks(GetTasks(e.Stage));
        }

        protected virtual void OnStageFinished(object source, GeneratorEventArgs e)
        {
        }

        protected virtual void OnTaskError(object source, BatchTaskEventArgs e)
        {
        }

        /// <summary>
        /// Outside the Parallel stage nothing happens. A task ending in Error or ErrorIncomplete
        /// raises TaskError and pulls no new work unless it allows subtasks after failure. An
        /// exception while fetching new work goes to OnUnhandledTaskException instead of escaping
        /// into the worker.
        /// </summary>
        protected override void OnAfterTaskInvoked(object source, WorkerEventArgs e)
        {
            if (Stage == GeneratorStage.Parallel)
            {
                IBatchTask task = e.Task;

                if (task.LastInvocationStatus == BatchProcessing.BatchTaskLastInvocationStatus.Error || task.LastInvocationStatus == BatchProcessing.BatchTaskLastInvocationStatus.ErrorIncomplete)
                {
                    InternalOnTaskError(source, new BatchTaskEventArgs(e.Task));

                    if (!task.InvokeSubTasksAfterFailure)
                    {
                        return;
                    }
                }

                try
                {
                    EnqueueParallelTasks();
                }
                catch (Exception exc)
                {
                    OnUnhandledTaskException(this, new UnhandledTaskExceptionEventArgs(e.Task, exc));
                }
            }
        }

        public virtual void Generate()
        {
            try
            {
                if (!Started)
                {
                    Start();
                }

                Generate(GeneratorStage.Startup);
                Generate(GeneratorStage.Parallel);
                Generate(GeneratorStage.Cleanup);
            }
            finally
            {
                if (Started)
                {
                    Stop();
                }
            }
        }

        protected void Generate(GeneratorStage stage)
        {
            // Once the pool is stopping, the remaining stages are skipped.
            if (Stopping)
            {
                return;
            }

            _stage = stage;
            BatchManagerLog.LogInfo("Starting stage " + stage);

            GeneratorEventArgs args = new GeneratorEventArgs(stage);

            InternalOnStageGenerating(this, args);

            BatchManagerLog.LogInfo("Waiting for tasks to complete");

            WaitForTasksToFinish(stage);

            InternalOnStageFinished(this, args);

            // Do any cleanup tasks needed
            WaitForTasksToFinish(stage);

            BatchManagerLog.LogInfo("Stage complete");
        }

        /// <summary>
        /// Startup and Cleanup wait at most 60 * 60000 ms, which is one hour, and then go on
        /// whether or not the tasks finished; Parallel waits without limit.
        /// </summary>
        private void WaitForTasksToFinish(GeneratorStage stage)
        {
            if (TasksCount == 0)
            {
                return;
            }

            int timeout;

            switch (stage)
            {
                case GeneratorStage.Startup:
                case GeneratorStage.Cleanup:
                    timeout = 60 * 60000;
                    break;
                default:
                    timeout = Timeout.Infinite;
                    break;
            }

            TasksCompletedHandle.WaitOne(timeout);
        }

        /// <summary>
        /// Fetches a new batch only while workers are free. The nested call takes SyncLock again,
        /// which a C# lock allows on the thread that already holds it.
        /// </summary>
        private void EnqueueParallelTasks()
        {
            List<IBatchTask> tasks;

            lock (SyncLock)
            {
                if (Stopping)
                {
                    return;
                }

                if (AvailableWorkers > 0)
                {
                    tasks = GetTasks(Stage);

                    if (tasks != null && tasks.Count > 0)
                    {
                        EnqueueParallelTasks(tasks);
                    }
                }
            }
        }

        /// <summary>
        /// Outside Parallel the list is enqueued as given. In Parallel it is topped up with further
        /// GetTasks batches appended to the same list. The loop condition pre-increments i, so with
        /// 3 free workers the loop runs for i = 1 and 2 and adds up to two batches, while with 0 or
        /// 1 free workers it adds none. It stops early on an empty batch or when the pool is
        /// stopping.
        /// </summary>
        private void EnqueueParallelTasks(List<IBatchTask> tasks)
        {
            if (tasks != null && tasks.Count > 0)
            {
                if (Stage == GeneratorStage.Parallel)
                {
                    if (Stopping)
                    {
                        return;
                    }

                    lock (SyncLock)
                    {
                        int workersAvailable = AvailableWorkers;

                        for (int i = 0; ++i < workersAvailable; )
                        {
                            if (Stopping)
                            {
                                break;
                            }

                            List<IBatchTask> parallelTasks = GetTasks(Stage);

                            if (parallelTasks == null || parallelTasks.Count <= 0)
                            {
                                break;
                            }

                            tasks.AddRange(parallelTasks);
                        }
                    }
                }

                if (!Stopping)
                {
                    EnqueueTasks(tasks);
                }
            }
        }

        /// <summary>
        /// Runs the subtasks at once, in list order, on the worker that ran the parent rather than
        /// through the shared queue.
        /// </summary>
        protected override void EnqueueSubTasks(IBatchTask parent, IWorker worker)
        {
            List<IBatchTask> subTasks = parent.GetSubTasks();

            if (subTasks != null && subTasks.Count > 0)
            {
                foreach (var subTask in subTasks) 
                {
                    worker.InvokeTask(subTask);
                }
            }
        }

        /// <summary>
        /// Returns the stage's next tasks; null or an empty list is what stops further pulling in
        /// the Parallel stage.
        /// </summary>
        protected abstract List<IBatchTask> GetTasks(GeneratorStage stage);
    }
}
