#pragma warning disable 1591
namespace Welririx.DataDistribution.SQLGenerators.Workflows {
    
    
    public partial class SqlGenerationWorkflow
    {
        /// <summary>
        /// SqlGenerationWorkflow_TypedDataContext18
        /// </summary>
        private partial class SqlGenerationWorkflow_TypedDataContext18 : SqlGenerationWorkflow_TypedDataContext17
        {
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 7)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 7);
                }
                SqlGenerationWorkflow_TypedDataContext18.expectedLocationsCount = 7;
                if (((locationReferences[(offset + 4)].Name != "originalTable") 
                            || (locationReferences[(offset + 4)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 5)].Name != "updatedTable") 
                            || (locationReferences[(offset + 5)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 6)].Name != "droppedPrimaryKey") 
                            || (locationReferences[(offset + 6)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey))))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext17.Validate(locationReferences, false, offset);
            }
        }
        
        /// <summary>
        /// SqlGenerationWorkflow_TypedDataContext18_ForReadOnly
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private partial class SqlGenerationWorkflow_TypedDataContext18_ForReadOnly : SqlGenerationWorkflow_TypedDataContext17_ForReadOnly
        {
            
            private int locationsOffset;

            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table originalTable
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue((4 + this.locationsOffset))));
                }
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table updatedTable
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue((5 + this.locationsOffset))));
                }
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey droppedPrimaryKey
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey)(this.GetVariableValue((6 + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public new virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr64GetTree()
            {
                return RewriteExpressionTree(System.Linq.Expressions.Expression.Lambda<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>>(System.Linq.Expressions.Expression.TypeAs(System.Linq.Expressions.Expression.Call(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)), typeof(SqlGenerationWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_Schema", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation).GetMethod("get_Entities", new System.Type[0])), typeof(System.Collections.Generic.IDictionary<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>).GetMethod("get_Item", new System.Type[] {
                                typeof(Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId)}), new System.Linq.Expressions.Expression[] {
                            System.Linq.Expressions.Expression.Call(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)), typeof(SqlGenerationWorkflow_TypedDataContext17_ForReadOnly).GetMethod("get_deltaTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.SchemaEntityBase).GetMethod("get_Id", new System.Type[0])), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId).GetMethod("ChangeTo", new System.Type[] {
                                    typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Source)}), new System.Linq.Expressions.Expression[] {
                                        System.Linq.Expressions.Expression.Constant(Welririx.DataDistribution.SQLGenerators.Schemas.Source.Original, typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Source))})}), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)), new System.Linq.Expressions.ParameterExpression[0]));
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr64Get()
            {
                return (Schema.Entities[this.deltaTable.Id.ChangeTo(Welririx.DataDistribution.SQLGenerators.Schemas.Source.Original)] as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table);
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr64Get()
            {
                this.GetValueTypeValues();
                return __Expr64Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr66GetTree()
            {
                return RewriteExpressionTree(System.Linq.Expressions.Expression.Lambda<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>>(System.Linq.Expressions.Expression.TypeAs(System.Linq.Expressions.Expression.Call(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)), typeof(SqlGenerationWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_Schema", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation).GetMethod("get_Entities", new System.Type[0])), typeof(System.Collections.Generic.IDictionary<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>).GetMethod("get_Item", new System.Type[] {
                                typeof(Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId)}), new System.Linq.Expressions.Expression[] {
                            System.Linq.Expressions.Expression.Call(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)), typeof(SqlGenerationWorkflow_TypedDataContext17_ForReadOnly).GetMethod("get_deltaTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.SchemaEntityBase).GetMethod("get_Id", new System.Type[0])), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId).GetMethod("ChangeTo", new System.Type[] {
                                    typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Source)}), new System.Linq.Expressions.Expression[] {
                                        System.Linq.Expressions.Expression.Constant(Welririx.DataDistribution.SQLGenerators.Schemas.Source.Updated, typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Source))})}), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)), new System.Linq.Expressions.ParameterExpression[0]));
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr66Get()
            {
                return (Schema.Entities[this.deltaTable.Id.ChangeTo(Welririx.DataDistribution.SQLGenerators.Schemas.Source.Updated)] as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table);
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr66Get()
            {
                this.GetValueTypeValues();
                return __Expr66Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr68GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> expression = () => deltaTable;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr68Get()
            {
                return this.deltaTable;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr68Get()
            {
                this.GetValueTypeValues();
                return __Expr68Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr69GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation>> expression = () => Schema;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation __Expr69Get()
            {
                return Schema;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation ValueType___Expr69Get()
            {
                this.GetValueTypeValues();
                return __Expr69Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr70GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<string>>> expression = () => DroppedConstraints;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.List<string> __Expr70Get()
            {
                return DroppedConstraints;
            }
            
            public System.Collections.Generic.List<string> ValueType___Expr70Get()
            {
                this.GetValueTypeValues();
                return __Expr70Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr71GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>>> expression = () => deltaTable.PrimaryKeys;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> __Expr71Get()
            {
                return this.deltaTable.PrimaryKeys;
            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> ValueType___Expr71Get()
            {
                this.GetValueTypeValues();
                return __Expr71Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr72GetTree()
            {
                System.Reflection.MethodInfo anyMethod = System.Linq.Enumerable.Single(typeof(System.Linq.Enumerable).GetMethods((System.Reflection.BindingFlags.DeclaredOnly | (System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public))), m => ((m.Name == "Any") && (m.IsGenericMethodDefinition == true) && (m.IsStatic == true) && (m.GetGenericArguments().Length == 1) && (m.GetParameters().Length == 2) && (m.ReturnType == typeof(bool)) && System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Select(m.GetParameters(), p => p.ParameterType), new System.Type[] {
                                typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]),
                                typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], typeof(bool))}))).MakeGenericMethod(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey));
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey, bool>> predicate = (pk) => (pk.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Delete);
                return RewriteExpressionTree(System.Linq.Expressions.Expression.Lambda<System.Func<bool>>(System.Linq.Expressions.Expression.Call(null, anyMethod, new System.Linq.Expressions.Expression[] {
                            System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)), typeof(SqlGenerationWorkflow_TypedDataContext17_ForReadOnly).GetMethod("get_deltaTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table).GetMethod("get_PrimaryKeys", new System.Type[0])),
                            predicate}), new System.Linq.Expressions.ParameterExpression[0]));
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr72Get()
            {
                return System.Linq.Enumerable.Any<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(this.deltaTable.PrimaryKeys, (pk) => (pk.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Delete));
            }
            
            public bool ValueType___Expr72Get()
            {
                this.GetValueTypeValues();
                return __Expr72Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr73GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>> expression = () => updatedTable.Primarykey;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey __Expr73Get()
            {
                return this.updatedTable.Primarykey;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey ValueType___Expr73Get()
            {
                this.GetValueTypeValues();
                return __Expr73Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr75GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation>> expression = () => Schema;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation __Expr75Get()
            {
                return Schema;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation ValueType___Expr75Get()
            {
                this.GetValueTypeValues();
                return __Expr75Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr76GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<string>>> expression = () => DroppedConstraints;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.List<string> __Expr76Get()
            {
                return DroppedConstraints;
            }
            
            public System.Collections.Generic.List<string> ValueType___Expr76Get()
            {
                this.GetValueTypeValues();
                return __Expr76Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr77GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>>> expression = () => deltaTable.UniqueConstraints;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> __Expr77Get()
            {
                return this.deltaTable.UniqueConstraints;
            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> ValueType___Expr77Get()
            {
                this.GetValueTypeValues();
                return __Expr77Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr78GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation>> expression = () => Schema;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation __Expr78Get()
            {
                return Schema;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation ValueType___Expr78Get()
            {
                this.GetValueTypeValues();
                return __Expr78Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr79GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<string>>> expression = () => DroppedConstraints;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.List<string> __Expr79Get()
            {
                return DroppedConstraints;
            }
            
            public System.Collections.Generic.List<string> ValueType___Expr79Get()
            {
                this.GetValueTypeValues();
                return __Expr79Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr80GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>>> expression = () => deltaTable.CheckConstraints;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> __Expr80Get()
            {
                return this.deltaTable.CheckConstraints;
            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> ValueType___Expr80Get()
            {
                this.GetValueTypeValues();
                return __Expr80Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr81GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> expression = () => originalTable;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr81Get()
            {
                return this.originalTable;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr81Get()
            {
                this.GetValueTypeValues();
                return __Expr81Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr82GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation>> expression = () => Schema;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation __Expr82Get()
            {
                return Schema;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation ValueType___Expr82Get()
            {
                this.GetValueTypeValues();
                return __Expr82Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr83GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<string>>> expression = () => DroppedConstraints;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.List<string> __Expr83Get()
            {
                return DroppedConstraints;
            }
            
            public System.Collections.Generic.List<string> ValueType___Expr83Get()
            {
                this.GetValueTypeValues();
                return __Expr83Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr84GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>> expression = () => temporarilyDroppedForeignKeys;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> __Expr84Get()
            {
                return this.temporarilyDroppedForeignKeys;
            }
            
            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> ValueType___Expr84Get()
            {
                this.GetValueTypeValues();
                return __Expr84Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr85GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> expression = () => deltaTable;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr85Get()
            {
                return this.deltaTable;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr85Get()
            {
                this.GetValueTypeValues();
                return __Expr85Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr100GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> expression = () => deltaTable;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr100Get()
            {
                return this.deltaTable;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr100Get()
            {
                this.GetValueTypeValues();
                return __Expr100Get();
            }
        }
    }
}
#pragma warning restore 1591
