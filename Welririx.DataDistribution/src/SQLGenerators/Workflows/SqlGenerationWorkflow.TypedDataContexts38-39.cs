#pragma warning disable 1591

namespace Welririx.DataDistribution.SQLGenerators.Workflows {
    
    
    // Activity Library: Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow
    public partial class SqlGenerationWorkflow : global::System.Activities.Activity, global::System.ComponentModel.ISupportInitialize, global::System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        /// <summary>
        /// Typed view over the workflow's variable locations for this scope. It adds
        /// updateNullRecordSql at slot 14 on top of the slots inherited from context 37. Every slot
        /// number is relative to locationsOffset, so the same class works when this scope's 15
        /// variables sit at the end of a longer list.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext38 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37 {
            
            /// <summary>
            /// Added to every slot index this class reads or writes. It stays zero unless a
            /// constructor is asked to compute it or SetLocationsOffset is called.
            /// </summary>
            private int locationsOffset;

            /// <summary>
            /// Static, so all instances share it, and in this class only Validate assigns it.
            /// Validate must therefore run before a constructor computes the offset from it.
            /// </summary>
            private static int expectedLocationsCount;

            /// <summary>
            /// Passes false to the base so that only this class, the most derived one, computes the
            /// offset. SetLocationsOffset then pushes the same value down the chain.
            /// </summary>
            public SqlGenerationWorkflow_TypedDataContext38(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    // With 17 locations and 15 expected, the offset is 2 and updateNullRecordSql
                    // lives at index 16.
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext38.expectedLocationsCount));
                }
            }

            /// <summary>
            /// Same offset rule as the constructor above, for a list of runtime locations instead
            /// of references.
            /// </summary>
            public SqlGenerationWorkflow_TypedDataContext38(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext38.expectedLocationsCount));
                }
            }

            /// <summary>
            /// Leaves locationsOffset at zero, so slot 14 is used as an absolute index.
            /// </summary>
            public SqlGenerationWorkflow_TypedDataContext38(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords updateNullRecordSql {
                get {
                    // With an offset of 2 this reads location 16. The cast throws if that location
                    // holds a different type. Validate guards against this by checking the name
                    // and type at the same index.
                    return ((global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords)(this.GetVariableValue((14 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((14 + this.locationsOffset), value);
                }
            }

            /// <summary>
            /// Forwards its arguments unchanged to CompiledDataContext.GetCompiledDataContextCache.
            /// </summary>
            internal static global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, global::System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            /// <summary>
            /// Stores the offset for this class's own slot, then hands it to the base so inherited
            /// variables are shifted by the same amount. Without the base call, inherited slots
            /// would be read at a different offset from slot 14.
            /// </summary>
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            /// <summary>
            /// Expression-tree form of __Expr197Get. The two must describe the same value, because
            /// either one may be used to evaluate the expression.
            /// </summary>
            internal global::System.Linq.Expressions.Expression __Expr197GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> lambdaExpression;
                lambdaExpression = (() => this.modifyColumnSql);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr197Get() {
                return this.modifyColumnSql;
            }
            
                        /// <summary>
                        /// GetValueTypeValues refreshes the cached copies of value-type variables
                        /// before the read, so the result reflects the current locations.
                        /// </summary>
                        public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr197Get() {
                this.GetValueTypeValues();
                return this.__Expr197Get();
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr197Set(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value) {
                this.modifyColumnSql = value;
            }
            
                        /// <summary>
                        /// Refreshes the value-type copies, assigns the value, then writes them
                        /// back with SetValueTypeValues. Dropping the last call would lose changes
                        /// made to value-type variables.
                        /// </summary>
                        public void ValueType___Expr197Set(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value) {
                this.GetValueTypeValues();
                this.__Expr197Set(value);
                this.SetValueTypeValues();
            }
            
            internal global::System.Linq.Expressions.Expression __Expr202GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords>> lambdaExpression;
                lambdaExpression = (() => this.updateNullRecordSql);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords __Expr202Get() {
                return this.updateNullRecordSql;
            }
            
                        public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords ValueType___Expr202Get() {
                this.GetValueTypeValues();
                return this.__Expr202Get();
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr202Set(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords value) {
                this.updateNullRecordSql = value;
            }
            
                        /// <summary>
                        /// Same refresh, assign and write-back order as ValueType___Expr197Set.
                        /// </summary>
                        public void ValueType___Expr202Set(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords value) {
                this.GetValueTypeValues();
                this.__Expr202Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// Checks that the location list matches this context's layout: at least 15 entries,
            /// with a variable named updateNullRecordSql of type SQLUpdateNullRecords at offset +
            /// 14. It returns false on the first mismatch. When validateLocationCount is false, the
            /// caller's offset must keep offset + 14 inside the list, because the indexer is used
            /// without a bounds check.
            /// </summary>
            public static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 15))) {
                    return false;
                }
                // When counting is requested, the 15 known variables are taken to be the last 15
                // in the list. With 20 references the offset is 5 and slot 14 is index 19.
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 15);
                }
                // Written on every call, before the slot check passes or fails. The constructors
                // rely on this value when they compute the offset.
                SqlGenerationWorkflow_TypedDataContext38.expectedLocationsCount = 15;
                // The name comparison is exact and case-sensitive, and the type must match
                // exactly. Renaming the workflow variable or changing its type makes validation
                // fail.
                if (((locationReferences[(offset + 14)].Name != "updateNullRecordSql") || (locationReferences[(offset + 14)].Type != typeof(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords)))) {
                    return false;
                }
                // Passes false so the base checks its slots at this same offset instead of
                // recomputing one from its own expected count.
                return SqlGenerationWorkflow_TypedDataContext37.Validate(locationReferences, false, offset);
            }
        }
        
        /// <summary>
        /// Read-only counterpart of context 38. updateNullRecordSql has no setter here, and this
        /// class also hosts the read-only expressions of the scope, such as the identity and
        /// nullability tests and the construction of the ALTER TABLE and null-record update
        /// objects.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext38_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37_ForReadOnly {
            
            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// Get only. It reads the same slot, 14 + locationsOffset, as the writable property in
            /// context 38.
            /// </summary>
            protected global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords updateNullRecordSql {
                get {
                    return ((global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords)(this.GetVariableValue((14 + this.locationsOffset))));
                }
            }

            internal static global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, global::System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            /// <summary>
            /// Inverts HasIdentity inside the expression itself, so the caller receives true for a
            /// column without an identity.
            /// </summary>
            internal global::System.Linq.Expressions.Expression __Expr194GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<bool>> lambdaExpression;
                lambdaExpression = (() => !this.columnSql.HasIdentity);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr194Get() {
                return !this.columnSql.HasIdentity;
            }
            
                        public bool ValueType___Expr194Get() {
                this.GetValueTypeValues();
                return this.__Expr194Get();
            }
            
            /// <summary>
            /// Inverts IsNullable inside the expression itself, so the caller receives true for a
            /// non-nullable column.
            /// </summary>
            internal global::System.Linq.Expressions.Expression __Expr195GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<bool>> lambdaExpression;
                lambdaExpression = (() => !this.columnSql.IsNullable);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr195Get() {
                return !this.columnSql.IsNullable;
            }
            
                        public bool ValueType___Expr195Get() {
                this.GetValueTypeValues();
                return this.__Expr195Get();
            }
            
            /// <summary>
            /// This tree is built by hand with reflection instead of from a lambda. deltaTable and
            /// columnSql are non-public getters on contexts 17 and 37 that are looked up by name,
            /// and the SQLAlterTable and AlterColumn constructors are looked up by exact parameter
            /// types. Renaming either property or changing either signature makes GetMethod or
            /// GetConstructor return null, so building the tree throws at run time rather than
            /// failing to compile. Keep this tree equivalent to __Expr196Get.
            /// </summary>
            internal global::System.Linq.Expressions.Expression __Expr196GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> lambdaExpression;
                lambdaExpression = System.Linq.Expressions.Expression.Lambda<global::System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>>(System.Linq.Expressions.Expression.New(typeof(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable).GetConstructor(new System.Type[] {
                                    typeof(string),
                                    typeof(string),
                                    typeof(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.CommandBase)}), new System.Linq.Expressions.Expression[] {
                                System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow_TypedDataContext38_ForReadOnly)), typeof(SqlGenerationWorkflow_TypedDataContext17_ForReadOnly).GetMethod("get_deltaTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.SchemaChildEntityBase<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner>).GetMethod("get_Parent", new System.Type[0])), typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner).GetMethod("get_Name", new System.Type[0])), 
                                System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow_TypedDataContext38_ForReadOnly)), typeof(SqlGenerationWorkflow_TypedDataContext17_ForReadOnly).GetMethod("get_deltaTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table).GetMethod("get_Name", new System.Type[0])), 
                                System.Linq.Expressions.Expression.New(typeof(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.AlterColumn).GetConstructor(new System.Type[] {
                                            typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column),
                                            typeof(global::Welririx.DataDistribution.Database.AlterColumnChangeMethods)}), new System.Linq.Expressions.Expression[] {
                                            System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow_TypedDataContext38_ForReadOnly)), typeof(SqlGenerationWorkflow_TypedDataContext37_ForReadOnly).GetMethod("get_columnSql", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), 
                                            System.Linq.Expressions.Expression.Constant(global::Welririx.DataDistribution.Database.AlterColumnChangeMethods.Default, typeof(global::Welririx.DataDistribution.Database.AlterColumnChangeMethods))})}), new System.Linq.Expressions.ParameterExpression[0]);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr196Get() {
                // The schema name comes from the owner that is deltaTable's Parent, and the table
                // name comes from deltaTable. The column change always uses
                // AlterColumnChangeMethods.Default. A new object is built on every evaluation, and
                // a null deltaTable or Parent throws before construction.
                return new global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable(this.deltaTable.Parent.Name, this.deltaTable.Name, new global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.AlterColumn(this.columnSql, global::Welririx.DataDistribution.Database.AlterColumnChangeMethods.Default));
            }
            
                        public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr196Get() {
                this.GetValueTypeValues();
                return this.__Expr196Get();
            }
            
            internal global::System.Linq.Expressions.Expression __Expr198GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<string>> lambdaExpression;
                // Throws NullReferenceException when deltaTable or its Id is null.
                lambdaExpression = (() => this.deltaTable.Id.Name);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr198Get() {
                return this.deltaTable.Id.Name;
            }
            
                        public string ValueType___Expr198Get() {
                this.GetValueTypeValues();
                return this.__Expr198Get();
            }
            
            /// <summary>
            /// Returns the same variable as __Expr197, typed as ISQLObject for callers that expect
            /// the interface.
            /// </summary>
            internal global::System.Linq.Expressions.Expression __Expr199GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> lambdaExpression;
                lambdaExpression = (() => this.modifyColumnSql);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr199Get() {
                return this.modifyColumnSql;
            }
            
                        public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr199Get() {
                this.GetValueTypeValues();
                return this.__Expr199Get();
            }
            
            /// <summary>
            /// Constant expression. Its tree and getter both yield ModificationTypes.Modify and
            /// must stay in step.
            /// </summary>
            internal global::System.Linq.Expressions.Expression __Expr200GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.Database.ModificationTypes>> lambdaExpression;
                lambdaExpression = (() => global::Welririx.DataDistribution.Database.ModificationTypes.Modify);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.Database.ModificationTypes __Expr200Get() {
                return global::Welririx.DataDistribution.Database.ModificationTypes.Modify;
            }
            
                        public global::Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr200Get() {
                this.GetValueTypeValues();
                return this.__Expr200Get();
            }
            
            /// <summary>
            /// Hand-built with reflection, like __Expr196GetTree. The constructor is matched on
            /// exactly (string, string, Column, string), and the getters are found by name, so a
            /// rename or signature change throws when the tree is built.
            /// </summary>
            internal global::System.Linq.Expressions.Expression __Expr201GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords>> lambdaExpression;
                lambdaExpression = System.Linq.Expressions.Expression.Lambda<global::System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords>>(System.Linq.Expressions.Expression.New(typeof(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords).GetConstructor(new System.Type[] {
                                    typeof(string),
                                    typeof(string),
                                    typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column),
                                    typeof(string)}), new System.Linq.Expressions.Expression[] {
                                System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow_TypedDataContext38_ForReadOnly)), typeof(SqlGenerationWorkflow_TypedDataContext17_ForReadOnly).GetMethod("get_deltaTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.SchemaChildEntityBase<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner>).GetMethod("get_Parent", new System.Type[0])), typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner).GetMethod("get_Name", new System.Type[0])), 
                                System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow_TypedDataContext38_ForReadOnly)), typeof(SqlGenerationWorkflow_TypedDataContext17_ForReadOnly).GetMethod("get_deltaTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table).GetMethod("get_Name", new System.Type[0])), 
                                System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow_TypedDataContext38_ForReadOnly)), typeof(SqlGenerationWorkflow_TypedDataContext37_ForReadOnly).GetMethod("get_columnSql", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), 
                                System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow_TypedDataContext38_ForReadOnly)), typeof(SqlGenerationWorkflow_TypedDataContext37_ForReadOnly).GetMethod("get_columnSql", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column).GetMethod("get_DefaultValue", new System.Type[0]))}), new System.Linq.Expressions.ParameterExpression[0]);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords __Expr201Get() {
                // The arguments are the owner name, the table name, the column and the column's
                // DefaultValue. A null columnSql throws before the constructor runs, because
                // DefaultValue is read from it.
                return new global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords(this.deltaTable.Parent.Name, this.deltaTable.Name, this.columnSql, this.columnSql.DefaultValue);
            }
            
                        public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords ValueType___Expr201Get() {
                this.GetValueTypeValues();
                return this.__Expr201Get();
            }
            
            internal global::System.Linq.Expressions.Expression __Expr203GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<string>> lambdaExpression;
                // Same body as __Expr198, with the same null behaviour for deltaTable and Id.
                lambdaExpression = (() => this.deltaTable.Id.Name);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr203Get() {
                return this.deltaTable.Id.Name;
            }
            
                        public string ValueType___Expr203Get() {
                this.GetValueTypeValues();
                return this.__Expr203Get();
            }
            
            /// <summary>
            /// Returns the same variable as __Expr202, typed as ISQLObject.
            /// </summary>
            internal global::System.Linq.Expressions.Expression __Expr204GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> lambdaExpression;
                lambdaExpression = (() => this.updateNullRecordSql);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr204Get() {
                return this.updateNullRecordSql;
            }
            
                        public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr204Get() {
                this.GetValueTypeValues();
                return this.__Expr204Get();
            }
            
            internal global::System.Linq.Expressions.Expression __Expr205GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.Database.ModificationTypes>> lambdaExpression;
                lambdaExpression = (() => global::Welririx.DataDistribution.Database.ModificationTypes.Modify);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.Database.ModificationTypes __Expr205Get() {
                return global::Welririx.DataDistribution.Database.ModificationTypes.Modify;
            }
            
                        public global::Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr205Get() {
                this.GetValueTypeValues();
                return this.__Expr205Get();
            }
            
            /// <summary>
            /// Same layout check as context 38. Both classes read slot 14 + offset, so their
            /// expected count and slot name have to agree.
            /// </summary>
            public static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 15))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 15);
                }
                // Written on every call. The read-only constructors compute their offset from this
                // value.
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.expectedLocationsCount = 15;
                if (((locationReferences[(offset + 14)].Name != "updateNullRecordSql") || (locationReferences[(offset + 14)].Type != typeof(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords)))) {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        /// <summary>
        /// Same layout as context 38: 15 variables, with updateNullRecordSql at slot 14 above
        /// context 37. It is still a separate class with its own static expected count, so its own
        /// Validate must run before its constructors compute an offset.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext39 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37 {
            
            private int locationsOffset;

            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext39(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    // With 15 expected and 18 locations, the offset is 3 and slot 14 maps to index
                    // 17.
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext39.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext39(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext39.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext39(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords updateNullRecordSql {
                get {
                    // Reads location 14 + locationsOffset. The cast throws if that location holds
                    // a different type.
                    return ((global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords)(this.GetVariableValue((14 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((14 + this.locationsOffset), value);
                }
            }

            internal static global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, global::System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            /// <summary>
            /// Expression-tree form of __Expr208Get. The two must stay equivalent.
            /// </summary>
            internal global::System.Linq.Expressions.Expression __Expr208GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords>> lambdaExpression;
                lambdaExpression = (() => this.updateNullRecordSql);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords __Expr208Get() {
                return this.updateNullRecordSql;
            }
            
                        public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords ValueType___Expr208Get() {
                this.GetValueTypeValues();
                return this.__Expr208Get();
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr208Set(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords value) {
                this.updateNullRecordSql = value;
            }
            
                        /// <summary>
                        /// Refreshes the value-type copies, assigns the value, then writes them
                        /// back. Skipping SetValueTypeValues would lose changes made to value-type
                        /// variables.
                        /// </summary>
                        public void ValueType___Expr208Set(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords value) {
                this.GetValueTypeValues();
                this.__Expr208Set(value);
                this.SetValueTypeValues();
            }
            
            internal global::System.Linq.Expressions.Expression __Expr213GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> lambdaExpression;
                lambdaExpression = (() => this.modifyColumnSql);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr213Get() {
                return this.modifyColumnSql;
            }
            
                        public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr213Get() {
                this.GetValueTypeValues();
                return this.__Expr213Get();
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr213Set(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value) {
                this.modifyColumnSql = value;
            }
            
                        /// <summary>
                        /// Same refresh, assign and write-back order as ValueType___Expr208Set.
                        /// </summary>
                        public void ValueType___Expr213Set(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value) {
                this.GetValueTypeValues();
                this.__Expr213Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// Requires at least 15 references and updateNullRecordSql of type SQLUpdateNullRecords
            /// at offset + 14. It returns false on the first mismatch before deferring to context
            /// 37 with the same offset.
            /// </summary>
            public static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 15))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 15);
                }
                // Written on every call, before the slot check. The constructors of this class
                // read it.
                SqlGenerationWorkflow_TypedDataContext39.expectedLocationsCount = 15;
                if (((locationReferences[(offset + 14)].Name != "updateNullRecordSql") || (locationReferences[(offset + 14)].Type != typeof(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords)))) {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext37.Validate(locationReferences, false, offset);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        private partial class SqlGenerationWorkflow_TypedDataContext39_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37_ForReadOnly {
            
            /// <summary>
            /// Own offset, separate from the one in the base class. SetLocationsOffset or a
            /// computing constructor sets it, and until then slot 14 is read at an absolute index.
            /// </summary>
            private int locationsOffset;

            /// <summary>
            /// The constructors below subtract this static value from the location count, so it
            /// must be assigned before they run with computelocationsOffset set.
            /// </summary>
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    // With 16 locations and 15 expected, the offset is 1 and updateNullRecordSql
                    // is read from index 15.
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// Get only. It reads the same slot, 14 + locationsOffset, as the writable property in
            /// context 39.
            /// </summary>
            protected global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords updateNullRecordSql {
                get {
                    return ((global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords)(this.GetVariableValue((14 + this.locationsOffset))));
                }
            }
        }
    }
}

#pragma warning restore 1591
