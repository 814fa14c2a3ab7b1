/*
 * Runs a WorkflowApplication and blocks the calling thread until the workflow completes, aborts,
 * fails, goes idle or unloads, or until ExecutionTimeout expires. Invoke wires every lifecycle
 * handler to this instance and registers one WorkflowExceptionResult as an extension. The handlers
 * write failures into that object and signal the shared ManualResetEvent, and Invoke returns the
 * same object. The handlers are virtual, so subclasses can change how each event is handled.
 */
using System;
using System.Threading;
using System.Linq;
using System.Activities;

namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    public class SynchronousWorkflowInvoker
    {
        /// <summary>
        /// Used to block the main thread until the workflow has completed or been aborted.
        /// </summary>
        protected ManualResetEvent WorkflowBusy { get; set; }

        public int ExecutionTimeout { get; set; }

        public SynchronousWorkflowInvoker()
        {
            this.WorkflowBusy = new ManualResetEvent(false);
            // A value of -1 makes WaitOne wait without limit; any other value is a number of
            // milliseconds.
            this.ExecutionTimeout = -1;
        }

        /// <summary>
        /// Invokes a workflow application and waits for the workflow to complete.
        /// </summary>
        /// <param name="application">The workflow application.</param>
        /// <returns>The exception information gathered during the workflow execution.</returns>
        public WorkflowExceptionResult Invoke(WorkflowApplication application)
        {
            if (application == null)
            {
                throw new ArgumentNullException("application");
            }

            application.Completed = this.Completed;
            application.Aborted = this.Aborted;
            application.OnUnhandledException = this.Unhandled;
            application.Idle = this.Idle;
            application.Unloaded = this.Unload;
            application.PersistableIdle = this.PersistableIdle;

            // Add invoker host extension
            WorkflowExceptionResult exceptionData = new WorkflowExceptionResult();
            // The factory returns the same object every time, so the handlers, which fetch it
            // through GetInstanceExtensions, and the caller all see one instance.
            application.Extensions.Add<WorkflowExceptionResult>(() => exceptionData);

            // Invoke the application.
            this.WorkflowBusy.Reset();
            // The event is reset just before Run so that a signal from an earlier run cannot
            // release the wait. Run returns at once while the workflow proceeds on its own.
            application.Run();

            // Wait for the invocation to finish.
            if (!this.WorkflowBusy.WaitOne(this.ExecutionTimeout)) throw new TimeoutException();

            // Return result
            return exceptionData;
        }

        protected virtual void Completed(WorkflowApplicationCompletedEventArgs args)
        {
            this.WorkflowBusy.Set();
        }

        protected virtual void Aborted(WorkflowApplicationAbortedEventArgs args)
        {
            // After Unhandled returns Abort, the runtime raises Aborted. The HasFailed check keeps
            // the exception and source recorded there instead of replacing them with the abort
            // reason.
            WorkflowExceptionResult exceptionResult = args.GetInstanceExtensions<WorkflowExceptionResult>().Single();
            if (!exceptionResult.HasFailed)
            {
                exceptionResult.HasFailed = true;
                exceptionResult.Exception = args.Reason;
            }

            this.WorkflowBusy.Set();
        }

        protected virtual UnhandledExceptionAction Unhandled(WorkflowApplicationUnhandledExceptionEventArgs args)
        {
            WorkflowExceptionResult exceptionResult = args.GetInstanceExtensions<WorkflowExceptionResult>().Single();

            exceptionResult.HasFailed = true;
            exceptionResult.Exception = args.UnhandledException;
            exceptionResult.Source = args.ExceptionSource;

            this.WorkflowBusy.Set();

            // Abort ends the instance rather than cancelling or terminating it.
            return UnhandledExceptionAction.Abort;
        }

        protected virtual void Idle(WorkflowApplicationIdleEventArgs args)
        {
            // Going idle, for example while waiting on a bookmark, also releases Invoke, so it can
            // return before the workflow has finished.
            this.WorkflowBusy.Set();
        }

        protected virtual void Unload(WorkflowApplicationEventArgs args)
        {
            this.WorkflowBusy.Set();
        }

        protected virtual PersistableIdleAction PersistableIdle(WorkflowApplicationIdleEventArgs args)
        {
            this.WorkflowBusy.Set();
            // None leaves the instance in memory without persisting or unloading it.
            return PersistableIdleAction.None;
        }
    }

    public class WorkflowExceptionResult
    {
        public bool HasFailed { get; set; }
        public Exception Exception { get; set; }
        public System.Activities.Activity Source { get; set; }
    }
}
