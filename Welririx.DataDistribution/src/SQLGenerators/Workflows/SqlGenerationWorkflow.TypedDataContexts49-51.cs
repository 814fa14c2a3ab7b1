namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using Welririx.DataDistribution.SQLGenerators.Workflows.Activities;
    using System;
    using System.Activities;
#pragma warning disable 1634, 1691
    using System.Activities.Expressions;
    using System.Activities.Statements;
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using System.CodeDom;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Xaml;

    public partial class SqlGenerationWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        
        #line hidden
        private partial class SqlGenerationWorkflow_TypedDataContext48_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext47_ForReadOnly
        {
            
            internal System.Linq.Expressions.Expression __Expr273GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> expressionToRewrite = () => this.deltaTable;
                return RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr273Get()
            {
                return this.deltaTable;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr273Get()
            {
                this.GetValueTypeValues();
                return this.__Expr273Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr274GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>> expressionToRewrite = () => this.updatedTable.Primarykey;
                return RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint __Expr274Get()
            {
                return this.updatedTable.Primarykey;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint ValueType___Expr274Get()
            {
                this.GetValueTypeValues();
                return this.__Expr274Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr275GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>> expressionToRewrite = () => this.updatedTable.Primarykey;
                return RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey __Expr275Get()
            {
                return this.updatedTable.Primarykey;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey ValueType___Expr275Get()
            {
                this.GetValueTypeValues();
                return this.__Expr275Get();
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 13)))
                {
                    return false;
                }
                else
                {
                    if (validateLocationCount)
                    {
                        offset = (locationReferences.Count - 13);
                    }
                }
                expectedLocationsCount = 13;
                if ((locationReferences[(offset + 12)].Name != "affectedIndexItems"))
                {
                    return false;
                }
                else
                {
                    if ((locationReferences[(offset + 12)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)))
                    {
                        return false;
                    }
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext47_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        #line default
        #line hidden
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext49 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext48
        {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext49(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext49(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext49(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer uniqueConstraint
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((13 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((13 + this.locationsOffset), value);
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 14)))
                {
                    return false;
                }
                else
                {
                    if (validateLocationCount)
                    {
                        offset = (locationReferences.Count - 14);
                    }
                }
                expectedLocationsCount = 14;
                if ((locationReferences[(offset + 13)].Name != "uniqueConstraint"))
                {
                    return false;
                }
                else
                {
                    if ((locationReferences[(offset + 13)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)))
                    {
                        return false;
                    }
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext48.Validate(locationReferences, false, offset);
            }
        }
        
        #line default
        #line hidden
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext49_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext48_ForReadOnly
        {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext49_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext49_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext49_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer uniqueConstraint
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((13 + this.locationsOffset))));
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr259GetTree()
            {
                System.Reflection.MethodInfo method = typeof(System.Linq.Enumerable).GetMethods(((System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static) 
                            | System.Reflection.BindingFlags.DeclaredOnly)).Single(m => ((((((m.Name == "Any") 
                                && (m.IsGenericMethodDefinition == true)) 
                                && (m.IsStatic == true)) 
                                && (m.GetGenericArguments().Length == 1)) 
                                && (m.GetParameters().Length == 2)) 
                                && ((m.ReturnType == typeof(bool)) 
                                && System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Select(m.GetParameters(), p => p.ParameterType), new Type[] {
                                        typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]),
                                        typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], typeof(bool))})))).MakeGenericMethod(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer));
                System.Linq.Expressions.ParameterExpression c = System.Linq.Expressions.Expression.Parameter(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer), "c");
                System.Linq.Expressions.Expression<System.Func<bool>> expressionToRewrite = System.Linq.Expressions.Expression.Lambda<System.Func<bool>>(System.Linq.Expressions.Expression.Call(null, method, System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext49_ForReadOnly)), typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext46_ForReadOnly).GetMethod("get_temporarilyDroppedConstraintsOrIndices", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), null, new Type[0], null)), System.Linq.Expressions.Expression.Lambda<Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer, bool>>(System.Linq.Expressions.Expression.Equal(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(c, typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity).GetMethod("get_Id", new Type[0])), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId).GetMethod("get_Name", new Type[0])), System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext49_ForReadOnly)), typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext49_ForReadOnly).GetMethod("get_uniqueConstraint", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), null, new Type[0], null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity).GetMethod("get_Id", new Type[0])), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId).GetMethod("get_Name", new Type[0])), false, typeof(string).GetMethod("op_Equality", new Type[] {
                                    typeof(string),
                                    typeof(string)})), new System.Linq.Expressions.ParameterExpression[] {
                            c})), new System.Linq.Expressions.ParameterExpression[0]);
                return RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr259Get()
            {
                return this.temporarilyDroppedConstraintsOrIndices.Any<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer c) => (c.Id.Name == this.uniqueConstraint.Id.Name));
            }
            
            public bool ValueType___Expr259Get()
            {
                this.GetValueTypeValues();
                return this.__Expr259Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr260GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> expressionToRewrite = () => this.uniqueConstraint.Parent;
                return RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr260Get()
            {
                return this.uniqueConstraint.Parent;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr260Get()
            {
                this.GetValueTypeValues();
                return this.__Expr260Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr261GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>> expressionToRewrite = System.Linq.Expressions.Expression.Lambda<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>>(System.Linq.Expressions.Expression.TypeAs(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext49_ForReadOnly)), typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext49_ForReadOnly).GetMethod("get_uniqueConstraint", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), null, new Type[0], null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint)), new System.Linq.Expressions.ParameterExpression[0]);
                return RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint __Expr261Get()
            {
                return (this.uniqueConstraint as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint);
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint ValueType___Expr261Get()
            {
                this.GetValueTypeValues();
                return this.__Expr261Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr262GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> expressionToRewrite = () => this.temporarilyDroppedConstraintsOrIndices;
                return RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr262Get()
            {
                return this.temporarilyDroppedConstraintsOrIndices;
            }
            
            public System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr262Get()
            {
                this.GetValueTypeValues();
                return this.__Expr262Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr263GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> expressionToRewrite = () => this.uniqueConstraint;
                return RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer __Expr263Get()
            {
                return this.uniqueConstraint;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer ValueType___Expr263Get()
            {
                this.GetValueTypeValues();
                return this.__Expr263Get();
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 14)))
                {
                    return false;
                }
                else
                {
                    if (validateLocationCount)
                    {
                        offset = (locationReferences.Count - 14);
                    }
                }
                expectedLocationsCount = 14;
                if ((locationReferences[(offset + 13)].Name != "uniqueConstraint"))
                {
                    return false;
                }
                else
                {
                    if ((locationReferences[(offset + 13)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)))
                    {
                        return false;
                    }
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        #line default
        #line hidden
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext50 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext48
        {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext50(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext50(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext50(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer foreignKey
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((13 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((13 + this.locationsOffset), value);
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 14)))
                {
                    return false;
                }
                else
                {
                    if (validateLocationCount)
                    {
                        offset = (locationReferences.Count - 14);
                    }
                }
                expectedLocationsCount = 14;
                if ((locationReferences[(offset + 13)].Name != "foreignKey"))
                {
                    return false;
                }
                else
                {
                    if ((locationReferences[(offset + 13)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)))
                    {
                        return false;
                    }
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext48.Validate(locationReferences, false, offset);
            }
        }
        
        #line default
        #line hidden
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext50_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext48_ForReadOnly
        {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext50_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext50_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext50_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer foreignKey
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((13 + this.locationsOffset))));
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 14)))
                {
                    return false;
                }
                else
                {
                    if (validateLocationCount)
                    {
                        offset = (locationReferences.Count - 14);
                    }
                }
                expectedLocationsCount = 14;
                if ((locationReferences[(offset + 13)].Name != "foreignKey"))
                {
                    return false;
                }
                else
                {
                    if ((locationReferences[(offset + 13)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)))
                    {
                        return false;
                    }
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        #line default
        #line hidden
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext51 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext50
        {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext51(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext51(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext51(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable dropFroeignKeySql
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue((14 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((14 + this.locationsOffset), value);
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 15)))
                {
                    return false;
                }
                else
                {
                    if (validateLocationCount)
                    {
                        offset = (locationReferences.Count - 15);
                    }
                }
                expectedLocationsCount = 15;
                if ((locationReferences[(offset + 14)].Name != "dropFroeignKeySql"))
                {
                    return false;
                }
                else
                {
                    if ((locationReferences[(offset + 14)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)))
                    {
                        return false;
                    }
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext50.Validate(locationReferences, false, offset);
            }
        }
        
        #line default
        #line hidden
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private partial class SqlGenerationWorkflow_TypedDataContext51_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext50_ForReadOnly
        {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext51_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext51_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext51_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable dropFroeignKeySql
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue((14 + this.locationsOffset))));
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
        }
    }
}
