using System;
using System.Linq;
using Welririx.Core.BatchManager.Generation;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Security;

namespace Welririx.Core.BatchManager.BatchTasks
{
    /// <summary>
    /// Abstract Generation Task Context.  Use this class as a base for a complete
    /// Generation Task that uses Generation Context to control its state.
    /// </summary>
    public abstract class WelririxContextTask : OrderedBatchTask, IContextBoundTask
    {
        private IGenerationContext _context;
        /// <summary>
        /// Starts as Success, so a task whose Invoke never sets a result still counts as succeeded
        /// in OnAfterInvoke.
        /// </summary>
        private Result _lastInvocationResult = Result.Success;

        /// <summary>
        /// This constructor and the context constructor pass no id, so TaskId stays null and the
        /// proxy reports TaskID as 0. TaskName also stays null, because only the base constructor
        /// with an id sets it.
        /// </summary>
        protected WelririxContextTask()
        {
            //Default Constructor.
        }


        protected WelririxContextTask(object taskId)
            : base(taskId)
        {
        }

        /// <summary>
        /// Constructor that sets the context on a new base OrderedBatchTask
        /// </summary>
        /// <param name="context">The underlying context for the task to use.</param>
        protected WelririxContextTask(IGenerationContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Generation Context that stores the runtime configuration to
        /// determine how a generation run should execute.
        /// </summary>
        public IGenerationContext Context
        {
            get
            {
                return _context;
            }
            set
            {
                _context = value;
            }
        }

        public Result LastInvocationResult
        {
            get { return _lastInvocationResult; }
            protected set { _lastInvocationResult = value; }
        }

        public virtual string Description
        {
            get
            {
                return GetType().Name;
            }
        }

        public override int ExitCode
        {
            get
            {
                // The exit code is the numeric value of the LastInvocationStatus enum, so
                // reordering that enum changes exit codes.
                return (int)LastInvocationStatus;
            }
        }

        public override void OnBeforeInvoke(object source, BatchTaskEventArgs e)
        {
            var vt = e.Task as WelririxContextTask;
            // The user security context is entered only when the task carries a context with a
            // user. Nothing shown here leaves that context again.
            if (vt != null && vt.Context != null && vt.Context.User != null)
            {
                UserSecurityService.EnterUserSecurityContext(vt.Context.User);
            }
            base.OnBeforeInvoke(source, e);
        }

        public override void OnAfterInvoke(object source, BatchTaskEventArgs e)
        {
            var res = LastInvocationResult;
            if (res == null)
                throw new ApplicationException("LastInvocationResult has not been set on task of type " + GetType().FullName);

            // Maps the Result onto the status before successors get the context and before base
            // processing. A successful, non-paused result leaves the status unchanged.
            SetLastInvocationStatus(res);
            if (Successors != null)
            {
                // Every successor must be an WelririxContextTask. Another IOrderedBatchTask here
                // makes the Cast throw InvalidCastException during enumeration.
                var gens = Successors.Cast<WelririxContextTask>();
                foreach (var g in gens)
                {
                    // Hands the same context object on, so successors share this task's state and
                    // do not get a copy.
                    g.Context = Context;
                }

            }

            base.OnAfterInvoke(source, e);
        }

        private void SetLastInvocationStatus(Result res)
        {
            // Failure wins over severity. A failed result is never reported as Pausing.
            if (res.HasFailed)
            {
                LastInvocationStatus = BatchTaskLastInvocationStatus.Failure;
                return;
            }

            if (res.Severity == ResultSeverity.Processing || res.Severity == ResultSeverity.Paused)
            {
                LastInvocationStatus = BatchTaskLastInvocationStatus.Pausing;
            }
        }

        public override string ToString()
        {
            return Description;
        }
    }
}
