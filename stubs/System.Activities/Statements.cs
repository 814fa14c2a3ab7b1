// Stand-in for the statements of System.Activities that the workflows' XAML names. See Activities.cs.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Markup;

namespace System.Activities.Statements
{
    /// <summary>Opens a scope holding the variables; their defaults are then evaluated in it, in order.</summary>
    internal static class Scopes
    {
        internal static LocationEnvironment Open(ActivityContext context, IEnumerable<Variable> variables)
        {
            var scope = new LocationEnvironment(context.Environment, null);
            foreach (Variable variable in variables)
            {
                scope.Add(variable, Location.Create(variable.Type));
            }

            foreach (Variable variable in variables.Where(variable => variable.DefaultActivity != null))
            {
                scope.Find(variable).Value = variable.DefaultActivity.Evaluate(context.Instance, scope);
            }

            context.Scope = scope;
            return scope;
        }

        internal static bool Test(WorkflowInstance instance, LocationEnvironment scope, Activity<bool> condition)
        {
            return condition != null && (bool)condition.Evaluate(instance, scope);
        }
    }

    [ContentProperty("Activities")]
    public sealed class Sequence : Activity
    {
        public Sequence()
        {
            this.Activities = new Collection<Activity>();
            this.Variables = new Collection<Variable>();
        }

        public Collection<Activity> Activities { get; private set; }

        public Collection<Variable> Variables { get; private set; }

        internal override void InternalExecute(ActivityContext context)
        {
            LocationEnvironment scope = Scopes.Open(context, this.Variables);
            foreach (Activity activity in this.Activities)
            {
                context.Instance.Execute(activity, scope);
            }
        }
    }

    public sealed class If : Activity
    {
        public InArgument<bool> Condition { get; set; }

        public Activity Then { get; set; }

        public Activity Else { get; set; }

        internal override void InternalExecute(ActivityContext context)
        {
            Activity branch = context.GetValue(this.Condition) ? this.Then : this.Else;
            if (branch != null)
            {
                context.Instance.Execute(branch, context.Environment);
            }
        }
    }

    [ContentProperty("Body")]
    public sealed class ForEach<T> : Activity
    {
        [RequiredArgument]
        public InArgument<IEnumerable<T>> Values { get; set; }

        public ActivityAction<T> Body { get; set; }

        internal override void InternalExecute(ActivityContext context)
        {
            IEnumerable<T> values = context.GetValue(this.Values);
            if (values == null)
            {
                throw new InvalidOperationException(string.Format("ForEach '{0}': Values is null.", this.DisplayName));
            }

            foreach (T value in values)
            {
                if (this.Body != null)
                {
                    this.Body.Invoke(context.Instance, context.Environment, value);
                }
            }
        }
    }

    /// <summary>Sets the location To names to the value of Value.</summary>
    public sealed class Assign : Activity
    {
        [RequiredArgument]
        public OutArgument To { get; set; }

        [RequiredArgument]
        public InArgument Value { get; set; }

        internal override void InternalExecute(ActivityContext context)
        {
            context.SetValue(this.To, context.GetValue(this.Value));
        }
    }

    public sealed class AddToCollection<T> : CodeActivity
    {
        [RequiredArgument]
        public InArgument<ICollection<T>> Collection { get; set; }

        [RequiredArgument]
        public InArgument<T> Item { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            context.GetValue(this.Collection).Add(context.GetValue(this.Item));
        }
    }

    /// <summary>
    /// Calls the public method MethodName on TargetObject (or the static one of TargetType) with the
    /// Parameters' values, chosen by their count and types; Result takes its return value.
    /// </summary>
    [ContentProperty("Parameters")]
    public sealed class InvokeMethod : Activity
    {
        public InvokeMethod()
        {
            this.Parameters = new Collection<Argument>();
            this.GenericTypeArguments = new Collection<Type>();
        }

        public string MethodName { get; set; }

        public Type TargetType { get; set; }

        public InArgument TargetObject { get; set; }

        public OutArgument Result { get; set; }

        public bool RunAsynchronously { get; set; }

        public Collection<Type> GenericTypeArguments { get; private set; }

        public Collection<Argument> Parameters { get; private set; }

        internal override IEnumerable<KeyValuePair<string, Argument>> GetArguments()
        {
            return base.GetArguments().Concat(this.Parameters.Select((parameter, index) => new KeyValuePair<string, Argument>("Parameter" + index, parameter)));
        }

        internal override void InternalExecute(ActivityContext context)
        {
            object target = this.TargetObject == null ? null : context.GetValue(this.TargetObject);
            Type type = this.TargetType ?? (target == null ? this.TargetObject?.ArgumentType : target.GetType());
            if (type == null || (target == null && this.TargetType == null))
            {
                throw new InvalidOperationException(string.Format("InvokeMethod '{0}': the target of {1} is null.", this.DisplayName, this.MethodName));
            }

            Type[] parameterTypes = this.Parameters.Select(parameter => parameter.ArgumentType).ToArray();
            MethodInfo method = type.GetMethods(BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance) | BindingFlags.FlattenHierarchy)
                .Where(candidate => candidate.Name == this.MethodName && candidate.GetGenericArguments().Length == this.GenericTypeArguments.Count)
                .Select(candidate => candidate.IsGenericMethodDefinition ? candidate.MakeGenericMethod(this.GenericTypeArguments.ToArray()) : candidate)
                .FirstOrDefault(candidate => Matches(candidate.GetParameters(), parameterTypes));
            if (method == null)
            {
                throw new InvalidOperationException(string.Format("InvokeMethod '{0}': {1} has no public method {2}({3}).", this.DisplayName, type, this.MethodName, string.Join(", ", parameterTypes.Select(parameter => parameter.Name))));
            }

            object[] values = this.Parameters.Select(parameter => context.GetValue(parameter)).ToArray();
            object result;
            try
            {
                result = method.Invoke(target, values);
            }
            catch (TargetInvocationException exception)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
                throw;
            }

            ParameterInfo[] parameters = method.GetParameters();
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].ParameterType.IsByRef)
                {
                    context.SetValue(this.Parameters[i], values[i]);
                }
            }

            if (this.Result != null)
            {
                context.SetValue(this.Result, result);
            }
        }

        private static bool Matches(ParameterInfo[] parameters, Type[] types)
        {
            return parameters.Length == types.Length
                && parameters.Select((parameter, i) => (parameter.ParameterType.IsByRef ? parameter.ParameterType.GetElementType() : parameter.ParameterType).IsAssignableFrom(types[i])).All(match => match);
        }
    }

    /// <summary>Runs the case whose key equals the value of Expression, or Default.</summary>
    [ContentProperty("Cases")]
    public sealed class Switch<T> : Activity
    {
        public Switch()
        {
            this.Cases = new Dictionary<T, Activity>();
        }

        [RequiredArgument]
        public InArgument<T> Expression { get; set; }

        public Dictionary<T, Activity> Cases { get; set; }

        public Activity Default { get; set; }

        internal override void InternalExecute(ActivityContext context)
        {
            T value = context.GetValue(this.Expression);
            Activity branch;
            if (value == null || !this.Cases.TryGetValue(value, out branch))
            {
                branch = this.Default;
            }

            if (branch != null)
            {
                context.Instance.Execute(branch, context.Environment);
            }
        }
    }

    /// <summary>Runs Body in a scope holding the variables while Condition holds, testing it first (While) or after each run (DoWhile).</summary>
    [ContentProperty("Body")]
    public abstract class Loop : Activity
    {
        private readonly bool testFirst;

        internal Loop(bool testFirst)
        {
            this.testFirst = testFirst;
            this.Variables = new Collection<Variable>();
        }

        public Collection<Variable> Variables { get; private set; }

        [RequiredArgument]
        public Activity<bool> Condition { get; set; }

        public Activity Body { get; set; }

        internal override void InternalExecute(ActivityContext context)
        {
            LocationEnvironment scope = Scopes.Open(context, this.Variables);
            while (!this.testFirst || Scopes.Test(context.Instance, scope, this.Condition))
            {
                if (this.Body != null)
                {
                    context.Instance.Execute(this.Body, scope);
                }

                if (!this.testFirst && !Scopes.Test(context.Instance, scope, this.Condition))
                {
                    break;
                }
            }
        }
    }

    public sealed class While : Loop
    {
        public While() : base(true)
        {
        }
    }

    public sealed class DoWhile : Loop
    {
        public DoWhile() : base(false)
        {
        }
    }

    /// <summary>Runs Try; an exception it throws goes to the first Catch of its type; Finally runs in any case.</summary>
    public sealed class TryCatch : Activity
    {
        public TryCatch()
        {
            this.Variables = new Collection<Variable>();
            this.Catches = new Collection<Catch>();
        }

        public Collection<Variable> Variables { get; private set; }

        public Activity Try { get; set; }

        public Collection<Catch> Catches { get; private set; }

        public Activity Finally { get; set; }

        internal override void InternalExecute(ActivityContext context)
        {
            LocationEnvironment scope = Scopes.Open(context, this.Variables);
            try
            {
                if (this.Try != null)
                {
                    try
                    {
                        context.Instance.Execute(this.Try, scope);
                    }
                    catch (Exception exception)
                    {
                        Catch handler = this.Catches.FirstOrDefault(candidate => candidate.ExceptionType.IsInstanceOfType(exception));
                        if (handler == null)
                        {
                            throw;
                        }

                        context.Instance.FaultSource = null;
                        handler.ActionDelegate?.Invoke(context.Instance, scope, exception);
                    }
                }
            }
            finally
            {
                if (this.Finally != null)
                {
                    context.Instance.Execute(this.Finally, scope);
                }
            }
        }
    }

    public abstract class Catch
    {
        internal abstract Type ExceptionType { get; }

        internal abstract ActivityDelegate ActionDelegate { get; }
    }

    [ContentProperty("Action")]
    public sealed class Catch<TException> : Catch where TException : Exception
    {
        public ActivityAction<TException> Action { get; set; }

        internal override Type ExceptionType
        {
            get { return typeof(TException); }
        }

        internal override ActivityDelegate ActionDelegate
        {
            get { return this.Action; }
        }
    }
}
