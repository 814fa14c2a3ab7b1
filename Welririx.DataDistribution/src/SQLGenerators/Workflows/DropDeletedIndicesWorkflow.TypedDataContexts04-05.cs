namespace Welririx.DataDistribution.SQLGenerators.Workflows {
    using System;
    using System.Activities;
    using System.Linq;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
    using Welririx.DataDistribution.SQLGenerators.Schemas;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
    
    
    public partial class DropDeletedIndicesWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        private partial class DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext2_ForReadOnly {
            
            internal System.Linq.Expressions.Expression __Expr33GetTree() {
                System.Reflection.MethodInfo genericMethodDefinition = System.Linq.Enumerable.Single(typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Static), ((Func<System.Reflection.MethodInfo, bool>)((m) => ((((((((m.Name == "Cast") 
                                && m.IsGenericMethodDefinition) 
                                && m.IsStatic) 
                                && (m.GetGenericArguments().Length == 1)) 
                                && (m.GetParameters().Length == 1)) 
                                && (m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]))) 
                                && System.Linq.Enumerable.SequenceEqual(((System.Collections.Generic.IEnumerable<System.Type>)(m.GetParameters().Select(p => p.ParameterType))), new System.Type[] {
                                        typeof(System.Collections.IEnumerable)}))))));
                System.Linq.Expressions.Expression<Func<System.Collections.Generic.IEnumerable<UniqueConstraint>>> expressionTree;
                expressionTree = (() => affectedConstraints.Where(((Func<IColumnReferenceContainer, bool>)((c) => (c is UniqueConstraint)))).Cast<UniqueConstraint>());
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.IEnumerable<UniqueConstraint> __Expr33Get() {
                return affectedConstraints.Where(((Func<IColumnReferenceContainer, bool>)((c) => (c is UniqueConstraint)))).Cast<UniqueConstraint>();
            }
            
            public System.Collections.Generic.IEnumerable<UniqueConstraint> ValueType___Expr33Get() {
                this.GetValueTypeValues();
                return this.__Expr33Get();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 9))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 9);
                }
                DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.expectedLocationsCount = 9;
                if (((locationReferences[(offset + 6)].Name != "dropIndexSql") 
                            || (locationReferences[(offset + 6)].Type != typeof(SQLDropIndex)))) {
                    return false;
                }
                if (((locationReferences[(offset + 7)].Name != "affectedConstraints") 
                            || (locationReferences[(offset + 7)].Type != typeof(System.Collections.Generic.List<IColumnReferenceContainer>)))) {
                    return false;
                }
                if (((locationReferences[(offset + 8)].Name != "columnsSql") 
                            || (locationReferences[(offset + 8)].Type != typeof(ColumnCollection)))) {
                    return false;
                }
                return DropDeletedIndicesWorkflow_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class DropDeletedIndicesWorkflow_TypedDataContext4 : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext3 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropDeletedIndicesWorkflow_TypedDataContext4(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext4.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext4(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext4.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext4(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Column column {
                get {
                    return ((Column)(this.GetVariableValue((9 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((9 + this.locationsOffset), value);
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual new void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 10))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 10);
                }
                DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext4.expectedLocationsCount = 10;
                if (((locationReferences[(offset + 9)].Name != "column") 
                            || (locationReferences[(offset + 9)].Type != typeof(Column)))) {
                    return false;
                }
                return DropDeletedIndicesWorkflow_TypedDataContext3.Validate(locationReferences, false, offset);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Column column {
                get {
                    return ((Column)(this.GetVariableValue((9 + this.locationsOffset))));
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual new void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr19GetTree() {
                System.Linq.Expressions.Expression<Func<System.Collections.Generic.IEnumerable<UniqueConstraint>>> expressionTree;
                expressionTree = (() => originalTable.UniqueConstraints);
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.IEnumerable<UniqueConstraint> __Expr19Get() {
                return originalTable.UniqueConstraints;
            }
            
            public System.Collections.Generic.IEnumerable<UniqueConstraint> ValueType___Expr19Get() {
                this.GetValueTypeValues();
                return this.__Expr19Get();
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 10))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 10);
                }
                DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly.expectedLocationsCount = 10;
                if (((locationReferences[(offset + 9)].Name != "column") 
                            || (locationReferences[(offset + 9)].Type != typeof(Column)))) {
                    return false;
                }
                return DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class DropDeletedIndicesWorkflow_TypedDataContext5 : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext4 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropDeletedIndicesWorkflow_TypedDataContext5(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext5.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext5(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext5.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext5(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected System.Collections.Generic.List<IColumnReferenceContainer> affectedForiegnKeys {
                get {
                    return ((System.Collections.Generic.List<IColumnReferenceContainer>)(this.GetVariableValue((10 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((10 + this.locationsOffset), value);
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual new void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression<Func<System.Collections.Generic.List<IColumnReferenceContainer>>> expressionTree;
                expressionTree = (() => this.affectedForiegnKeys);
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.List<IColumnReferenceContainer> __Expr8Get() {
                return this.affectedForiegnKeys;
            }
            
            public System.Collections.Generic.List<IColumnReferenceContainer> ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr8Set(System.Collections.Generic.List<IColumnReferenceContainer> value) {
                this.affectedForiegnKeys = value;
            }
            
            public void ValueType___Expr8Set(System.Collections.Generic.List<IColumnReferenceContainer> value) {
                this.GetValueTypeValues();
                this.__Expr8Set(value);
                this.SetValueTypeValues();
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 11))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 11);
                }
                DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext5.expectedLocationsCount = 11;
                if (((locationReferences[(offset + 10)].Name != "affectedForiegnKeys") 
                            || (locationReferences[(offset + 10)].Type != typeof(System.Collections.Generic.List<IColumnReferenceContainer>)))) {
                    return false;
                }
                return DropDeletedIndicesWorkflow_TypedDataContext4.Validate(locationReferences, false, offset);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        private partial class DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected System.Collections.Generic.List<IColumnReferenceContainer> affectedForiegnKeys {
                get {
                    return ((System.Collections.Generic.List<IColumnReferenceContainer>)(this.GetVariableValue((10 + this.locationsOffset))));
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual new void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression<Func<bool>> expressionTree;
                expressionTree = (() => (originalTable.Primarykey != null));
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr4Get() {
                return (originalTable.Primarykey != null);
            }
            
            public bool ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Reflection.MethodInfo genericMethodDefinition = System.Linq.Enumerable.Single(typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Static), ((Func<System.Reflection.MethodInfo, bool>)((m) => ((((((((m.Name == "Any") 
                                && m.IsGenericMethodDefinition) 
                                && m.IsStatic) 
                                && (m.GetGenericArguments().Length == 1)) 
                                && (m.GetParameters().Length == 2)) 
                                && (m.ReturnType == typeof(bool))) 
                                && System.Linq.Enumerable.SequenceEqual(((System.Collections.Generic.IEnumerable<System.Type>)(m.GetParameters().Select(p => p.ParameterType))), new System.Type[] {
                                        typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]),
                                        typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], typeof(bool))}))))));
                System.Linq.Expressions.Expression<Func<bool>> expressionTree;
                expressionTree = (() => originalTable.Primarykey.LocalColumns.Any(((Func<System.Collections.Generic.KeyValuePair<int, LocalColumnReference>, bool>)((lc) => (lc.Value.Column.Id.Name == column.Id.Name)))));
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr5Get() {
                return originalTable.Primarykey.LocalColumns.Any(((Func<System.Collections.Generic.KeyValuePair<int, LocalColumnReference>, bool>)((lc) => (lc.Value.Column.Id.Name == column.Id.Name))));
            }
            
            public bool ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<Func<Column>> expressionTree;
                expressionTree = (() => column);
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Column __Expr6Get() {
                return column;
            }
            
            public Column ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression<Func<ISchemaInformation>> expressionTree;
                expressionTree = (() => this.Schema);
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public ISchemaInformation __Expr7Get() {
                return Schema;
            }
            
            public ISchemaInformation ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
        }
    }
}
