namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Markup;
    using System.Xaml;
    using Welririx.Deployment.Logging;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
    
    public partial class SqlGenerationWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        private partial class SqlGenerationWorkflow_TypedDataContext14_ForReadOnly : SqlGenerationWorkflow_TypedDataContext13_ForReadOnly
        {
            internal System.Linq.Expressions.Expression __Expr49GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> exprTree = () => table;
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr49Get()
            {
                return table;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr49Get()
            {
                GetValueTypeValues();
                return __Expr49Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr50GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index>> exprTree = () => index;
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index __Expr50Get()
            {
                return index;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index ValueType___Expr50Get()
            {
                GetValueTypeValues();
                return __Expr50Get();
            }
            
            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 6)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 6);
                }
                expectedLocationsCount = 6;
                if (((locationReferences[(offset + 5)].Name != "index") || (locationReferences[(offset + 5)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index))))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext15 : SqlGenerationWorkflow_TypedDataContext13
        {
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext15(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext15(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext15(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint uniqueConstraint
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)(base.GetVariableValue((5 + this.locationsOffset))));
                }
                set
                {
                    base.SetVariableValue((5 + this.locationsOffset), ((object)(value)));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 6)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 6);
                }
                expectedLocationsCount = 6;
                if (((locationReferences[(offset + 5)].Name != "uniqueConstraint") || (locationReferences[(offset + 5)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint))))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext13.Validate(locationReferences, false, offset);
            }
        }

        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext15_ForReadOnly : SqlGenerationWorkflow_TypedDataContext13_ForReadOnly
        {
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext15_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext15_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext15_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint uniqueConstraint
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)(base.GetVariableValue((5 + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr54GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<ColumnCollection>> exprTree = () => columnsSql;
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHiddenAttribute()]
            public ColumnCollection __Expr54Get()
            {
                return columnsSql;
            }

            public ColumnCollection ValueType___Expr54Get()
            {
                GetValueTypeValues();
                return __Expr54Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr55GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> exprTree = () => table;
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr55Get()
            {
                return table;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr55Get()
            {
                GetValueTypeValues();
                return __Expr55Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr56GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint>> exprTree = () => uniqueConstraint;
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint __Expr56Get()
            {
                return uniqueConstraint;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint ValueType___Expr56Get()
            {
                GetValueTypeValues();
                return __Expr56Get();
            }
            
            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 6)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 6);
                }
                expectedLocationsCount = 6;
                if (((locationReferences[(offset + 5)].Name != "uniqueConstraint") || (locationReferences[(offset + 5)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint))))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext16 : SqlGenerationWorkflow_TypedDataContext13
        {
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext16(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext16(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext16(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint checkConstraint
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint)(base.GetVariableValue((5 + this.locationsOffset))));
                }
                set
                {
                    base.SetVariableValue((5 + this.locationsOffset), ((object)(value)));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 6)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 6);
                }
                expectedLocationsCount = 6;
                if (((locationReferences[(offset + 5)].Name != "checkConstraint") || (locationReferences[(offset + 5)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint))))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext13.Validate(locationReferences, false, offset);
            }
        }

        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext16_ForReadOnly : SqlGenerationWorkflow_TypedDataContext13_ForReadOnly
        {
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext16_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext16_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext16_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint checkConstraint
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint)(base.GetVariableValue((5 + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr58GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<ColumnCollection>> exprTree = () => columnsSql;
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHiddenAttribute()]
            public ColumnCollection __Expr58Get()
            {
                return columnsSql;
            }

            public ColumnCollection ValueType___Expr58Get()
            {
                GetValueTypeValues();
                return __Expr58Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr59GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> exprTree = () => table;
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr59Get()
            {
                return table;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr59Get()
            {
                GetValueTypeValues();
                return __Expr59Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr60GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint>> exprTree = () => checkConstraint;
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint __Expr60Get()
            {
                return checkConstraint;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint ValueType___Expr60Get()
            {
                GetValueTypeValues();
                return __Expr60Get();
            }
            
            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 6)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 6);
                }
                expectedLocationsCount = 6;
                if (((locationReferences[(offset + 5)].Name != "checkConstraint") || (locationReferences[(offset + 5)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint))))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext17 : SqlGenerationWorkflow_TypedDataContext2
        {
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext17(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext17(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext17(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table deltaTable
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(base.GetVariableValue((3 + this.locationsOffset))));
                }
                set
                {
                    base.SetVariableValue((3 + this.locationsOffset), ((object)(value)));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 4)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 4);
                }
                expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "deltaTable") || (locationReferences[(offset + 3)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext2.Validate(locationReferences, false, offset);
            }
        }

        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext17_ForReadOnly : SqlGenerationWorkflow_TypedDataContext2_ForReadOnly
        {
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext17_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext17_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext17_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table deltaTable
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(base.GetVariableValue((3 + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 4)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 4);
                }
                expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "deltaTable") || (locationReferences[(offset + 3)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private partial class SqlGenerationWorkflow_TypedDataContext18 : SqlGenerationWorkflow_TypedDataContext17
        {
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext18(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext18(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext18(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table originalTable
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(base.GetVariableValue((4 + this.locationsOffset))));
                }
                set
                {
                    base.SetVariableValue((4 + this.locationsOffset), ((object)(value)));
                }
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table updatedTable
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(base.GetVariableValue((5 + this.locationsOffset))));
                }
                set
                {
                    base.SetVariableValue((5 + this.locationsOffset), ((object)(value)));
                }
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey droppedPrimaryKey
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey)(base.GetVariableValue((6 + this.locationsOffset))));
                }
                set
                {
                    base.SetVariableValue((6 + this.locationsOffset), ((object)(value)));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr65GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> exprTree = () => originalTable;
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr65Get()
            {
                return originalTable;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr65Get()
            {
                GetValueTypeValues();
                return __Expr65Get();
            }
            
            [DebuggerHiddenAttribute()]
            public void __Expr65Set(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table value)
            {
                originalTable = value;
            }

            public void ValueType___Expr65Set(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table value)
            {
                GetValueTypeValues();
                __Expr65Set(value);
                SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr67GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> exprTree = () => updatedTable;
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr67Get()
            {
                return updatedTable;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr67Get()
            {
                GetValueTypeValues();
                return __Expr67Get();
            }
            
            [DebuggerHiddenAttribute()]
            public void __Expr67Set(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table value)
            {
                updatedTable = value;
            }

            public void ValueType___Expr67Set(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table value)
            {
                GetValueTypeValues();
                __Expr67Set(value);
                SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr74GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>> exprTree = () => droppedPrimaryKey;
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey __Expr74Get()
            {
                return droppedPrimaryKey;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey ValueType___Expr74Get()
            {
                GetValueTypeValues();
                return __Expr74Get();
            }
            
            [DebuggerHiddenAttribute()]
            public void __Expr74Set(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey value)
            {
                droppedPrimaryKey = value;
            }

            public void ValueType___Expr74Set(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey value)
            {
                GetValueTypeValues();
                __Expr74Set(value);
                SetValueTypeValues();
            }
        }
    }
}
