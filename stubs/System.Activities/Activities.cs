// Stand-in for System.Activities (the .NET Framework workflow runtime), which Mono does not have and no
// package serves. It holds only the types and members that Welririx.DataDistribution and its workflows use,
// and runs their activity trees itself: one workflow at a time, each activity executed in turn on the
// workflow's thread (no bookmarks, persistence or parallel branches, which the workflows do not use).
// Arguments, variables and delegate arguments live in locations; a scope (the arguments of a workflow class,
// the variables of a Sequence, the argument of a ForEach body) is a LocationEnvironment. C# expressions are run by
// the workflow class's own compiled expressions (XamlIntegration.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/netfx/2009/xaml/activities", "System.Activities")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/netfx/2009/xaml/activities", "System.Activities.Statements")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/netfx/2009/xaml/activities", "System.Activities.Expressions")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/netfx/2009/xaml/activities", "System.Activities.Validation")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/netfx/2009/xaml/activities", "System.Activities.XamlIntegration")]

namespace System.Activities
{
    /// <summary>
    /// An activity. A workflow class (one with a XAML of its own) runs its Implementation, the XAML root's
    /// content, in a scope holding its own arguments.
    /// </summary>
    [ContentProperty("Implementation")]
    public abstract class Activity
    {
        private string displayName;
        private bool metadataCached;

        public string DisplayName
        {
            get { return this.displayName ?? (this.displayName = NameOf(this.GetType())); }
            set { this.displayName = value; }
        }

        public Activity Implementation { get; set; }

        internal static string NameOf(Type type)
        {
            if (!type.IsGenericType)
            {
                return type.Name;
            }

            return type.Name.Substring(0, type.Name.IndexOf('`')) + "<" + string.Join(",", type.GetGenericArguments().Select(NameOf)) + ">";
        }

        /// <summary>The arguments of this activity: its public argument properties, then any it adds.</summary>
        internal virtual IEnumerable<KeyValuePair<string, Argument>> GetArguments()
        {
            return this.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(property => typeof(Argument).IsAssignableFrom(property.PropertyType) && property.GetIndexParameters().Length == 0)
                .Select(property => new KeyValuePair<string, Argument>(property.Name, (Argument)property.GetValue(this, null)));
        }

        /// <summary>The argument properties with their element types, unset ones included (a workflow class's scope).</summary>
        internal IEnumerable<KeyValuePair<string, Type>> GetArgumentTypes()
        {
            var properties = this.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(property => typeof(Argument).IsAssignableFrom(property.PropertyType) && property.PropertyType.IsGenericType)
                .ToList();
            string[] order = XamlIntegration.ActivityXamlServices.MemberOrder(this.GetType());
            if (order != null)
            {
                properties = properties.OrderBy(property => Array.IndexOf(order, property.Name) < 0 ? int.MaxValue : Array.IndexOf(order, property.Name)).ToList();
            }

            return properties.Select(property => new KeyValuePair<string, Type>(property.Name, property.PropertyType.GetGenericArguments()[0]));
        }

        internal void EnsureMetadata()
        {
            if (this.metadataCached)
            {
                return;
            }

            var errors = new List<string>();
            this.CacheMetadataCore(errors);
            if (errors.Count > 0)
            {
                throw new InvalidWorkflowException(string.Format("The activity '{0}' is not valid: {1}", this.DisplayName, string.Join(" ", errors)));
            }

            this.metadataCached = true;
        }

        internal virtual void CacheMetadataCore(List<string> errors)
        {
        }

        /// <summary>Whether the activity's states go to the tracking participants (expressions' do not).</summary>
        internal virtual bool Tracked
        {
            get { return true; }
        }

        /// <summary>Runs the activity once its arguments are bound in the context.</summary>
        internal virtual void InternalExecute(ActivityContext context)
        {
            if (this.Implementation == null)
            {
                return;
            }

            var scope = new LocationEnvironment(null, this);
            foreach (var argument in this.GetArgumentTypes())
            {
                Location location = context.FindArgumentLocation(argument.Key) ?? Location.Create(argument.Value);
                scope.Add(new RuntimeArgument(argument.Key, argument.Value), location);
            }

            context.Instance.Execute(this.Implementation, scope);
        }
    }

    public class InvalidWorkflowException : Exception
    {
        public InvalidWorkflowException(string message) : base(message)
        {
        }
    }

    /// <summary>An activity that gives a value: an expression, or an activity with a Result.</summary>
    public abstract class ActivityWithResult : Activity
    {
        internal abstract Type ResultType { get; }

        /// <summary>Runs the activity in the scope and answers its result.</summary>
        internal virtual object Evaluate(WorkflowInstance instance, LocationEnvironment environment)
        {
            Location result = Location.Create(this.ResultType);
            instance.Execute(this, environment, result);
            return result.Value;
        }
    }

    public abstract class Activity<TResult> : ActivityWithResult
    {
        public OutArgument<TResult> Result { get; set; }

        internal override Type ResultType
        {
            get { return typeof(TResult); }
        }
    }

    public abstract class CodeActivity : Activity
    {
        protected abstract void Execute(CodeActivityContext context);

        protected virtual void CacheMetadata(CodeActivityMetadata metadata)
        {
        }

        internal override void CacheMetadataCore(List<string> errors)
        {
            this.CacheMetadata(new CodeActivityMetadata(errors));
        }

        internal override void InternalExecute(ActivityContext context)
        {
            this.Execute((CodeActivityContext)context);
        }
    }

    public abstract class CodeActivity<TResult> : Activity<TResult>
    {
        protected abstract TResult Execute(CodeActivityContext context);

        protected virtual void CacheMetadata(CodeActivityMetadata metadata)
        {
        }

        internal override void CacheMetadataCore(List<string> errors)
        {
            this.CacheMetadata(new CodeActivityMetadata(errors));
        }

        internal override void InternalExecute(ActivityContext context)
        {
            context.SetResult(this.Execute((CodeActivityContext)context));
        }
    }

    public struct CodeActivityMetadata
    {
        private readonly List<string> errors;

        internal CodeActivityMetadata(List<string> errors)
        {
            this.errors = errors;
        }

        public void AddValidationError(string validationErrorMessage)
        {
            this.errors.Add(validationErrorMessage);
        }
    }

    /// <summary>
    /// The context of one activity's execution: the scope it runs in and the locations of its arguments.
    /// </summary>
    public class ActivityContext
    {
        private readonly Dictionary<Argument, Location> arguments = new Dictionary<Argument, Location>();
        private readonly Dictionary<string, Location> argumentsByName = new Dictionary<string, Location>();
        private Location result;

        internal ActivityContext(WorkflowInstance instance, Activity activity, LocationEnvironment environment)
        {
            this.Instance = instance;
            this.Activity = activity;
            this.Environment = environment;
        }

        internal WorkflowInstance Instance { get; private set; }

        internal Activity Activity { get; private set; }

        internal LocationEnvironment Environment { get; private set; }

        /// <summary>The scope the activity opened for its variables, if any (for the tracking records).</summary>
        internal LocationEnvironment Scope { get; set; }

        internal IEnumerable<KeyValuePair<string, Location>> ArgumentLocations
        {
            get { return this.argumentsByName; }
        }

        public T GetValue<T>(InArgument<T> argument)
        {
            return (T)this.GetValue((Argument)argument);
        }

        public T GetValue<T>(OutArgument<T> argument)
        {
            return (T)this.GetValue((Argument)argument);
        }

        public object GetValue(Argument argument)
        {
            Location location;
            if (argument != null && this.arguments.TryGetValue(argument, out location))
            {
                return location.Value;
            }

            return argument == null ? null : Location.Create(argument.ArgumentType).Value;
        }

        public void SetValue<T>(OutArgument<T> argument, T value)
        {
            this.SetValue((Argument)argument, value);
        }

        public void SetValue(Argument argument, object value)
        {
            Location location;
            if (argument != null && this.arguments.TryGetValue(argument, out location))
            {
                location.Value = value;
            }
        }

        public T GetExtension<T>() where T : class
        {
            return this.Instance.Extensions.OfType<T>().FirstOrDefault();
        }

        /// <summary>Binds the activity's arguments: in-arguments are evaluated, out-arguments resolved to their locations.</summary>
        internal void BindArguments(Location resultOverride)
        {
            foreach (var entry in this.Activity.GetArguments())
            {
                Argument argument = entry.Value;
                Location location;
                if (entry.Key == "Result" && resultOverride != null && this.Activity is ActivityWithResult)
                {
                    location = resultOverride;
                }
                else if (argument == null)
                {
                    continue;
                }
                else
                {
                    location = argument.Bind(this.Instance, this.Environment);
                }

                if (argument != null)
                {
                    this.arguments[argument] = location;
                }

                if (entry.Key == "Result")
                {
                    this.result = location;
                }

                this.argumentsByName[entry.Key] = location;
            }
        }

        internal void BindArgument(string name, Location location)
        {
            this.argumentsByName[name] = location;
        }

        internal Location FindArgumentLocation(string name)
        {
            Location location;
            return this.argumentsByName.TryGetValue(name, out location) ? location : null;
        }

        internal void SetResult(object value)
        {
            if (this.result != null)
            {
                this.result.Value = value;
            }
        }

        /// <summary>The location a reference names in this context's scope (used by the compiled data contexts).</summary>
        internal Location GetLocation(LocationReference reference)
        {
            return this.Environment.Find(reference);
        }
    }

    public class CodeActivityContext : ActivityContext
    {
        internal CodeActivityContext(WorkflowInstance instance, Activity activity, LocationEnvironment environment) : base(instance, activity, environment)
        {
        }
    }

    public enum ArgumentDirection
    {
        In,
        Out,
        InOut
    }

    /// <summary>An argument: the expression it is bound to, if any, and the direction of its value.</summary>
    public abstract class Argument
    {
        internal abstract Type ArgumentType { get; }

        internal abstract ArgumentDirection Direction { get; }

        internal abstract ActivityWithResult ExpressionActivity { get; }

        /// <summary>The location the activity reads or writes: a new one holding the value for an in-argument,
        /// the referenced one for an out-argument.</summary>
        internal Location Bind(WorkflowInstance instance, LocationEnvironment environment)
        {
            ActivityWithResult expression = this.ExpressionActivity;
            if (this.Direction == ArgumentDirection.In)
            {
                Location location = Location.Create(this.ArgumentType);
                if (expression != null)
                {
                    location.Value = expression.Evaluate(instance, environment);
                }

                return location;
            }

            return expression == null ? Location.Create(this.ArgumentType) : (Location)expression.Evaluate(instance, environment);
        }
    }

    public abstract class InArgument : Argument
    {
        internal override ArgumentDirection Direction
        {
            get { return ArgumentDirection.In; }
        }
    }

    public abstract class OutArgument : Argument
    {
        internal override ArgumentDirection Direction
        {
            get { return ArgumentDirection.Out; }
        }
    }

    [ContentProperty("Expression")]
    public sealed class InArgument<T> : InArgument
    {
        public InArgument()
        {
        }

        public InArgument(Activity<T> expression)
        {
            this.Expression = expression;
        }

        public Activity<T> Expression { get; set; }

        internal override Type ArgumentType
        {
            get { return typeof(T); }
        }

        internal override ActivityWithResult ExpressionActivity
        {
            get { return this.Expression; }
        }

        public T Get(ActivityContext context)
        {
            return context.GetValue(this);
        }
    }

    [ContentProperty("Expression")]
    public sealed class OutArgument<T> : OutArgument
    {
        public OutArgument()
        {
        }

        public OutArgument(Activity<Location<T>> expression)
        {
            this.Expression = expression;
        }

        public Activity<Location<T>> Expression { get; set; }

        internal override Type ArgumentType
        {
            get { return typeof(T); }
        }

        internal override ActivityWithResult ExpressionActivity
        {
            get { return this.Expression; }
        }

        public T Get(ActivityContext context)
        {
            return context.GetValue(this);
        }

        public void Set(ActivityContext context, T value)
        {
            context.SetValue(this, value);
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RequiredArgumentAttribute : Attribute
    {
    }

    /// <summary>A named, typed place a value lives in: an argument, a variable or a delegate argument.</summary>
    public abstract class LocationReference
    {
        public string Name { get { return this.NameCore; } }

        public Type Type { get { return this.TypeCore; } }

        protected abstract string NameCore { get; }

        protected abstract Type TypeCore { get; }
    }

    /// <summary>A workflow class's argument as its implementation sees it.</summary>
    public sealed class RuntimeArgument : LocationReference
    {
        private readonly string name;
        private readonly Type type;

        internal RuntimeArgument(string name, Type type)
        {
            this.name = name;
            this.type = type;
        }

        protected override string NameCore
        {
            get { return this.name; }
        }

        protected override Type TypeCore
        {
            get { return this.type; }
        }
    }

    public abstract class Variable : LocationReference
    {
        public new string Name { get; set; }

        protected override string NameCore
        {
            get { return this.Name; }
        }

        internal abstract ActivityWithResult DefaultActivity { get; }
    }

    public sealed class Variable<T> : Variable
    {
        public Variable()
        {
        }

        public Variable(string name)
        {
            this.Name = name;
        }

        public Activity<T> Default { get; set; }

        protected override Type TypeCore
        {
            get { return typeof(T); }
        }

        internal override ActivityWithResult DefaultActivity
        {
            get { return this.Default; }
        }
    }

    public abstract class DelegateArgument : LocationReference
    {
        public new string Name { get; set; }

        protected override string NameCore
        {
            get { return this.Name; }
        }
    }

    public sealed class DelegateInArgument<T> : DelegateArgument
    {
        public DelegateInArgument()
        {
        }

        public DelegateInArgument(string name)
        {
            this.Name = name;
        }

        protected override Type TypeCore
        {
            get { return typeof(T); }
        }
    }

    public abstract class ActivityDelegate
    {
        public string DisplayName { get; set; }

        public Activity Handler { get; set; }

        internal abstract DelegateArgument DelegateArgument { get; }

        /// <summary>Runs the handler in a scope holding the delegate argument's value.</summary>
        internal void Invoke(WorkflowInstance instance, LocationEnvironment environment, object value)
        {
            if (this.Handler == null)
            {
                return;
            }

            var scope = new LocationEnvironment(environment, null);
            if (this.DelegateArgument != null)
            {
                Location location = Location.Create(this.DelegateArgument.Type);
                location.Value = value;
                scope.Add(this.DelegateArgument, location);
            }

            instance.Execute(this.Handler, scope);
        }
    }

    [ContentProperty("Handler")]
    public sealed class ActivityAction<T> : ActivityDelegate
    {
        public DelegateInArgument<T> Argument { get; set; }

        internal override DelegateArgument DelegateArgument
        {
            get { return this.Argument; }
        }
    }

    public abstract class Location
    {
        public object Value { get { return this.ValueCore; } set { this.ValueCore = value; } }

        protected abstract object ValueCore { get; set; }

        internal static Location Create(Type type)
        {
            return (Location)Activator.CreateInstance(typeof(Location<>).MakeGenericType(type));
        }
    }

    public class Location<T> : Location
    {
        public virtual new T Value { get; set; }

        protected override object ValueCore
        {
            get { return this.Value; }
            set { this.Value = value == null ? default(T) : (T)value; }
        }
    }

    /// <summary>
    /// One scope of a running workflow: its location references in order, with their locations. The scope of
    /// a workflow class's arguments has no parent and names that class, whose compiled expressions serve the
    /// expressions inside it.
    /// </summary>
    internal sealed class LocationEnvironment
    {
        private readonly List<KeyValuePair<LocationReference, Location>> entries = new List<KeyValuePair<LocationReference, Location>>();

        internal LocationEnvironment(LocationEnvironment parent, Activity root)
        {
            this.Parent = parent;
            this.Root = root ?? (parent == null ? null : parent.Root);
        }

        internal LocationEnvironment Parent { get; private set; }

        internal Activity Root { get; private set; }

        internal void Add(LocationReference reference, Location location)
        {
            this.entries.Add(new KeyValuePair<LocationReference, Location>(reference, location));
        }

        internal Location Find(LocationReference reference)
        {
            for (LocationEnvironment scope = this; scope != null; scope = scope.Parent)
            {
                foreach (var entry in scope.entries)
                {
                    if (entry.Key == reference)
                    {
                        return entry.Value;
                    }
                }
            }

            throw new InvalidOperationException(string.Format("The location '{0}' is not in scope.", reference.Name));
        }

        /// <summary>Every reference in scope, the outermost scope first, as the compiled data contexts expect them.</summary>
        internal List<LocationReference> References()
        {
            List<LocationReference> references = this.Parent == null ? new List<LocationReference>() : this.Parent.References();
            references.AddRange(this.entries.Select(entry => entry.Key));
            return references;
        }

        internal IEnumerable<KeyValuePair<LocationReference, Location>> Entries
        {
            get { return this.entries; }
        }
    }
}

namespace System.Activities.Validation
{
    public class ValidationError
    {
        public ValidationError(string message)
        {
            this.Message = message;
        }

        public string Message { get; private set; }
    }
}
