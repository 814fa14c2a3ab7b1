namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.XamlIntegration;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using Welririx.DataDistribution.Database;
    using Welririx.DataDistribution.SQLGenerators;
    using Welririx.DataDistribution.SQLGenerators.Schemas;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
    using Welririx.Deployment.Logging;

    public partial class SqlGenerationWorkflow : Activity, ISupportInitialize, ICompiledExpressionRoot
    {
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false), GeneratedCode("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext20_ForReadOnly : SqlGenerationWorkflow_TypedDataContext19_ForReadOnly
        {
            private int locationsOffset;
            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext20_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext20_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext20_ForReadOnly(IList<LocationReference> locationReferences) : base(locationReferences)
            {
            }

            protected ForeignKey deltaForeignKey
            {
                get
                {
                    return (ForeignKey) this.GetVariableValue(8 + this.locationsOffset);
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public new virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal Expression __Expr91GetTree()
            {
                Expression<Func<bool>> expression1 = () => !temporarilyDroppedForeignKeys.Any<ForeignKey>(fk => fk.Id.Name == this.deltaForeignKey.Id.Name);
                return RewriteExpressionTree(expression1);
            }

            [DebuggerHidden]
            public bool __Expr91Get()
            {
                return !temporarilyDroppedForeignKeys.Any<ForeignKey>(fk => fk.Id.Name == this.deltaForeignKey.Id.Name);
            }

            public bool ValueType___Expr91Get()
            {
                this.GetValueTypeValues();
                return this.__Expr91Get();
            }

            internal Expression __Expr92GetTree()
            {
                Expression<Func<ICollection<ForeignKey>>> expression1 = () => foreignKeysToRename;
                return RewriteExpressionTree(expression1);
            }

            [DebuggerHidden]
            public ICollection<ForeignKey> __Expr92Get()
            {
                return foreignKeysToRename;
            }

            public ICollection<ForeignKey> ValueType___Expr92Get()
            {
                this.GetValueTypeValues();
                return this.__Expr92Get();
            }

            internal Expression __Expr93GetTree()
            {
                Expression<Func<ForeignKey>> expression1 = () => this.deltaForeignKey;
                return RewriteExpressionTree(expression1);
            }

            [DebuggerHidden]
            public ForeignKey __Expr93Get()
            {
                return this.deltaForeignKey;
            }

            public ForeignKey ValueType___Expr93Get()
            {
                this.GetValueTypeValues();
                return this.__Expr93Get();
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (validateLocationCount && (locationReferences.Count < 9))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = locationReferences.Count - 9;
                }
                expectedLocationsCount = 9;
                if ((locationReferences[offset + 8].Name != "deltaForeignKey") || (locationReferences[offset + 8].Type != typeof(ForeignKey)))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext19_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [GeneratedCode("System.Activities", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        private class SqlGenerationWorkflow_TypedDataContext21 : SqlGenerationWorkflow_TypedDataContext18
        {
            private int locationsOffset;
            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext21(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext21(IList<Location> locations, bool computelocationsOffset) : base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext21(IList<LocationReference> locationReferences) : base(locationReferences)
            {
            }

            protected Column changedColumn
            {
                get
                {
                    return (Column) this.GetVariableValue(7 + this.locationsOffset);
                }
                set
                {
                    this.SetVariableValue(7 + this.locationsOffset, value);
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public new virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (validateLocationCount && (locationReferences.Count < 8))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = locationReferences.Count - 8;
                }
                expectedLocationsCount = 8;
                if ((locationReferences[offset + 7].Name != "changedColumn") || (locationReferences[offset + 7].Type != typeof(Column)))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext18.Validate(locationReferences, false, offset);
            }
        }

        [Browsable(false), GeneratedCode("System.Activities", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
        private class SqlGenerationWorkflow_TypedDataContext21_ForReadOnly : SqlGenerationWorkflow_TypedDataContext18_ForReadOnly
        {
            private int locationsOffset;
            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext21_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext21_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext21_ForReadOnly(IList<LocationReference> locationReferences) : base(locationReferences)
            {
            }

            protected Column changedColumn
            {
                get
                {
                    return (Column) this.GetVariableValue(7 + this.locationsOffset);
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public new virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (validateLocationCount && (locationReferences.Count < 8))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = locationReferences.Count - 8;
                }
                expectedLocationsCount = 8;
                if ((locationReferences[offset + 7].Name != "changedColumn") || (locationReferences[offset + 7].Type != typeof(Column)))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("System.Activities", "4.0.0.0"), Browsable(false)]
        private class SqlGenerationWorkflow_TypedDataContext22 : SqlGenerationWorkflow_TypedDataContext21
        {
            private int locationsOffset;
            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext22(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext22(IList<Location> locations, bool computelocationsOffset) : base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext22(IList<LocationReference> locationReferences) : base(locationReferences)
            {
            }

            protected List<AlterColumnChangeMethods> columnPropertyChangesApplied
            {
                get
                {
                    return (List<AlterColumnChangeMethods>) this.GetVariableValue(8 + this.locationsOffset);
                }
                set
                {
                    this.SetVariableValue(8 + this.locationsOffset, value);
                }
            }

            protected List<IColumnReferenceContainer> temporarilyDroppedConstraintsOrIndices
            {
                get
                {
                    return (List<IColumnReferenceContainer>) this.GetVariableValue(9 + this.locationsOffset);
                }
                set
                {
                    this.SetVariableValue(9 + this.locationsOffset, value);
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public new virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal Expression __Expr186GetTree()
            {
                Expression<Func<List<AlterColumnChangeMethods>>> expression1 = () => columnPropertyChangesApplied;
                return RewriteExpressionTree(expression1);
            }

            [DebuggerHidden]
            public List<AlterColumnChangeMethods> __Expr186Get()
            {
                return columnPropertyChangesApplied;
            }

            public List<AlterColumnChangeMethods> ValueType___Expr186Get()
            {
                this.GetValueTypeValues();
                return this.__Expr186Get();
            }

            [DebuggerHidden]
            public void __Expr186Set(List<AlterColumnChangeMethods> value)
            {
                columnPropertyChangesApplied = value;
            }

            public void ValueType___Expr186Set(List<AlterColumnChangeMethods> value)
            {
                this.GetValueTypeValues();
                this.__Expr186Set(value);
                this.SetValueTypeValues();
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (validateLocationCount && (locationReferences.Count < 10))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = locationReferences.Count - 10;
                }
                expectedLocationsCount = 10;
                if ((locationReferences[offset + 8].Name != "columnPropertyChangesApplied") || (locationReferences[offset + 8].Type != typeof(List<AlterColumnChangeMethods>)))
                {
                    return false;
                }
                if ((locationReferences[offset + 9].Name != "temporarilyDroppedConstraintsOrIndices") || (locationReferences[offset + 9].Type != typeof(List<IColumnReferenceContainer>)))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext21.Validate(locationReferences, false, offset);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false), GeneratedCode("System.Activities", "4.0.0.0")]
        private partial class SqlGenerationWorkflow_TypedDataContext22_ForReadOnly : SqlGenerationWorkflow_TypedDataContext21_ForReadOnly
        {
            private int locationsOffset;
            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(IList<LocationReference> locationReferences) : base(locationReferences)
            {
            }

            protected List<AlterColumnChangeMethods> columnPropertyChangesApplied
            {
                get
                {
                    return (List<AlterColumnChangeMethods>) this.GetVariableValue(8 + this.locationsOffset);
                }
            }

            protected List<IColumnReferenceContainer> temporarilyDroppedConstraintsOrIndices
            {
                get
                {
                    return (List<IColumnReferenceContainer>) this.GetVariableValue(9 + this.locationsOffset);
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public new virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal Expression __Expr184GetTree()
            {
                Expression<Func<DeltaChange>> expression1 = () => this.changedColumn.Change;
                return RewriteExpressionTree(expression1);
            }

            [DebuggerHidden]
            public DeltaChange __Expr184Get()
            {
                return this.changedColumn.Change;
            }

            public DeltaChange ValueType___Expr184Get()
            {
                this.GetValueTypeValues();
                return this.__Expr184Get();
            }

            internal Expression __Expr185GetTree()
            {
                Expression<Func<List<AlterColumnChangeMethods>>> expression1 = Expression.Lambda<Func<List<AlterColumnChangeMethods>>>(Expression.New(typeof(List<AlterColumnChangeMethods>).GetConstructor(new Type[0]), new Expression[0]), new ParameterExpression[0]);
                return RewriteExpressionTree(expression1);
            }

            [DebuggerHidden]
            public List<AlterColumnChangeMethods> __Expr185Get()
            {
                return new List<AlterColumnChangeMethods>();
            }

            public List<AlterColumnChangeMethods> ValueType___Expr185Get()
            {
                this.GetValueTypeValues();
                return this.__Expr185Get();
            }

            internal Expression __Expr187GetTree()
            {
                Expression<Func<IEnumerable<string>>> expression1 = () => this.changedColumn.AttributesChanged;
                return RewriteExpressionTree(expression1);
            }

            [DebuggerHidden]
            public IEnumerable<string> __Expr187Get()
            {
                return this.changedColumn.AttributesChanged;
            }

            public IEnumerable<string> ValueType___Expr187Get()
            {
                this.GetValueTypeValues();
                return this.__Expr187Get();
            }

            internal Expression __Expr240GetTree()
            {
                Expression<Func<Column>> expression1 = () => this.changedColumn;
                return RewriteExpressionTree(expression1);
            }

            [DebuggerHidden]
            public Column __Expr240Get()
            {
                return this.changedColumn;
            }

            public Column ValueType___Expr240Get()
            {
                this.GetValueTypeValues();
                return this.__Expr240Get();
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (validateLocationCount && (locationReferences.Count < 10))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = locationReferences.Count - 10;
                }
                expectedLocationsCount = 10;
                if ((locationReferences[offset + 8].Name != "columnPropertyChangesApplied") || (locationReferences[offset + 8].Type != typeof(List<AlterColumnChangeMethods>)))
                {
                    return false;
                }
                if ((locationReferences[offset + 9].Name != "temporarilyDroppedConstraintsOrIndices") || (locationReferences[offset + 9].Type != typeof(List<IColumnReferenceContainer>)))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext21_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false), GeneratedCode("System.Activities", "4.0.0.0")]
        private partial class SqlGenerationWorkflow_TypedDataContext23 : SqlGenerationWorkflow_TypedDataContext22
        {
            private int locationsOffset;
            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext23(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext23(IList<Location> locations, bool computelocationsOffset) : base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext23(IList<LocationReference> locationReferences) : base(locationReferences)
            {
            }

            protected List<IColumnReferenceContainer> affectedItems
            {
                get
                {
                    return (List<IColumnReferenceContainer>) this.GetVariableValue(10 + this.locationsOffset);
                }
                set
                {
                    this.SetVariableValue(10 + this.locationsOffset, value);
                }
            }

            protected PrimaryKey primaryKey
            {
                get
                {
                    return (PrimaryKey) this.GetVariableValue(11 + this.locationsOffset);
                }
                set
                {
                    this.SetVariableValue(11 + this.locationsOffset, value);
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public new virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal Expression __Expr103GetTree()
            {
                Expression<Func<List<IColumnReferenceContainer>>> expression1 = () => temporarilyDroppedConstraintsOrIndices;
                return RewriteExpressionTree(expression1);
            }
        }
    }
}
