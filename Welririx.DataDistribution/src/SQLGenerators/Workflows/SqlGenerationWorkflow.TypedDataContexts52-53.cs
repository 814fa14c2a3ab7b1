namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;



    using System.Activities.XamlIntegration;
    [ComVisible(false)]
    public partial class SqlGenerationWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        private partial class SqlGenerationWorkflow_TypedDataContext51_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext50_ForReadOnly
        {
            internal System.Linq.Expressions.Expression __Expr268GetTree()
            {
                System.Reflection.MethodInfo methodInfo681 = System.Linq.Enumerable.Single(typeof(System.Linq.Enumerable).GetMethods(
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly), m => (((((((m.Name == "Any") && m.IsGenericMethodDefinition) && (m.IsStatic == true)) && (m.GetGenericArguments().Length == 1)) && (m.GetParameters().Length == 2)) && (m.ReturnType == typeof(bool))) && System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Select(m.GetParameters(), p => p.ParameterType), new System.Type[] {
                                            typeof(System.Collections.Generic.IEnumerable<>)
                                                    .MakeGenericType(m.GetGenericArguments()[0]),
                                            typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], typeof(bool))})))
                            .MakeGenericMethod(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey));
                System.Linq.Expressions.ParameterExpression fk = System.Linq.Expressions.Expression.Parameter(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey), "fk");
                Expression<Func<bool>> lambdaExpr659 = System.Linq.Expressions.Expression.Lambda<System.Func<bool>>(
                    System.Linq.Expressions.Expression.Not(
                        System.Linq.Expressions.Expression.Call(null, methodInfo681, new System.Linq.Expressions.Expression[] {
                                            System.Linq.Expressions.Expression.Property(
                                                ((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow_TypedDataContext51_ForReadOnly)))),
                                                typeof(SqlGenerationWorkflow_TypedDataContext2_ForReadOnly).GetMethod("get_temporarilyDroppedForeignKeys", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), null,
                                                new System.Type[0], null)),
                                            System.Linq.Expressions.Expression.Lambda<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey, bool>>(
                                                System.Linq.Expressions.Expression.Equal(
                                                    System.Linq.Expressions.Expression.Property(
                                                        System.Linq.Expressions.Expression.Property(
                                                            ((System.Linq.Expressions.Expression)(fk)),
                                                            typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.SchemaEntityBase).GetMethod("get_Id", new System.Type[0])),
                                                        typeof(Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId).GetMethod("get_Name", new System.Type[0])),
                                                    System.Linq.Expressions.Expression.Property(
                                                        System.Linq.Expressions.Expression.Property(
                                                            System.Linq.Expressions.Expression.Property(
                                                                ((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow_TypedDataContext51_ForReadOnly)))),
                                                                typeof(SqlGenerationWorkflow_TypedDataContext50_ForReadOnly).GetMethod("get_foreignKey", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), null,
                                                                new System.Type[0], null)),
                                                            typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity).GetMethod("get_Id", new System.Type[0])),
                                                        typeof(Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId).GetMethod("get_Name", new System.Type[0])),
                                                    false,
                                                    typeof(string).GetMethod("op_Equality", new System.Type[] {
                                                                typeof(string),
                                                                typeof(string)})), new System.Linq.Expressions.ParameterExpression[] {
                                                        fk})})));
                return RewriteExpressionTree(lambdaExpr659);
            }

            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr268Get()
            {
                return !(((System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>)(temporarilyDroppedForeignKeys)).Any(((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey fk) => (fk.Id.Name == foreignKey.Id.Name))));
            }

            public bool ValueType___Expr268Get()
            {
                this.GetValueTypeValues();
                return this.__Expr268Get();
            }

            internal System.Linq.Expressions.Expression __Expr269GetTree()
            {
                Expression<Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> lambdaExpr660 = () => foreignKey.Parent;
                return RewriteExpressionTree(lambdaExpr660);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr269Get()
            {
                return foreignKey.Parent;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr269Get()
            {
                this.GetValueTypeValues();
                return this.__Expr269Get();
            }

            internal System.Linq.Expressions.Expression __Expr270GetTree()
            {
                Expression<Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>> lambdaExpr661 = System.Linq.Expressions.Expression.Lambda<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>>(
                    System.Linq.Expressions.Expression.TypeAs(
                        System.Linq.Expressions.Expression.Property(
                            System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow_TypedDataContext51_ForReadOnly)),
                            typeof(SqlGenerationWorkflow_TypedDataContext50_ForReadOnly).GetMethod("get_foreignKey", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), null,
                            new System.Type[0], null)),
                        typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint)));
                return RewriteExpressionTree(lambdaExpr661);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint __Expr270Get()
            {
                return (foreignKey as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint);
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint ValueType___Expr270Get()
            {
                this.GetValueTypeValues();
                return this.__Expr270Get();
            }

            internal System.Linq.Expressions.Expression __Expr271GetTree()
            {
                Expression<Func<System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>> lambdaExpr662 = () => temporarilyDroppedForeignKeys;
                return RewriteExpressionTree(lambdaExpr662);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> __Expr271Get()
            {
                return temporarilyDroppedForeignKeys;
            }

            public System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> ValueType___Expr271Get()
            {
                this.GetValueTypeValues();
                return this.__Expr271Get();
            }

            internal System.Linq.Expressions.Expression __Expr272GetTree()
            {
                Expression<Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>> lambdaExpr663 = System.Linq.Expressions.Expression.Lambda<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>(
                    System.Linq.Expressions.Expression.TypeAs(
                        System.Linq.Expressions.Expression.Property(
                            System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow_TypedDataContext51_ForReadOnly)),
                            typeof(SqlGenerationWorkflow_TypedDataContext50_ForReadOnly).GetMethod("get_foreignKey", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), null,
                            new System.Type[0], null)),
                        typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)));
                return RewriteExpressionTree(lambdaExpr663);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey __Expr272Get()
            {
                return (foreignKey as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey);
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey ValueType___Expr272Get()
            {
                this.GetValueTypeValues();
                return this.__Expr272Get();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true)
                            && (locationReferences.Count < 15)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 15);
                }
                expectedLocationsCount = 15;
                if (((locationReferences[(offset + 14)].Name != "dropFroeignKeySql")
                            || (locationReferences[(offset + 14)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable))))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext50_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext52 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext46
        {
            private int locationsOffset;

            private static int expectedLocationsCount = 0;

            public SqlGenerationWorkflow_TypedDataContext52(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext52(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext52(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected ColumnCollection columnsSql
            {
                get
                {
                    return ((ColumnCollection)(this.GetVariableValue((11 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((11 + this.locationsOffset), value);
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
                if (((validateLocationCount == true)
                            && (locationReferences.Count < 12)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 12);
                }
                expectedLocationsCount = 12;
                if (((locationReferences[(offset + 11)].Name != "columnsSql")
                            || (locationReferences[(offset + 11)].Type != typeof(ColumnCollection))))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext46.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext52_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext46_ForReadOnly
        {
            private int locationsOffset;

            private static int expectedLocationsCount = 0;

            public SqlGenerationWorkflow_TypedDataContext52_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext52_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext52_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected ColumnCollection columnsSql
            {
                get
                {
                    return ((ColumnCollection)(this.GetVariableValue((11 + this.locationsOffset))));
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

            internal System.Linq.Expressions.Expression __Expr281GetTree()
            {
                System.Reflection.MethodInfo methodInfo682 = System.Linq.Enumerable.Single(typeof(System.Linq.Enumerable).GetMethods(
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly), m => (((((((m.Name == "Cast") && m.IsGenericMethodDefinition) && (m.IsStatic == true)) && (m.GetGenericArguments().Length == 1)) && (m.GetParameters().Length == 1)) && (m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]))) && System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Select(m.GetParameters(), p => p.ParameterType), new System.Type[] {
                                            typeof(System.Collections.IEnumerable)})))
                            .MakeGenericMethod(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint));
                System.Reflection.MethodInfo methodInfo683 = System.Linq.Enumerable.Single(typeof(System.Linq.Enumerable).GetMethods(
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly), m => (((((((m.Name == "Where") && m.IsGenericMethodDefinition) && (m.IsStatic == true)) && (m.GetGenericArguments().Length == 1)) && (m.GetParameters().Length == 2)) && (m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]))) && System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Select(m.GetParameters(), p => p.ParameterType), new System.Type[] {
                                            typeof(System.Collections.Generic.IEnumerable<>)
                                                    .MakeGenericType(m.GetGenericArguments()[0]),
                                            typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], typeof(bool))})))
                            .MakeGenericMethod(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer));
                System.Linq.Expressions.ParameterExpression i = System.Linq.Expressions.Expression.Parameter(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer), "i");
                Expression<Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint>>> lambdaExpr664 = System.Linq.Expressions.Expression.Lambda<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint>>>(
                    System.Linq.Expressions.Expression.Call(null, methodInfo682, new System.Linq.Expressions.Expression[] {
                                            System.Linq.Expressions.Expression.Call(null, methodInfo683, new System.Linq.Expressions.Expression[] {
                                                        System.Linq.Expressions.Expression.Property(
                                                            ((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow_TypedDataContext52_ForReadOnly)))),
                                                            typeof(SqlGenerationWorkflow_TypedDataContext46_ForReadOnly).GetMethod("get_temporarilyDroppedConstraintsOrIndices", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), null,
                                                            new System.Type[0], null)),
                                                        System.Linq.Expressions.Expression.Lambda<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer, bool>>(
                                                            System.Linq.Expressions.Expression.TypeIs(
                                                                ((System.Linq.Expressions.Expression)(i)),
                                                                typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)), new System.Linq.Expressions.ParameterExpression[] {
                                                                    i})})}));
                return RewriteExpressionTree(lambdaExpr664);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint> __Expr281Get()
            {
                return ((System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint>)(((System.Collections.IEnumerable)(((System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(temporarilyDroppedConstraintsOrIndices)).Where(((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer i) => (i is Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint))))).Cast<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint>()));
            }

            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint> ValueType___Expr281Get()
            {
                this.GetValueTypeValues();
                return this.__Expr281Get();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true)
                            && (locationReferences.Count < 12)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 12);
                }
                expectedLocationsCount = 12;
                if (((locationReferences[(offset + 11)].Name != "columnsSql")
                            || (locationReferences[(offset + 11)].Type != typeof(ColumnCollection))))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext46_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext53 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext52
        {
            private int locationsOffset;

            private static int expectedLocationsCount = 0;

            public SqlGenerationWorkflow_TypedDataContext53(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext53(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext53(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint uniqueConstraint
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)(this.GetVariableValue((12 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((12 + this.locationsOffset), value);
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

            internal System.Linq.Expressions.Expression __Expr283GetTree()
            {
                Expression<Func<ColumnCollection>> lambdaExpr665 = () => columnsSql;
                return RewriteExpressionTree(lambdaExpr665);
            }

            [System.Diagnostics.DebuggerHidden()]
            public ColumnCollection __Expr283Get()
            {
                return columnsSql;
            }

            public ColumnCollection ValueType___Expr283Get()
            {
                this.GetValueTypeValues();
                return this.__Expr283Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr283Set(ColumnCollection value)
            {
                columnsSql = value;
            }

            public void ValueType___Expr283Set(ColumnCollection value)
            {
                this.GetValueTypeValues();
                this.__Expr283Set(value);
                this.SetValueTypeValues();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true)
                            && (locationReferences.Count < 13)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 13);
                }
                expectedLocationsCount = 13;
                if (((locationReferences[(offset + 12)].Name != "uniqueConstraint")
                            || (locationReferences[(offset + 12)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint))))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext52.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private partial class SqlGenerationWorkflow_TypedDataContext53_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext52_ForReadOnly
        {
            private int locationsOffset;

            private static int expectedLocationsCount = 0;

            public SqlGenerationWorkflow_TypedDataContext53_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext53_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext53_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint uniqueConstraint
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)(this.GetVariableValue((12 + this.locationsOffset))));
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

            internal System.Linq.Expressions.Expression __Expr282GetTree()
            {
                Expression<Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> lambdaExpr666 = () => uniqueConstraint.Parent;
                return RewriteExpressionTree(lambdaExpr666);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr282Get()
            {
                return uniqueConstraint.Parent;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr282Get()
            {
                this.GetValueTypeValues();
                return this.__Expr282Get();
            }

            internal System.Linq.Expressions.Expression __Expr284GetTree()
            {
                Expression<Func<ColumnCollection>> lambdaExpr667 = () => columnsSql;
                return RewriteExpressionTree(lambdaExpr667);
            }

            [System.Diagnostics.DebuggerHidden()]
            public ColumnCollection __Expr284Get()
            {
                return columnsSql;
            }

            public ColumnCollection ValueType___Expr284Get()
            {
                this.GetValueTypeValues();
                return this.__Expr284Get();
            }

            internal System.Linq.Expressions.Expression __Expr285GetTree()
            {
                Expression<Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> lambdaExpr668 = () => uniqueConstraint.Parent;
                return RewriteExpressionTree(lambdaExpr668);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr285Get()
            {
                return uniqueConstraint.Parent;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr285Get()
            {
                this.GetValueTypeValues();
                return this.__Expr285Get();
            }
        }
    }
}
