// Stand-in for System.Activities (the .NET Framework workflow runtime), which Mono does not have and no
// package serves. It holds only the types and members that Welririx.DataDistribution uses; the runtime
// that loads and runs the workflows comes later. Members are plain: they keep what is given to them;
// what needs the runtime throws NotSupportedException.
using System;
using System.Collections.Generic;

namespace System.Activities
{
    public abstract class Activity
    {
        public string DisplayName { get; set; }
    }

    public abstract class CodeActivity : Activity
    {
        protected abstract void Execute(CodeActivityContext context);

        protected virtual void CacheMetadata(CodeActivityMetadata metadata)
        {
        }
    }

    public abstract class CodeActivity<TResult> : Activity
    {
        public OutArgument<TResult> Result { get; set; }

        protected abstract TResult Execute(CodeActivityContext context);

        protected virtual void CacheMetadata(CodeActivityMetadata metadata)
        {
        }
    }

    public struct CodeActivityMetadata
    {
        private List<Validation.ValidationError> errors;

        public void AddValidationError(string validationErrorMessage)
        {
            (this.errors ?? (this.errors = new List<Validation.ValidationError>())).Add(new Validation.ValidationError(validationErrorMessage));
        }
    }

    public class ActivityContext
    {
        private readonly Dictionary<Argument, object> values = new Dictionary<Argument, object>();

        public T GetValue<T>(InArgument<T> argument)
        {
            object value;
            return this.values.TryGetValue(argument, out value) ? (T)value : default(T);
        }

        public void SetValue<T>(Argument argument, T value)
        {
            this.values[argument] = value;
        }

        public T GetExtension<T>() where T : class
        {
            throw new NotSupportedException("The workflow runtime is not part of this stand-in yet.");
        }
    }

    public class CodeActivityContext : ActivityContext
    {
    }

    public abstract class Argument
    {
    }

    public class InArgument<T> : Argument
    {
        public T Get(ActivityContext context)
        {
            return context.GetValue(this);
        }
    }

    public class OutArgument<T> : Argument
    {
        public void Set(ActivityContext context, T value)
        {
            context.SetValue(this, value);
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RequiredArgumentAttribute : Attribute
    {
    }

    public abstract class LocationReference
    {
        public string Name { get { return this.NameCore; } }

        public Type Type { get { return this.TypeCore; } }

        protected abstract string NameCore { get; }

        protected abstract Type TypeCore { get; }
    }

    public abstract class Location
    {
        public object Value { get { return this.ValueCore; } set { this.ValueCore = value; } }

        protected abstract object ValueCore { get; set; }
    }

    public class Location<T> : Location
    {
        public virtual T Value { get; set; }

        protected override object ValueCore
        {
            get { return this.Value; }
            set { this.Value = (T)value; }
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

namespace System.Activities.Statements
{
    using System.Collections.ObjectModel;

    public sealed class Sequence : Activity
    {
        public Sequence()
        {
            this.Activities = new Collection<Activity>();
        }

        public Collection<Activity> Activities { get; private set; }
    }
}

namespace System.Activities.Expressions
{
    public sealed class InvokeMethod<TResult> : Activity
    {
        public string MethodName { get; set; }
    }
}
