/*
 * Runs a supplied function as a task: Invoke passes the current Context to it and stores the
 * returned Result, which WelririxContextTask.OnAfterInvoke later turns into LastInvocationStatus.
 */
using System;
using Welririx.Core.BatchManager.Generation;

namespace Welririx.Core.BatchManager.BatchTasks
{
    public class WelririxDelegateContextTask : WelririxContextTask
    {
        private readonly Func<IGenerationContext, Result> _function;

        public WelririxDelegateContextTask(Func<IGenerationContext, Result> function)
            : this(function, null)
        {
        }

        public WelririxDelegateContextTask(Func<IGenerationContext, Result> function, object taskId)
            : base(taskId)
        {
            // Rejecting null here makes a missing function fail at construction instead of at
            // Invoke.
            if (function == null)
                throw new ArgumentNullException("function");

            _function = function;
        }

        public override void Invoke()
        {
            // A null Result makes OnAfterInvoke throw ApplicationException.
            LastInvocationResult = _function(Context);
        }

        /// <summary>
        /// Lets a lambda be used where this task type is expected; the task then has a null TaskId.
        /// </summary>
        public static implicit operator WelririxDelegateContextTask(Func<IGenerationContext, Result> function)
        {
            return new WelririxDelegateContextTask(function);
        }
    }
}
