// Stand-in for the workflow host and tracking types of System.Activities. See Activities.cs.
using System.Collections.Generic;
using System.Linq;
using System.Activities.Hosting;
using System.Activities.Tracking;

namespace System.Activities
{
    public enum UnhandledExceptionAction
    {
        Terminate,
        Cancel,
        Abort
    }

    public enum PersistableIdleAction
    {
        None,
        Unload,
        Persist
    }

    public class WorkflowApplication
    {
        public WorkflowApplication(Activity workflowDefinition, IDictionary<string, object> inputs)
        {
            this.WorkflowDefinition = workflowDefinition;
            this.Inputs = inputs;
            this.Extensions = new WorkflowInstanceExtensionManager();
        }

        public Activity WorkflowDefinition { get; private set; }

        public IDictionary<string, object> Inputs { get; private set; }

        public WorkflowInstanceExtensionManager Extensions { get; private set; }

        public Action<WorkflowApplicationCompletedEventArgs> Completed { get; set; }

        public Action<WorkflowApplicationAbortedEventArgs> Aborted { get; set; }

        public Func<WorkflowApplicationUnhandledExceptionEventArgs, UnhandledExceptionAction> OnUnhandledException { get; set; }

        public Action<WorkflowApplicationIdleEventArgs> Idle { get; set; }

        public Action<WorkflowApplicationEventArgs> Unloaded { get; set; }

        public Func<WorkflowApplicationIdleEventArgs, PersistableIdleAction> PersistableIdle { get; set; }

        public void Run()
        {
            throw new NotSupportedException("The workflow runtime is not part of this stand-in yet.");
        }
    }

    public class WorkflowApplicationEventArgs : EventArgs
    {
        private readonly IEnumerable<object> extensions;

        internal WorkflowApplicationEventArgs(IEnumerable<object> extensions)
        {
            this.extensions = extensions;
        }

        public IEnumerable<T> GetInstanceExtensions<T>() where T : class
        {
            return this.extensions.OfType<T>();
        }
    }

    public class WorkflowApplicationCompletedEventArgs : WorkflowApplicationEventArgs
    {
        internal WorkflowApplicationCompletedEventArgs(IEnumerable<object> extensions) : base(extensions)
        {
        }
    }

    public class WorkflowApplicationIdleEventArgs : WorkflowApplicationEventArgs
    {
        internal WorkflowApplicationIdleEventArgs(IEnumerable<object> extensions) : base(extensions)
        {
        }
    }

    public class WorkflowApplicationAbortedEventArgs : WorkflowApplicationEventArgs
    {
        internal WorkflowApplicationAbortedEventArgs(IEnumerable<object> extensions, Exception reason) : base(extensions)
        {
            this.Reason = reason;
        }

        public Exception Reason { get; private set; }
    }

    public class WorkflowApplicationUnhandledExceptionEventArgs : WorkflowApplicationEventArgs
    {
        internal WorkflowApplicationUnhandledExceptionEventArgs(IEnumerable<object> extensions, Exception exception, Activity source) : base(extensions)
        {
            this.UnhandledException = exception;
            this.ExceptionSource = source;
        }

        public Exception UnhandledException { get; private set; }

        public Activity ExceptionSource { get; private set; }
    }
}

namespace System.Activities.Hosting
{
    public class WorkflowInstanceExtensionManager
    {
        private readonly List<Func<object>> providers = new List<Func<object>>();

        public void Add<T>(Func<T> extensionCreationFunction) where T : class
        {
            this.providers.Add(() => extensionCreationFunction());
        }

        internal IEnumerable<object> Create()
        {
            return this.providers.Select(provider => provider());
        }
    }
}

namespace System.Activities.Tracking
{
    public abstract class TrackingRecord
    {
    }

    public class WorkflowInstanceRecord : TrackingRecord
    {
        public string State { get; set; }
    }

    public class ActivityInfo
    {
        public string Name { get; set; }
    }

    public class ActivityStateRecord : TrackingRecord
    {
        public ActivityStateRecord()
        {
            this.Arguments = new Dictionary<string, object>();
            this.Variables = new Dictionary<string, object>();
        }

        public ActivityInfo Activity { get; set; }

        public string State { get; set; }

        public IDictionary<string, object> Arguments { get; set; }

        public IDictionary<string, object> Variables { get; set; }
    }

    public abstract class TrackingParticipant
    {
        protected internal abstract void Track(TrackingRecord record, TimeSpan timeout);
    }
}
