namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using Welririx.DataDistribution.SQLGenerators.Schemas;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
    using System;
    using System.Activities;
    using System.Activities.XamlIntegration;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;

    public partial class SqlGenerationWorkflow : Activity, ISupportInitialize, ICompiledExpressionRoot
    {
        private partial class SqlGenerationWorkflow_TypedDataContext40_ForReadOnly : SqlGenerationWorkflow_TypedDataContext22_ForReadOnly
        {
            // Methods
            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (validateLocationCount && (locationReferences.Count < 11))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = locationReferences.Count - 11;
                }
                expectedLocationsCount = 11;
                if ((locationReferences[offset + 10].Name != "columnsSql") || (locationReferences[offset + 10].Type != typeof(ColumnCollection)))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.Validate(locationReferences, false, offset);
            }

            internal Expression __Expr229GetTree()
            {
                Expression<Func<IEnumerable<UniqueConstraint>>> expression = () => this.temporarilyDroppedConstraintsOrIndices.Where<IColumnReferenceContainer>(i => i is UniqueConstraint).Cast<UniqueConstraint>();
                return this.RewriteExpressionTree(expression);
            }

            [DebuggerHidden]
            public IEnumerable<UniqueConstraint> __Expr229Get()
            {
                return Enumerable.Cast<UniqueConstraint>(Enumerable.Where<IColumnReferenceContainer>(temporarilyDroppedConstraintsOrIndices, delegate(IColumnReferenceContainer i) {
                    return i is UniqueConstraint;
                }));
            }

            internal Expression __Expr235GetTree()
            {
                Expression<Func<bool>> expression = () => this.temporarilyDroppedConstraintsOrIndices.Any<IColumnReferenceContainer>(c => c is PrimaryKey);
                return this.RewriteExpressionTree(expression);
            }

            [DebuggerHidden]
            public bool __Expr235Get()
            {
                return Enumerable.Any<IColumnReferenceContainer>(temporarilyDroppedConstraintsOrIndices, delegate(IColumnReferenceContainer c) {
                    return c is PrimaryKey;
                });
            }

            internal Expression __Expr236GetTree()
            {
                Expression<Func<Table>> expression = () => ((IColumnReferenceContainer) ((IEnumerable<IColumnReferenceContainer>) this.temporarilyDroppedConstraintsOrIndices).Where<IColumnReferenceContainer>(c => c is PrimaryKey).FirstOrDefault<IColumnReferenceContainer>()).Cast<PrimaryKey>().Parent;
                return this.RewriteExpressionTree(expression);
            }

            [DebuggerHidden]
            public Table __Expr236Get()
            {
                return Enumerable.Where<IColumnReferenceContainer>(temporarilyDroppedConstraintsOrIndices, delegate(IColumnReferenceContainer c) {
                    return c is PrimaryKey;
                }).FirstOrDefault<IColumnReferenceContainer>().Cast<PrimaryKey>().Parent;
            }

            internal Expression __Expr238GetTree()
            {
                Expression<Func<ColumnCollection>> expression = () => this.columnsSql;
                return this.RewriteExpressionTree(expression);
            }

            [DebuggerHidden]
            public ColumnCollection __Expr238Get()
            {
                return this.columnsSql;
            }

            internal Expression __Expr239GetTree()
            {
                Expression<Func<Table>> expression = () => this.temporarilyDroppedConstraintsOrIndices.Where<IColumnReferenceContainer>(c => c is PrimaryKey).FirstOrDefault<IColumnReferenceContainer>().Cast<PrimaryKey>().Parent;
                return this.RewriteExpressionTree(expression);
            }

            [DebuggerHidden]
            public Table __Expr239Get()
            {
                return Enumerable.Where<IColumnReferenceContainer>(temporarilyDroppedConstraintsOrIndices, delegate(IColumnReferenceContainer c) {
                    return c is PrimaryKey;
                }).FirstOrDefault<IColumnReferenceContainer>().Cast<PrimaryKey>().Parent;
            }
            // ValueTypes

            public IEnumerable<UniqueConstraint> ValueType___Expr229Get()
            {
                this.GetValueTypeValues();
                return this.__Expr229Get();
            }

            public bool ValueType___Expr235Get()
            {
                this.GetValueTypeValues();
                return this.__Expr235Get();
            }

            public Table ValueType___Expr236Get()
            {
                this.GetValueTypeValues();
                return this.__Expr236Get();
            }

            public ColumnCollection ValueType___Expr238Get()
            {
                this.GetValueTypeValues();
                return this.__Expr238Get();
            }

            public Table ValueType___Expr239Get()
            {
                this.GetValueTypeValues();
                return this.__Expr239Get();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        [GeneratedCode("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext41 : SqlGenerationWorkflow_TypedDataContext40
        {
            private int locationsOffset;
            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext41(IList<Location> locations, bool computelocationsOffset)
                : base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext41(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
                : base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext41(IList<LocationReference> locationReferences)
                : base(locationReferences)
            {
            }

            // Methods
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (validateLocationCount && (locationReferences.Count < 12))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = locationReferences.Count - 12;
                }
                expectedLocationsCount = 12;
                if ((locationReferences[offset + 11].Name != "index") || (locationReferences[offset + 11].Type != typeof(Index)))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext40.Validate(locationReferences, false, offset);
            }
            // Properties
            protected Index index
            {
                get
                {
                    return (Index)base.GetVariableValue(11 + this.locationsOffset);
                }
                set
                {
                    base.SetVariableValue(11 + this.locationsOffset, value);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        [GeneratedCode("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext41_ForReadOnly : SqlGenerationWorkflow_TypedDataContext40_ForReadOnly
        {
            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (validateLocationCount && (locationReferences.Count < 12))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = locationReferences.Count - 12;
                }
                expectedLocationsCount = 12;
                if ((locationReferences[offset + 11].Name != "index") || (locationReferences[offset + 11].Type != typeof(Index)))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext40_ForReadOnly.Validate(locationReferences, false, offset);
            }

            private int locationsOffset;
            private static int expectedLocationsCount;

            protected Index index
            {
                get
                {
                    return (Index)base.GetVariableValue(11 + this.locationsOffset);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext41_ForReadOnly(IList<Location> locations, bool computelocationsOffset)
                : base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext41_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
                : base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext41_ForReadOnly(IList<LocationReference> locationReferences)
                : base(locationReferences)
            {
            }

            // Methods
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        [GeneratedCode("System.Activities", "4.0.0.0")]
        private partial class SqlGenerationWorkflow_TypedDataContext42 : SqlGenerationWorkflow_TypedDataContext41
        {
            private int locationsOffset;
            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext42(IList<Location> locations, bool computelocationsOffset)
                : base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext42(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
                : base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext42(IList<LocationReference> locationReferences)
                : base(locationReferences)
            {
            }

            // Methods
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            internal Expression __Expr224GetTree()
            {
                Expression<Func<ColumnCollection>> expression = () => this.columnsSql;
                return this.RewriteExpressionTree(expression);
            }

            [DebuggerHidden]
            public ColumnCollection __Expr224Get()
            {
                return this.columnsSql;
            }

            [DebuggerHidden]
            public void __Expr224Set(ColumnCollection value)
            {
                this.columnsSql = value;
            }

            public ColumnCollection ValueType___Expr224Get()
            {
                this.GetValueTypeValues();
                return this.__Expr224Get();
            }

            public void ValueType___Expr224Set(ColumnCollection value)
            {
                this.GetValueTypeValues();
                this.__Expr224Set(value);
                this.SetValueTypeValues();
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            // Properties
            protected ColumnCollection columnsSql
            {
                get
                {
                    return (ColumnCollection)base.GetVariableValue(12 + this.locationsOffset);
                }
                set
                {
                    base.SetVariableValue(12 + this.locationsOffset, value);
                }
            }
        }
    }
}
