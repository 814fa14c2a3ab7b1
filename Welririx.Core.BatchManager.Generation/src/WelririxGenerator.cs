/*
 * A generator that attaches a generation context to tasks before they run and totals their
 * results. GetTasks asks the subclass's GetTasksToEnqueue for work and gives each
 * WelririxContextTask without a context one from CreateContext. CreateContext copies the default
 * context when the pool has more than one worker. After every task, its result is added into
 * LastInvocationResult, and unhandled task exceptions are added as fatal results.
 * GetTasksFromRunState lets a subclass take its stage work from a RunState.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchManager.Generation.States;
using Welririx.Core.BatchManager.Generation.Context;
using Welririx.Core.Security;

namespace Welririx.Core.BatchManager.Generation
{
    public abstract class WelririxGenerator<TContext> : AbstractGenerator where TContext : DefaultGenerationContext<TContext>, new()
    {
        private TContext _defaultContext;

        /// <summary>
        /// Passing default(TContext), which is null because TContext is a class, leaves
        /// DefaultContext to be created on first read.
        /// </summary>
        protected WelririxGenerator(short? workerCount) : this(workerCount, null,default(TContext))
        {}

        protected WelririxGenerator(short? workerCount, TContext context) : this(workerCount, null, context)
        { }

        protected WelririxGenerator(short? workerCount, RunState state, TContext context) : base(workerCount)
        {
            LastInvocationResult = Result.Success;
            State = state;
            DefaultContext = context;
            // With more than one worker, tasks can run at the same time, so each one gets its own
            // context copy.
            RequiresCloning = WorkerCount > 1;
        }

        public Result LastInvocationResult { get; protected set; }

        public RunState State { get; protected set; }

        public TContext DefaultContext
        {
            get
            {
                // Built lazily from the current user, only when one is available; otherwise it
                // stays null and CreateContext throws.
                if (_defaultContext == null && UserSecurityService.IsCurrentUserAvailable)
                {
                    _defaultContext = new TContext();
                    _defaultContext.User = UserSecurityService.CurrentUser;
                }

                return _defaultContext;
            }
            protected set
            {
                _defaultContext = value;
            }
        }

        protected bool RequiresCloning { get; set; }

        protected override void OnAfterTaskInvoked(object source, WorkerEventArgs e)
        {
            var task = e.Task as WelririxContextTask;

            if (task != null)
            {
                // Folds each context task's result into the running total with the + operator of
                // Result.
                LastInvocationResult += task.LastInvocationResult;
            }

            base.OnAfterTaskInvoked(source, e);
        }

        protected override void OnUnhandledTaskException(object source, UnhandledTaskExceptionEventArgs e)
        {
            // Adds the task's exception to the total as a Fatal result; the base hook is not
            // called.
            LastInvocationResult += new Result(e.Task, 0L, ResultSeverity.Fatal, e.Exception);
        }

        /// <summary>
        /// Maps the stage to the matching RunState chain builder and wraps the chain's root in a
        /// one-item list. Returns null when the builder gives no chain, and throws when State is
        /// missing.
        /// </summary>
        protected List<IBatchTask> GetTasksFromRunState(GeneratorStage stage)
        {
            if (State == null)
            {
                throw new ApplicationException("Unable to get tasks from the run state because it was never set");
            }

            IOrderedBatchTask task = null;

            switch (stage)
            {
                case GeneratorStage.Startup:
                    task = State.CreateStartupTaskChain();
                    break;
                case GeneratorStage.Parallel:
                    task = State.CreateParallelTaskChain();
                    break;
                case GeneratorStage.Cleanup:
                    task = State.CreateCleanupTaskChain();
                    break;
                default:
                    throw new InvalidOperationException("The stage " + stage + " is not supported in WelririxGenerator.GetTasksFromRunState");
            }

            if (task != null)
            {
                return new List<IBatchTask>() { task };
            }

            return null;
        }

        protected override List<IBatchTask> GetTasks(GeneratorStage stage)
        {
            var tasks = GetTasksToEnqueue(stage);

            if (tasks != null && tasks.Count > 0)
            {
                // Copying leaves the subclass's list untouched when AbstractGenerator later
                // appends extra batches to the returned list.
                var enqueuedTasks = new List<IBatchTask>(tasks);

                var hTasks = enqueuedTasks.OfType<WelririxContextTask>();

                foreach (var hTask in hTasks)
                {
                    // Tasks that already have a context keep it.
                    if (hTask.Context == null)
                    {
                        hTask.Context = CreateContext();
                    }
                }

                return enqueuedTasks;
            }

            return null;
        }

        protected abstract List<IBatchTask> GetTasksToEnqueue(GeneratorStage stage);

        /// <summary>
        /// Without cloning, every task shares the DefaultContext instance itself.
        /// </summary>
        protected TContext CreateContext()
        {
            if (DefaultContext == null)
            {
                throw new ApplicationException("Cannot create a context if a default context hasn't been assigned");
            }

            var context = (TContext)DefaultContext;

            if (RequiresCloning)
            {
                var contextClone = (TContext)DefaultContext;
                context = contextClone.CloneContext();
            }

            return context;
        }
    }
}
