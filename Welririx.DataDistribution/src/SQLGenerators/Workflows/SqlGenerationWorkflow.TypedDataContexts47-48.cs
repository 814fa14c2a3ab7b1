namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.XamlIntegration;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
    
    
    public partial class SqlGenerationWorkflow
    {
        // <summary>
        // Execute-only strongly-typed DataContext implementation
        // </summary>
        private partial class SqlGenerationWorkflow_TypedDataContext47 : SqlGenerationWorkflow_TypedDataContext46
        {
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount 
                            && (locationReferences.Count < 12)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 12);
                }
                SqlGenerationWorkflow_TypedDataContext47.expectedLocationsCount = 12;
                if (((locationReferences[(offset + 11)].Name != "indexColumn") 
                            || (locationReferences[(offset + 11)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column))))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext46.Validate(locationReferences, false, offset);
            }
        }
        
        // <summary>
        // Read-only strongly-typed DataContext implementation
        // </summary>
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private class SqlGenerationWorkflow_TypedDataContext47_ForReadOnly : SqlGenerationWorkflow_TypedDataContext46_ForReadOnly
        {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext47_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext47_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext47_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext47_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext47_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column indexColumn
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)(this.GetVariableValue((11 + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(Object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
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
                if ((validateLocationCount 
                            && (locationReferences.Count < 12)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 12);
                }
                SqlGenerationWorkflow_TypedDataContext47_ForReadOnly.expectedLocationsCount = 12;
                if (((locationReferences[(offset + 11)].Name != "indexColumn") 
                            || (locationReferences[(offset + 11)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column))))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext46_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        // <summary>
        // Execute-only strongly-typed DataContext implementation
        // </summary>
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private class SqlGenerationWorkflow_TypedDataContext48 : SqlGenerationWorkflow_TypedDataContext47
        {
            private int locationsOffset;
            
            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext48(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext48.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext48(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext48.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext48(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> affectedIndexItems
            {
                get
                {
                    return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((12 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((12 + this.locationsOffset), value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(Object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr254GetTree()
            {
                Expression<Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> refExpr = () => this.affectedIndexItems;
                return this.RewriteExpressionTree(refExpr);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr254Get()
            {
                return this.affectedIndexItems;
            }

            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr254Get()
            {
                this.GetValueTypeValues() ;
                return this.__Expr254Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr254Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.affectedIndexItems = value;
            }

            public void ValueType___Expr254Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.GetValueTypeValues() ;
                this.__Expr254Set(value);
                this.SetValueTypeValues() ;
            }
            
            internal System.Linq.Expressions.Expression __Expr266GetTree()
            {
                Expression<Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> refExpr = () => this.affectedIndexItems;
                return this.RewriteExpressionTree(refExpr);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr266Get()
            {
                return this.affectedIndexItems;
            }

            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr266Get()
            {
                this.GetValueTypeValues() ;
                return this.__Expr266Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr266Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.affectedIndexItems = value;
            }

            public void ValueType___Expr266Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.GetValueTypeValues() ;
                this.__Expr266Set(value);
                this.SetValueTypeValues() ;
            }
            
            internal System.Linq.Expressions.Expression __Expr276GetTree()
            {
                Expression<Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>> refExpr = () => this.droppedPrimaryKey;
                return this.RewriteExpressionTree(refExpr);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey __Expr276Get()
            {
                return this.droppedPrimaryKey;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey ValueType___Expr276Get()
            {
                this.GetValueTypeValues() ;
                return this.__Expr276Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr276Set(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey value)
            {
                this.droppedPrimaryKey = value;
            }

            public void ValueType___Expr276Set(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey value)
            {
                this.GetValueTypeValues() ;
                this.__Expr276Set(value);
                this.SetValueTypeValues() ;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount 
                            && (locationReferences.Count < 13)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 13);
                }
                SqlGenerationWorkflow_TypedDataContext48.expectedLocationsCount = 13;
                if (((locationReferences[(offset + 12)].Name != "affectedIndexItems") 
                            || (locationReferences[(offset + 12)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext47.Validate(locationReferences, false, offset);
            }
        }
        
        // <summary>
        // Read-only strongly-typed DataContext implementation
        // </summary>
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private partial class SqlGenerationWorkflow_TypedDataContext48_ForReadOnly : SqlGenerationWorkflow_TypedDataContext47_ForReadOnly
        {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> affectedIndexItems
            {
                get
                {
                    return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((12 + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(Object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr252GetTree()
            {
                Expression<Func<bool>> refExpr = () => ((((this.droppedPrimaryKey == null) 
                            && (this.originalTable.Primarykey != null)) 
                            && (this.updatedTable.Primarykey != null)) 
                            && System.Linq.Enumerable.Any(this.updatedTable.Primarykey.LocalColumns, lcr => (this.indexColumn.Id.Name == lcr.Value.Column.Id.Name)));
                return this.RewriteExpressionTree(refExpr);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr252Get()
            {
                return ((((this.droppedPrimaryKey == null) 
                            && (this.originalTable.Primarykey != null)) 
                            && (this.updatedTable.Primarykey != null)) 
                            && System.Linq.Enumerable.Any(this.updatedTable.Primarykey.LocalColumns, lcr => (this.indexColumn.Id.Name == lcr.Value.Column.Id.Name)));
            }
            
            public bool ValueType___Expr252Get()
            {
                this.GetValueTypeValues() ;
                return this.__Expr252Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr253GetTree()
            {
                Expression<Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> refExpr = () => this.deltaTable.UniqueConstraints;
                return this.RewriteExpressionTree(refExpr);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr253Get()
            {
                return this.deltaTable.UniqueConstraints;
            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr253Get()
            {
                this.GetValueTypeValues() ;
                return this.__Expr253Get();
            }

            internal System.Linq.Expressions.Expression __Expr255GetTree()
            {
                Expression<Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>> refExpr = () => this.indexColumn;
                return this.RewriteExpressionTree(refExpr);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column __Expr255Get()
            {
                return this.indexColumn;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column ValueType___Expr255Get()
            {
                this.GetValueTypeValues() ;
                return this.__Expr255Get();
            }

            internal System.Linq.Expressions.Expression __Expr256GetTree()
            {
                Expression<Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> refExpr = () => this.updatedTable.UniqueConstraints;
                return this.RewriteExpressionTree(refExpr);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr256Get()
            {
                return this.updatedTable.UniqueConstraints;
            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr256Get()
            {
                this.GetValueTypeValues() ;
                return this.__Expr256Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr257GetTree()
            {
                Expression<Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> refExpr = () => this.originalTable.UniqueConstraints;
                return this.RewriteExpressionTree(refExpr);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr257Get()
            {
                return this.originalTable.UniqueConstraints;
            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr257Get()
            {
                this.GetValueTypeValues() ;
                return this.__Expr257Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr258GetTree()
            {
                Expression<Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> refExpr = () => this.affectedIndexItems;
                return this.RewriteExpressionTree(refExpr);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr258Get()
            {
                return this.affectedIndexItems;
            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr258Get()
            {
                this.GetValueTypeValues() ;
                return this.__Expr258Get();
            }

            internal System.Linq.Expressions.Expression __Expr264GetTree()
            {
                Expression<Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>> refExpr = () => this.indexColumn;
                return this.RewriteExpressionTree(refExpr);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column __Expr264Get()
            {
                return this.indexColumn;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column ValueType___Expr264Get()
            {
                this.GetValueTypeValues() ;
                return this.__Expr264Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr265GetTree()
            {
                Expression<Func<Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation>> refExpr = () => this.Schema;
                return this.RewriteExpressionTree(refExpr);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation __Expr265Get()
            {
                return this.Schema;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation ValueType___Expr265Get()
            {
                this.GetValueTypeValues() ;
                return this.__Expr265Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr267GetTree()
            {
                Expression<Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> refExpr = () => this.affectedIndexItems;
                return this.RewriteExpressionTree(refExpr);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr267Get()
            {
                return this.affectedIndexItems;
            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr267Get()
            {
                this.GetValueTypeValues() ;
                return this.__Expr267Get();
            }
        }
    }
}
