#pragma warning disable 1591

namespace Welririx.DataDistribution.SQLGenerators.Workflows {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Xml.Serialization;
    using System.Activities.XamlIntegration;
    using System.Windows.Markup;
    using System.Collections.Generic;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
    using Welririx.DataDistribution.SQLGenerators.Workflows.Activities;
    
    
    public partial class DropDeletedIndicesWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        private partial class DropDeletedIndicesWorkflow_TypedDataContext7_ForReadOnly : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly {

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount && (locationReferences.Count < 11)) 
                            == true)) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 11);
                }
                DropDeletedIndicesWorkflow_TypedDataContext7_ForReadOnly.expectedLocationsCount = 11;
                if ((((locationReferences[(offset + 10)].Name != "uniqueConstraint") 
                            || (locationReferences[(offset + 10)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint))) 
                            == true)) {
                    return false;
                }
                return DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class DropDeletedIndicesWorkflow_TypedDataContext8 : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext7 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropDeletedIndicesWorkflow_TypedDataContext8(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext8.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext8(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext8.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext8(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> affectedForiegnKeys {
                get {
                    return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((11 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((11 + this.locationsOffset), value);
                }
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount && (locationReferences.Count < 12)) 
                            == true)) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 12);
                }
                DropDeletedIndicesWorkflow_TypedDataContext8.expectedLocationsCount = 12;
                if ((((locationReferences[(offset + 11)].Name != "affectedForiegnKeys") 
                            || (locationReferences[(offset + 11)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))) 
                            == true)) {
                    return false;
                }
                return DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext7.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext7_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> affectedForiegnKeys {
                get {
                    return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((11 + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr20GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<bool>> lambda = (global::System.Linq.Expressions.Expression<global::System.Func<global::System.Boolean>>)(() => (global::System.Linq.Enumerable.Any<global::System.Collections.Generic.KeyValuePair<int, LocalColumnReference>>(uniqueConstraint.LocalColumns, ((lc) => ((lc.Value.Column.Id.Name == column.Id.Name))))));
                return RewriteExpressionTree(lambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr20Get() {
                return global::System.Linq.Enumerable.Any<global::System.Collections.Generic.KeyValuePair<int, LocalColumnReference>>(uniqueConstraint.LocalColumns, ((global::System.Func<global::System.Collections.Generic.KeyValuePair<int, LocalColumnReference>, bool>)((lc) => ((lc.Value.Column.Id.Name == column.Id.Name)))));
            }
            
            public bool ValueType___Expr20Get() {
                this.GetValueTypeValues();
                return this.__Expr20Get();
            }

            internal System.Linq.Expressions.Expression __Expr21GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<bool>> lambda = (global::System.Linq.Expressions.Expression<global::System.Func<global::System.Boolean>>)global::System.Linq.Expressions.Expression.Lambda<global::System.Func<global::System.Boolean>>(/*8*/ global::System.Linq.Expressions.Expression.Call(/*1*/ global::System.Linq.Expressions.Expression.Property(/*1*/ global::System.Linq.Expressions.Expression.Constant(this, typeof(DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly)), typeof(DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_droppedConstraints", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly, null, new global::System.Type[] {}, null)), typeof(System.Collections.Generic.List<string>).GetMethod("Contains", new System.Type[] { typeof(string) }), new global::System.Linq.Expressions.Expression[] {
                                global::System.Linq.Expressions.Expression.Property(/*7*/ global::System.Linq.Expressions.Expression.Property(/*1*/ global::System.Linq.Expressions.Expression.Property(/*1*/ global::System.Linq.Expressions.Expression.Constant(this, typeof(DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly)), typeof(DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext7_ForReadOnly).GetMethod("get_uniqueConstraint", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly, null, new global::System.Type[] {}, null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.SchemaEntityBase).GetMethod("get_Id")), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId).GetMethod("get_Name"))}));
                return RewriteExpressionTree(lambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr21Get() {
                return droppedConstraints.Contains(uniqueConstraint.Id.Name);
            }
            
            public bool ValueType___Expr21Get() {
                this.GetValueTypeValues();
                return this.__Expr21Get();
            }

            internal System.Linq.Expressions.Expression __Expr22GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<bool>> lambda = (global::System.Linq.Expressions.Expression<global::System.Func<global::System.Boolean>>)global::System.Linq.Expressions.Expression.Lambda<global::System.Func<global::System.Boolean>>(/*9*/ global::System.Linq.Expressions.Expression.Not(/*8*/ global::System.Linq.Expressions.Expression.Call(/*1*/ global::System.Linq.Expressions.Expression.Property(/*1*/ global::System.Linq.Expressions.Expression.Constant(this, typeof(DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly)), typeof(DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly).GetMethod("get_affectedConstraints", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly, null, new global::System.Type[] {}, null)), typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>).GetMethod("Contains", new System.Type[] { typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer) }), new global::System.Linq.Expressions.Expression[] {
                                global::System.Linq.Expressions.Expression.Property(/*1*/ global::System.Linq.Expressions.Expression.Constant(this, typeof(DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly)), typeof(DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext7_ForReadOnly).GetMethod("get_uniqueConstraint", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly, null, new global::System.Type[] {}, null))})));
                return RewriteExpressionTree(lambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr22Get() {
                return !affectedConstraints.Contains(uniqueConstraint);
            }
            
            public bool ValueType___Expr22Get() {
                this.GetValueTypeValues();
                return this.__Expr22Get();
            }

            internal System.Linq.Expressions.Expression __Expr23GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<global::System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> lambda = (global::System.Linq.Expressions.Expression<global::System.Func<global::System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>>)(() => (affectedConstraints));
                return RewriteExpressionTree(lambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr23Get() {
                return affectedConstraints;
            }
            
            public global::System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr23Get() {
                this.GetValueTypeValues();
                return this.__Expr23Get();
            }

            internal System.Linq.Expressions.Expression __Expr24GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> lambda = (global::System.Linq.Expressions.Expression<global::System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>)(() => (uniqueConstraint));
                return RewriteExpressionTree(lambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer __Expr24Get() {
                return uniqueConstraint;
            }
            
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer ValueType___Expr24Get() {
                this.GetValueTypeValues();
                return this.__Expr24Get();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount && (locationReferences.Count < 12)) 
                            == true)) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 12);
                }
                DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly.expectedLocationsCount = 12;
                if ((((locationReferences[(offset + 11)].Name != "affectedForiegnKeys") 
                            || (locationReferences[(offset + 11)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))) 
                            == true)) {
                    return false;
                }
                return DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext7_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class DropDeletedIndicesWorkflow_TypedDataContext9 : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext3 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropDeletedIndicesWorkflow_TypedDataContext9(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext9.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext9(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext9.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext9(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint constraint {
                get {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint)(this.GetVariableValue((9 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((9 + this.locationsOffset), value);
                }
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount && (locationReferences.Count < 10)) 
                            == true)) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 10);
                }
                DropDeletedIndicesWorkflow_TypedDataContext9.expectedLocationsCount = 10;
                if ((((locationReferences[(offset + 9)].Name != "constraint") 
                            || (locationReferences[(offset + 9)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint))) 
                            == true)) {
                    return false;
                }
                return DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext3.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint constraint {
                get {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint)(this.GetVariableValue((9 + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr26GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<Table>> lambda = (global::System.Linq.Expressions.Expression<global::System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>>)(() => (constraint.Parent));
                return RewriteExpressionTree(lambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr26Get() {
                return constraint.Parent;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr26Get() {
                this.GetValueTypeValues();
                return this.__Expr26Get();
            }

            internal System.Linq.Expressions.Expression __Expr27GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>> lambda = (global::System.Linq.Expressions.Expression<global::System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>>)(() => (constraint));
                return RewriteExpressionTree(lambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint __Expr27Get() {
                return constraint;
            }
            
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint ValueType___Expr27Get() {
                this.GetValueTypeValues();
                return this.__Expr27Get();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount && (locationReferences.Count < 10)) 
                            == true)) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 10);
                }
                DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly.expectedLocationsCount = 10;
                if ((((locationReferences[(offset + 9)].Name != "constraint") 
                            || (locationReferences[(offset + 9)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint))) 
                            == true)) {
                    return false;
                }
                return DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private partial class DropDeletedIndicesWorkflow_TypedDataContext10 : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext3 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropDeletedIndicesWorkflow_TypedDataContext10(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext10.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext10(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext10.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext10(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint uniqueConstraint {
                get {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)(this.GetVariableValue((9 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((9 + this.locationsOffset), value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr35GetTree() {
                global::System.Linq.Expressions.Expression<global::System.Func<ColumnCollection>> lambda = (global::System.Linq.Expressions.Expression<global::System.Func<ColumnCollection>>)(() => (columnsSql));
                return RewriteExpressionTree(lambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public ColumnCollection __Expr35Get() {
                return columnsSql;
            }
            
            public ColumnCollection ValueType___Expr35Get() {
                this.GetValueTypeValues();
                return this.__Expr35Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr35Set(ColumnCollection value) {
                columnsSql = value;
            }
            
            public void ValueType___Expr35Set(ColumnCollection value) {
                this.GetValueTypeValues();
                this.__Expr35Set(value);
                this.SetValueTypeValues();
            }
        }
    }
}

#pragma warning restore 1591
