// Stand-in for System.Activities.XamlIntegration: the contract that the XAML build task's generated classes
// compile against (compiled expressions and their typed data contexts). See Activities.cs.
using System.Collections.Generic;
using System.Linq.Expressions;

namespace System.Activities.XamlIntegration
{
    public interface ICompiledExpressionRoot
    {
        string GetLanguage();

        bool CanExecuteExpression(string expressionText, bool isReference, IList<LocationReference> locations, out int expressionId);

        object InvokeExpression(int expressionId, IList<LocationReference> locations, ActivityContext activityContext);

        object InvokeExpression(int expressionId, IList<Location> locations);

        IList<string> GetRequiredLocations(int expressionId);

        Expression GetExpressionTreeForExpression(int expressionId, IList<LocationReference> locationReferences);
    }

    public abstract class CompiledDataContext
    {
        private readonly IList<Location> locations;
        private readonly IList<LocationReference> locationReferences;

        protected CompiledDataContext(IList<LocationReference> locationReferences, ActivityContext activityContext)
        {
            this.locationReferences = locationReferences;
        }

        protected CompiledDataContext(IList<Location> locations)
        {
            this.locations = locations;
        }

        protected CompiledDataContext(IList<LocationReference> locationReferences)
        {
            this.locationReferences = locationReferences;
        }

        protected object GetVariableValue(int index)
        {
            return this.locations[index].Value;
        }

        protected void SetVariableValue(int index, object value)
        {
            this.locations[index].Value = value;
        }

        protected virtual void GetValueTypeValues()
        {
        }

        protected virtual void SetValueTypeValues()
        {
        }

        protected Expression RewriteExpressionTree(Expression originalExpression)
        {
            return originalExpression;
        }

        public Location<T> GetLocation<T>(Func<T> getMethod, Action<T> setMethod, int expressionId, Activity compiledRootActivity, ActivityContext activityContext)
        {
            return new CompiledLocation<T>(getMethod, setMethod);
        }

        public Location<T> GetLocation<T>(Func<T> getMethod, Action<T> setMethod)
        {
            return new CompiledLocation<T>(getMethod, setMethod);
        }

        protected static object GetDataContextActivities(Activity compiledRoot, bool forImplementation)
        {
            return compiledRoot;
        }

        protected static CompiledDataContext[] GetCompiledDataContextCache(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
        {
            return new CompiledDataContext[compiledDataContextCount];
        }

        private class CompiledLocation<T> : Location<T>
        {
            private readonly Func<T> getMethod;
            private readonly Action<T> setMethod;

            public CompiledLocation(Func<T> getMethod, Action<T> setMethod)
            {
                this.getMethod = getMethod;
                this.setMethod = setMethod;
            }

            public override T Value
            {
                get { return this.getMethod(); }
                set { this.setMethod(value); }
            }
        }
    }

    public static class ActivityXamlServices
    {
        public static void InitializeComponent(Type componentType, object componentInstance)
        {
        }
    }
}
