namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.Activities;
    using System.Activities.XamlIntegration;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq.Expressions;

    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
    using Welririx.DataDistribution.Database;
    using Welririx.DataDistribution.SQLGenerators.Schemas;
    
    public partial class SqlGenerationWorkflow : Activity, System.ComponentModel.ISupportInitialize, ICompiledExpressionRoot
    {
        
        private partial class SqlGenerationWorkflow_TypedDataContext11_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext10_ForReadOnly
        {
            
            public new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr33Get()
            {
                this.GetValueTypeValues();
                return this.__Expr33Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr34GetTree()
            {
                Expression<System.Func<Welririx.DataDistribution.Database.ModificationTypes>> fakeLambda = () => global::Welririx.DataDistribution.Database.ModificationTypes.Delete;
                return this.RewriteExpressionTree(fakeLambda);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new global::Welririx.DataDistribution.Database.ModificationTypes __Expr34Get()
            {
                return global::Welririx.DataDistribution.Database.ModificationTypes.Delete;
            }

            public new Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr34Get()
            {
                this.GetValueTypeValues();
                return this.__Expr34Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr35GetTree()
            {
                Expression<System.Func<System.Collections.Generic.ICollection<string>>> fakeLambda = () => this.DroppedConstraints;
                return this.RewriteExpressionTree(fakeLambda);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new global::System.Collections.Generic.ICollection<string> __Expr35Get()
            {
                return this.DroppedConstraints;
            }

            public new System.Collections.Generic.ICollection<string> ValueType___Expr35Get()
            {
                this.GetValueTypeValues();
                return this.__Expr35Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr36GetTree()
            {
                Expression<System.Func<string>> fakeLambda = () => this.foreignKey.Id.Name;
                return this.RewriteExpressionTree(fakeLambda);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new string __Expr36Get()
            {
                return this.foreignKey.Id.Name;
            }

            public new string ValueType___Expr36Get()
            {
                this.GetValueTypeValues();
                return this.__Expr36Get();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 5)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 5);
                }
                SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext11_ForReadOnly.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 4)].Name != "dropForeignKeySql") 
                            || (locationReferences[(offset + 4)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext10_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext12 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2
        {
            
            private int locationsOffset;
            
            public SqlGenerationWorkflow_TypedDataContext12(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext12.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext12(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext12.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext12(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table table
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue(3 + this.locationsOffset)));
                }
                set
                {
                    this.SetVariableValue(3 + this.locationsOffset, ((object)(value)));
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
            
            private static int expectedLocationsCount;
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 4)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 4);
                }
                SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext12.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "table") 
                            || (locationReferences[(offset + 3)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2.Validate(locationReferences, false, offset);
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext12_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2_ForReadOnly
        {
            
            private int locationsOffset;
            
            public SqlGenerationWorkflow_TypedDataContext12_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext12_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext12_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext12_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext12_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table table
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue(3 + this.locationsOffset)));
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
            
            private static int expectedLocationsCount;
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 4)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 4);
                }
                SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext12_ForReadOnly.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "table") 
                            || (locationReferences[(offset + 3)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext13 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext12
        {
            
            private int locationsOffset;
            
            public SqlGenerationWorkflow_TypedDataContext13(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext13.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext13(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext13.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext13(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.ColumnCollection columnsSql
            {
                get
                {
                    return ((Welririx.DataDistribution.ColumnCollection)(this.GetVariableValue(4 + this.locationsOffset)));
                }
                set
                {
                    this.SetVariableValue(4 + this.locationsOffset, ((object)(value)));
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
            
            internal System.Linq.Expressions.Expression __Expr39GetTree()
            {
                Expression<System.Func<Welririx.DataDistribution.ColumnCollection>> fakeLambda = () => this.columnsSql;
                return this.RewriteExpressionTree(fakeLambda);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new global::Welririx.DataDistribution.ColumnCollection __Expr39Get()
            {
                return this.columnsSql;
            }

            public new Welririx.DataDistribution.ColumnCollection ValueType___Expr39Get()
            {
                this.GetValueTypeValues();
                return this.__Expr39Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new void __Expr39Set(global::Welririx.DataDistribution.ColumnCollection value)
            {
                this.columnsSql = value;
            }

            public new void ValueType___Expr39Set(Welririx.DataDistribution.ColumnCollection value)
            {
                this.GetValueTypeValues();
                this.__Expr39Set(value);
                this.SetValueTypeValues();
            }
            
            private static int expectedLocationsCount;
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 5)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 5);
                }
                SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext13.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 4)].Name != "columnsSql") 
                            || (locationReferences[(offset + 4)].Type != typeof(Welririx.DataDistribution.ColumnCollection))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext12.Validate(locationReferences, false, offset);
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext13_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext12_ForReadOnly
        {
            
            private int locationsOffset;
            
            public SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.ColumnCollection columnsSql
            {
                get
                {
                    return ((Welririx.DataDistribution.ColumnCollection)(this.GetVariableValue(4 + this.locationsOffset)));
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
            
            internal System.Linq.Expressions.Expression __Expr38GetTree()
            {
                Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> fakeLambda = () => this.table;
                return this.RewriteExpressionTree(fakeLambda);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr38Get()
            {
                return this.table;
            }

            public new Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr38Get()
            {
                this.GetValueTypeValues();
                return this.__Expr38Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr40GetTree()
            {
                Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation>> fakeLambda = () => this.Schema;
                return this.RewriteExpressionTree(fakeLambda);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation __Expr40Get()
            {
                return this.Schema;
            }

            public new Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation ValueType___Expr40Get()
            {
                this.GetValueTypeValues();
                return this.__Expr40Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr41GetTree()
            {
                Expression<System.Func<Welririx.DataDistribution.ColumnCollection>> fakeLambda = () => this.columnsSql;
                return this.RewriteExpressionTree(fakeLambda);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new global::Welririx.DataDistribution.ColumnCollection __Expr41Get()
            {
                return this.columnsSql;
            }

            public new Welririx.DataDistribution.ColumnCollection ValueType___Expr41Get()
            {
                this.GetValueTypeValues();
                return this.__Expr41Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr42GetTree()
            {
                Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> fakeLambda = () => this.table;
                return this.RewriteExpressionTree(fakeLambda);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr42Get()
            {
                return this.table;
            }

            public new Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr42Get()
            {
                this.GetValueTypeValues();
                return this.__Expr42Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr43GetTree()
            {
                Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation>> fakeLambda = () => this.Schema;
                return this.RewriteExpressionTree(fakeLambda);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation __Expr43Get()
            {
                return this.Schema;
            }

            public new Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation ValueType___Expr43Get()
            {
                this.GetValueTypeValues();
                return this.__Expr43Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr44GetTree()
            {
                Expression<System.Func<Welririx.DataDistribution.ColumnCollection>> fakeLambda = () => this.columnsSql;
                return this.RewriteExpressionTree(fakeLambda);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new global::Welririx.DataDistribution.ColumnCollection __Expr44Get()
            {
                return this.columnsSql;
            }

            public new Welririx.DataDistribution.ColumnCollection ValueType___Expr44Get()
            {
                this.GetValueTypeValues();
                return this.__Expr44Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr45GetTree()
            {
                Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> fakeLambda = () => this.table;
                return this.RewriteExpressionTree(fakeLambda);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr45Get()
            {
                return this.table;
            }

            public new Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr45Get()
            {
                this.GetValueTypeValues();
                return this.__Expr45Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr46GetTree()
            {
                Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index>>> fakeLambda = () => this.table.Indices;
                return this.RewriteExpressionTree(fakeLambda);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new global::System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index> __Expr46Get()
            {
                return this.table.Indices;
            }

            public new System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index> ValueType___Expr46Get()
            {
                this.GetValueTypeValues();
                return this.__Expr46Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr51GetTree()
            {
                Expression<System.Func<Welririx.DataDistribution.ColumnCollection>> fakeLambda = () => this.columnsSql;
                return this.RewriteExpressionTree(fakeLambda);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new global::Welririx.DataDistribution.ColumnCollection __Expr51Get()
            {
                return this.columnsSql;
            }

            public new Welririx.DataDistribution.ColumnCollection ValueType___Expr51Get()
            {
                this.GetValueTypeValues();
                return this.__Expr51Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr52GetTree()
            {
                Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> fakeLambda = () => this.table;
                return this.RewriteExpressionTree(fakeLambda);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr52Get()
            {
                return this.table;
            }

            public new Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr52Get()
            {
                this.GetValueTypeValues();
                return this.__Expr52Get();
            }

            internal System.Linq.Expressions.Expression __Expr53GetTree()
            {
                Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint>>> fakeLambda = () => this.table.UniqueConstraints;
                return this.RewriteExpressionTree(fakeLambda);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new global::System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint> __Expr53Get()
            {
                return this.table.UniqueConstraints;
            }

            public new System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint> ValueType___Expr53Get()
            {
                this.GetValueTypeValues();
                return this.__Expr53Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr57GetTree()
            {
                Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint>>> fakeLambda = () => this.table.CheckConstraints;
                return this.RewriteExpressionTree(fakeLambda);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new global::System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint> __Expr57Get()
            {
                return this.table.CheckConstraints;
            }

            public new System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint> ValueType___Expr57Get()
            {
                this.GetValueTypeValues();
                return this.__Expr57Get();
            }

            private static int expectedLocationsCount;
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 5)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 5);
                }
                SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 4)].Name != "columnsSql") 
                            || (locationReferences[(offset + 4)].Type != typeof(Welririx.DataDistribution.ColumnCollection))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext12_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext14 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext13
        {
            
            private int locationsOffset;
            
            public SqlGenerationWorkflow_TypedDataContext14(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext14.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext14(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext14.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext14(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index index
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index)(this.GetVariableValue(5 + this.locationsOffset)));
                }
                set
                {
                    this.SetVariableValue(5 + this.locationsOffset, ((object)(value)));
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
            
            private static int expectedLocationsCount;
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 6)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 6);
                }
                SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext14.expectedLocationsCount = 6;
                if (((locationReferences[(offset + 5)].Name != "index") 
                            || (locationReferences[(offset + 5)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext13.Validate(locationReferences, false, offset);
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private partial class SqlGenerationWorkflow_TypedDataContext14_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext13_ForReadOnly
        {
            
            private int locationsOffset;
            
            public SqlGenerationWorkflow_TypedDataContext14_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext14_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext14_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext14_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext14_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index index
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index)(this.GetVariableValue(5 + this.locationsOffset)));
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

            internal System.Linq.Expressions.Expression __Expr47GetTree()
            {
                Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation>> fakeLambda = () => this.Schema;
                return this.RewriteExpressionTree(fakeLambda);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation __Expr47Get()
            {
                return this.Schema;
            }

            public new Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation ValueType___Expr47Get()
            {
                this.GetValueTypeValues();
                return this.__Expr47Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr48GetTree()
            {
                Expression<System.Func<Welririx.DataDistribution.ColumnCollection>> fakeLambda = () => this.columnsSql;
                return this.RewriteExpressionTree(fakeLambda);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public new global::Welririx.DataDistribution.ColumnCollection __Expr48Get()
            {
                return this.columnsSql;
            }

            public new Welririx.DataDistribution.ColumnCollection ValueType___Expr48Get()
            {
                this.GetValueTypeValues();
                return this.__Expr48Get();
            }
            
            private static int expectedLocationsCount;
        }
    }
}
