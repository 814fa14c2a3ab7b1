namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.Runtime;
    using System.Collections.Generic;
    using System.Windows.Markup;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
public partial class SqlGenerationWorkflow
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    [System.ComponentModel.Browsable(false)]
    private partial class SqlGenerationWorkflow_TypedDataContext47 : SqlGenerationWorkflow_TypedDataContext46
    {
        private int locationsOffset;

        private static int expectedLocationsCount;

        public SqlGenerationWorkflow_TypedDataContext47(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                base(locations, activityContext, false)
        {
            if (computelocationsOffset)
            {
                this.SetLocationsOffset(locations.Count - expectedLocationsCount);
            }
        }

        public SqlGenerationWorkflow_TypedDataContext47(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                base(locations, false)
        {
            if (computelocationsOffset)
            {
                this.SetLocationsOffset(locations.Count - expectedLocationsCount);
            }
        }

        public SqlGenerationWorkflow_TypedDataContext47(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                base(locationReferences)
        {
        }

        protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column indexColumn
        {
            get
            {
                return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)(this.GetVariableValue(11 + this.locationsOffset)));
            }
            set
            {
                this.SetVariableValue(11 + this.locationsOffset, value);
            }
        }

        internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
        {
            return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    [System.ComponentModel.Browsable(false)]
    private class SqlGenerationWorkflow_TypedDataContext46 : SqlGenerationWorkflow_TypedDataContext45
    {
        private int locationsOffset;

        private static int expectedLocationsCount;

        public SqlGenerationWorkflow_TypedDataContext46(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                base(locations, activityContext, false)
        {
            if (computelocationsOffset)
            {
                this.SetLocationsOffset(locations.Count - expectedLocationsCount);
            }
        }

        public SqlGenerationWorkflow_TypedDataContext46(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                base(locations, false)
        {
            if (computelocationsOffset)
            {
                this.SetLocationsOffset(locations.Count - expectedLocationsCount);
            }
        }

        public SqlGenerationWorkflow_TypedDataContext46(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                base(locationReferences)
        {
        }

        protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> indexColumns
        {
            get
            {
                return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>)(this.GetVariableValue(9 + this.locationsOffset)));
            }
            set
            {
                this.SetVariableValue(9 + this.locationsOffset, value);
            }
        }

        protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> temporarilyDroppedConstraintsOrIndices
        {
            get
            {
                return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue(10 + this.locationsOffset)));
            }
            set
            {
                this.SetVariableValue(10 + this.locationsOffset, value);
            }
        }

        internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
        {
            return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
        }

        public virtual void SetLocationsOffset(int locationsOffsetValue)
        {
            this.locationsOffset = locationsOffsetValue;
            base.SetLocationsOffset(this.locationsOffset);
        }

        internal System.Linq.Expressions.Expression __Expr248GetTree()
        {
            System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> parameter_request = () => this.temporarilyDroppedConstraintsOrIndices;
            return this.RewriteExpressionTree(parameter_request);
        }

        [System.Diagnostics.DebuggerHidden()]
        public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr248Get()
        {
            return this.temporarilyDroppedConstraintsOrIndices;
        }

        public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr248Get()
        {
            this.GetValueTypeValues();
            return this.__Expr248Get();
        }

        [System.Diagnostics.DebuggerHidden()]
        public void __Expr248Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
        {
            this.temporarilyDroppedConstraintsOrIndices = value;
        }

        public void ValueType___Expr248Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
        {
            this.GetValueTypeValues();
            this.__Expr248Set(value);
            this.SetValueTypeValues();
        }

        internal System.Linq.Expressions.Expression __Expr250GetTree()
        {
            System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>> parameter_request = () => this.indexColumns;
            return this.RewriteExpressionTree(parameter_request);
        }

        [System.Diagnostics.DebuggerHidden()]
        public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> __Expr250Get()
        {
            return this.indexColumns;
        }

        public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> ValueType___Expr250Get()
        {
            this.GetValueTypeValues();
            return this.__Expr250Get();
        }

        [System.Diagnostics.DebuggerHidden()]
        public void __Expr250Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> value)
        {
            this.indexColumns = value;
        }

        public void ValueType___Expr250Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> value)
        {
            this.GetValueTypeValues();
            this.__Expr250Set(value);
            this.SetValueTypeValues();
        }

        public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
        {
            if (((validateLocationCount && (locationReferences.Count < 11)) == true))
            {
                return false;
            }
            if (validateLocationCount)
            {
                offset = (locationReferences.Count - 11);
            }
            expectedLocationsCount = 11;
            if (((locationReferences[(offset + 9)].Name != "indexColumns") || (locationReferences[(offset + 9)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>))))
            {
                return false;
            }
            if (((locationReferences[(offset + 10)].Name != "temporarilyDroppedConstraintsOrIndices") || (locationReferences[(offset + 10)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
            {
                return false;
            }
            return SqlGenerationWorkflow_TypedDataContext45.Validate(locationReferences, false, offset);
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    [System.ComponentModel.Browsable(false)]
    private class SqlGenerationWorkflow_TypedDataContext46_ForReadOnly : SqlGenerationWorkflow_TypedDataContext45_ForReadOnly
    {
        private int locationsOffset;

        private static int expectedLocationsCount;

        public SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                base(locations, activityContext, false)
        {
            if (computelocationsOffset)
            {
                this.SetLocationsOffset(locations.Count - expectedLocationsCount);
            }
        }

        public SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                base(locations, false)
        {
            if (computelocationsOffset)
            {
                this.SetLocationsOffset(locations.Count - expectedLocationsCount);
            }
        }

        public SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                base(locationReferences)
        {
        }

        protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> indexColumns
        {
            get
            {
                return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>)(this.GetVariableValue(9 + this.locationsOffset)));
            }
        }

        protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> temporarilyDroppedConstraintsOrIndices
        {
            get
            {
                return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue(10 + this.locationsOffset)));
            }
        }

        internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
        {
            return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
        }

        public virtual void SetLocationsOffset(int locationsOffsetValue)
        {
            this.locationsOffset = locationsOffsetValue;
            base.SetLocationsOffset(this.locationsOffset);
        }

        internal System.Linq.Expressions.Expression __Expr247GetTree()
        {
            System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> parameter_request = System.Linq.Expressions.Expression.Lambda<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>>(System.Linq.Expressions.Expression.New(typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>).GetConstructor(new System.Type[] {
                        }), new System.Linq.Expressions.Expression[0]), new System.Linq.Expressions.ParameterExpression[0]);
            return this.RewriteExpressionTree(parameter_request);
        }

        [System.Diagnostics.DebuggerHidden()]
        public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr247Get()
        {
            return new System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>();
        }

        public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr247Get()
        {
            this.GetValueTypeValues();
            return this.__Expr247Get();
        }

        [System.Diagnostics.DebuggerHidden()]
        public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> __Expr249Get()
        {
            return new System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>(System.Linq.Enumerable.Select(this.index.LocalColumns, (System.Collections.Generic.KeyValuePair<int, LocalColumnReference> lcr) =>
            {
                return lcr.Value.Column;
            }));
        }

        public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> ValueType___Expr249Get()
        {
            this.GetValueTypeValues();
            return this.__Expr249Get();
        }

        internal System.Linq.Expressions.Expression __Expr251GetTree()
        {
            System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>> parameter_request = () => this.indexColumns;
            return this.RewriteExpressionTree(parameter_request);
        }

        [System.Diagnostics.DebuggerHidden()]
        public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> __Expr251Get()
        {
            return this.indexColumns;
        }

        public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> ValueType___Expr251Get()
        {
            this.GetValueTypeValues();
            return this.__Expr251Get();
        }

        internal System.Linq.Expressions.Expression __Expr277GetTree()
        {
            System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation>> parameter_request = () => this.Schema;
            return this.RewriteExpressionTree(parameter_request);
        }

        [System.Diagnostics.DebuggerHidden()]
        public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation __Expr277Get()
        {
            return this.Schema;
        }

        public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation ValueType___Expr277Get()
        {
            this.GetValueTypeValues();
            return this.__Expr277Get();
        }

        internal System.Linq.Expressions.Expression __Expr278GetTree()
        {
            System.Linq.Expressions.Expression<System.Func<ColumnCollection>> parameter_request = () => this.updatedColumnsSql;
            return this.RewriteExpressionTree(parameter_request);
        }

        [System.Diagnostics.DebuggerHidden()]
        public ColumnCollection __Expr278Get()
        {
            return this.updatedColumnsSql;
        }

        public ColumnCollection ValueType___Expr278Get()
        {
            this.GetValueTypeValues();
            return this.__Expr278Get();
        }

        internal System.Linq.Expressions.Expression __Expr279GetTree()
        {
            System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> parameter_request = () => this.index.Parent;
            return this.RewriteExpressionTree(parameter_request);
        }

        [System.Diagnostics.DebuggerHidden()]
        public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr279Get()
        {
            return this.index.Parent;
        }

        public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr279Get()
        {
            this.GetValueTypeValues();
            return this.__Expr279Get();
        }

        internal System.Linq.Expressions.Expression __Expr280GetTree()
        {
            System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index>> parameter_request = () => this.index;
            return this.RewriteExpressionTree(parameter_request);
        }

        [System.Diagnostics.DebuggerHidden()]
        public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index __Expr280Get()
        {
            return this.index;
        }

        public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index ValueType___Expr280Get()
        {
            this.GetValueTypeValues();
            return this.__Expr280Get();
        }

        public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
        {
            if (((validateLocationCount && (locationReferences.Count < 11)) == true))
            {
                return false;
            }
            if (validateLocationCount)
            {
                offset = (locationReferences.Count - 11);
            }
            expectedLocationsCount = 11;
            if (((locationReferences[(offset + 9)].Name != "indexColumns") || (locationReferences[(offset + 9)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>))))
            {
                return false;
            }
            if (((locationReferences[(offset + 10)].Name != "temporarilyDroppedConstraintsOrIndices") || (locationReferences[(offset + 10)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
            {
                return false;
            }
            return SqlGenerationWorkflow_TypedDataContext45_ForReadOnly.Validate(locationReferences, false, offset);
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    [System.ComponentModel.Browsable(false)]
    private class SqlGenerationWorkflow_TypedDataContext45 : SqlGenerationWorkflow_TypedDataContext44
    {
        private int locationsOffset;

        private static int expectedLocationsCount;

        public SqlGenerationWorkflow_TypedDataContext45(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                base(locations, activityContext, false)
        {
            if (computelocationsOffset)
            {
                this.SetLocationsOffset(locations.Count - expectedLocationsCount);
            }
        }

        public SqlGenerationWorkflow_TypedDataContext45(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                base(locations, false)
        {
            if (computelocationsOffset)
            {
                this.SetLocationsOffset(locations.Count - expectedLocationsCount);
            }
        }

        public SqlGenerationWorkflow_TypedDataContext45(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                base(locationReferences)
        {
        }

        protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index index
        {
            get
            {
                return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index)(this.GetVariableValue(8 + this.locationsOffset)));
            }
            set
            {
                this.SetVariableValue(8 + this.locationsOffset, value);
            }
        }

        internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
        {
            return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
        }

        public virtual void SetLocationsOffset(int locationsOffsetValue)
        {
            this.locationsOffset = locationsOffsetValue;
            base.SetLocationsOffset(this.locationsOffset);
        }

        public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
        {
            if (((validateLocationCount && (locationReferences.Count < 9)) == true))
            {
                return false;
            }
            if (validateLocationCount)
            {
                offset = (locationReferences.Count - 9);
            }
            expectedLocationsCount = 9;
            if (((locationReferences[(offset + 8)].Name != "index") || (locationReferences[(offset + 8)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index))))
            {
                return false;
            }
            return SqlGenerationWorkflow_TypedDataContext44.Validate(locationReferences, false, offset);
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    [System.ComponentModel.Browsable(false)]
    private class SqlGenerationWorkflow_TypedDataContext45_ForReadOnly : SqlGenerationWorkflow_TypedDataContext44_ForReadOnly
    {
        private int locationsOffset;

        private static int expectedLocationsCount;

        public SqlGenerationWorkflow_TypedDataContext45_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                base(locations, activityContext, false)
        {
            if (computelocationsOffset)
            {
                this.SetLocationsOffset(locations.Count - expectedLocationsCount);
            }
        }

        public SqlGenerationWorkflow_TypedDataContext45_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                base(locations, false)
        {
            if (computelocationsOffset)
            {
                this.SetLocationsOffset(locations.Count - expectedLocationsCount);
            }
        }

        public SqlGenerationWorkflow_TypedDataContext45_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                base(locationReferences)
        {
        }

        protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index index
        {
            get
            {
                return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index)(this.GetVariableValue(8 + this.locationsOffset)));
            }
        }

        internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
        {
            return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
        }

        public virtual void SetLocationsOffset(int locationsOffsetValue)
        {
            this.locationsOffset = locationsOffsetValue;
            base.SetLocationsOffset(this.locationsOffset);
        }

        public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
        {
            if (((validateLocationCount && (locationReferences.Count < 9)) == true))
            {
                return false;
            }
            if (validateLocationCount)
            {
                offset = (locationReferences.Count - 9);
            }
            expectedLocationsCount = 9;
            if (((locationReferences[(offset + 8)].Name != "index") || (locationReferences[(offset + 8)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index))))
            {
                return false;
            }
            return SqlGenerationWorkflow_TypedDataContext44_ForReadOnly.Validate(locationReferences, false, offset);
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    [System.ComponentModel.Browsable(false)]
    private partial class SqlGenerationWorkflow_TypedDataContext44_ForReadOnly : SqlGenerationWorkflow_TypedDataContext18_ForReadOnly
    {
        [System.Diagnostics.DebuggerHidden()]
        public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint> __Expr287Get()
        {
            return System.Linq.Enumerable.Where(this.deltaTable.CheckConstraints, (Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint cc) =>
            {
                return (cc.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Add);
            });
        }

        public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint> ValueType___Expr287Get()
        {
            this.GetValueTypeValues();
            return this.__Expr287Get();
        }

        internal System.Linq.Expressions.Expression __Expr291GetTree()
        {
            System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint>>> parameter_request = System.Linq.Expressions.Expression.Lambda<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint>>>(System.Linq.Expressions.Expression.Call(null, System.Linq.Enumerable.Single(typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly), (System.Reflection.MethodInfo m) =>
                                m.Name == "Where" && m.IsGenericMethodDefinition == true && m.IsStatic == true && m.GetGenericArguments().Length == 1 && m.GetParameters().Length == 2 && m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]) && System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Select(m.GetParameters(), p =>
                                    p.ParameterType), new System.Type[] {
                                        typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]),
                                        typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], typeof(bool))})).MakeGenericMethod(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)),
                                new System.Linq.Expressions.Expression[] {
                                        System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow_TypedDataContext44_ForReadOnly)), typeof(SqlGenerationWorkflow_TypedDataContext17_ForReadOnly).GetMethod("get_deltaTable", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {
                                            }, null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table).GetMethod("get_UniqueConstraints", new System.Type[] {
                                            })),
                                        ((System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint, bool>>)(uc => (uc.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Add))) }), new System.Linq.Expressions.ParameterExpression[0]);
            return this.RewriteExpressionTree(parameter_request);
        }

        [System.Diagnostics.DebuggerHidden()]
        public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint> __Expr291Get()
        {
            return System.Linq.Enumerable.Where(this.deltaTable.UniqueConstraints, (Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint uc) =>
            {
                return (uc.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Add);
            });
        }

        public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint> ValueType___Expr291Get()
        {
            this.GetValueTypeValues();
            return this.__Expr291Get();
        }

        public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
        {
            if (((validateLocationCount && (locationReferences.Count < 8)) == true))
            {
                return false;
            }
            if (validateLocationCount)
            {
                offset = (locationReferences.Count - 8);
            }
            expectedLocationsCount = 8;
            if (((locationReferences[(offset + 7)].Name != "updatedColumnsSql") || (locationReferences[(offset + 7)].Type != typeof(ColumnCollection))))
            {
                return false;
            }
            return SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locationReferences, false, offset);
        }
    }
}
}
