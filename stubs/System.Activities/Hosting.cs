// Stand-in for the workflow host and tracking types of System.Activities. See Activities.cs.
// WorkflowApplication.Run runs the workflow on a thread of its own and ends with one of the callbacks:
// Completed, or OnUnhandledException followed by Aborted (Abort) or Completed (Terminate, Cancel).
// Every tracking participant among the extensions gets the workflow's and each activity's state records.
using System.Collections.Generic;
using System.Linq;
using System.Threading;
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

    public enum ActivityInstanceState
    {
        Executing,
        Closed,
        Canceled,
        Faulted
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
            var instance = new WorkflowInstance(this.Extensions.Create().ToList());
            var thread = new Thread(() => this.RunInstance(instance), 64 * 1024 * 1024);
            thread.IsBackground = true;
            thread.Start();
        }

        private void RunInstance(WorkflowInstance instance)
        {
            Exception failure = null;
            try
            {
                instance.Track(new WorkflowInstanceRecord { State = "Started" });
                instance.Run(this.WorkflowDefinition, this.Inputs);
                instance.Track(new WorkflowInstanceRecord { State = "Completed" });
            }
            catch (Exception exception)
            {
                failure = exception;
                instance.Track(new WorkflowInstanceRecord { State = "UnhandledException" });
            }

            if (failure == null)
            {
                this.Completed?.Invoke(new WorkflowApplicationCompletedEventArgs(instance.Extensions, ActivityInstanceState.Closed, null));
                return;
            }

            UnhandledExceptionAction action = this.OnUnhandledException == null
                ? UnhandledExceptionAction.Terminate
                : this.OnUnhandledException(new WorkflowApplicationUnhandledExceptionEventArgs(instance.Extensions, failure, instance.FaultSource ?? this.WorkflowDefinition));
            if (action == UnhandledExceptionAction.Abort)
            {
                this.Aborted?.Invoke(new WorkflowApplicationAbortedEventArgs(instance.Extensions, failure));
            }
            else
            {
                this.Completed?.Invoke(new WorkflowApplicationCompletedEventArgs(instance.Extensions, ActivityInstanceState.Faulted, failure));
            }
        }
    }

    /// <summary>One run of a workflow: its extensions, and the execution of each activity.</summary>
    internal sealed class WorkflowInstance
    {
        private readonly List<TrackingParticipant> trackingParticipants;

        internal WorkflowInstance(List<object> extensions)
        {
            this.Extensions = extensions;
            this.trackingParticipants = extensions.OfType<TrackingParticipant>().ToList();
        }

        internal List<object> Extensions { get; private set; }

        /// <summary>The activity a failure started in, until a TryCatch handles it.</summary>
        internal Activity FaultSource { get; set; }

        internal void Run(Activity workflow, IDictionary<string, object> inputs)
        {
            var context = new ActivityContext(this, workflow, new LocationEnvironment(null, null));
            foreach (var argument in workflow.GetArgumentTypes())
            {
                Location location = Location.Create(argument.Value);
                object value;
                if (inputs != null && inputs.TryGetValue(argument.Key, out value))
                {
                    location.Value = value;
                }

                context.BindArgument(argument.Key, location);
            }

            workflow.EnsureMetadata();
            this.Track(new ActivityStateRecord(workflow, "Executing", context.ArgumentLocations, null));
            workflow.InternalExecute(context);
            this.Track(new ActivityStateRecord(workflow, "Closed", context.ArgumentLocations, null));
        }

        /// <summary>Binds the activity's arguments in the scope, runs it and tracks its states.</summary>
        internal void Execute(Activity activity, LocationEnvironment environment, Location result = null)
        {
            activity.EnsureMetadata();
            var context = new CodeActivityContext(this, activity, environment);
            bool tracked = activity.Tracked;
            try
            {
                context.BindArguments(result);
                if (tracked)
                {
                    this.Track(new ActivityStateRecord(activity, "Executing", null, null));
                }

                activity.InternalExecute(context);
            }
            catch (Exception)
            {
                if (this.FaultSource == null)
                {
                    this.FaultSource = activity;
                }

                if (tracked)
                {
                    this.Track(new ActivityStateRecord(activity, "Faulted", context.ArgumentLocations, context.Scope));
                }

                throw;
            }

            if (tracked)
            {
                this.Track(new ActivityStateRecord(activity, "Closed", context.ArgumentLocations, context.Scope));
            }
        }

        internal void Track(TrackingRecord record)
        {
            foreach (TrackingParticipant participant in this.trackingParticipants)
            {
                participant.Track(record, TimeSpan.FromSeconds(30));
            }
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
        internal WorkflowApplicationCompletedEventArgs(IEnumerable<object> extensions, ActivityInstanceState state, Exception terminationException) : base(extensions)
        {
            this.CompletionState = state;
            this.TerminationException = terminationException;
        }

        public ActivityInstanceState CompletionState { get; private set; }

        public Exception TerminationException { get; private set; }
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

    /// <summary>An activity's state, with the values of its arguments and variables when it closed or faulted.</summary>
    public class ActivityStateRecord : TrackingRecord
    {
        public ActivityStateRecord()
        {
            this.Arguments = new Dictionary<string, object>();
            this.Variables = new Dictionary<string, object>();
        }

        internal ActivityStateRecord(Activity activity, string state, IEnumerable<KeyValuePair<string, Location>> arguments, LocationEnvironment variables) : this()
        {
            this.Activity = new ActivityInfo { Name = activity.DisplayName };
            this.State = state;
            foreach (var argument in arguments ?? Enumerable.Empty<KeyValuePair<string, Location>>())
            {
                this.Arguments[argument.Key] = argument.Value.Value;
            }

            foreach (var variable in variables == null ? Enumerable.Empty<KeyValuePair<LocationReference, Location>>() : variables.Entries)
            {
                this.Variables[variable.Key.Name] = variable.Value.Value;
            }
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
