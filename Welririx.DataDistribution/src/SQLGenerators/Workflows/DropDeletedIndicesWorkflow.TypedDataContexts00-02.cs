namespace Welririx.DataDistribution.SQLGenerators.Workflows {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Activities;
    using System.Activities.Statements;
    using System.Activities.Expressions;
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using Welririx.DataDistribution.SQLGenerators;
    
    
    /// <summary>
    /// <para>Attach to a sequence to drop the deleted indices.</para>
    /// </summary>
    /// <remarks>The following properties/types should be supplied to the activity:
    ///     Original Table. Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table
    ///     Schema. Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation
    ///     DroppedConstraints. System.Collections.Generic.List`1[System.String]
    ///     TemporarilyDroppedForeignKeys. System.Collections.Generic.List`1[Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey].</remarks>
    public partial class DropDeletedIndicesWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) {
            if ((expressionId == 0)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext1_ForReadOnly(locationReferences).__Expr0GetTree();
            }
            if ((expressionId == 1)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr1GetTree();
            }
            if ((expressionId == 2)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext3(locationReferences).__Expr2GetTree();
            }
            if ((expressionId == 3)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr3GetTree();
            }
            if ((expressionId == 4)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locationReferences).__Expr4GetTree();
            }
            if ((expressionId == 5)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locationReferences).__Expr5GetTree();
            }
            if ((expressionId == 6)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locationReferences).__Expr6GetTree();
            }
            if ((expressionId == 7)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locationReferences).__Expr7GetTree();
            }
            if ((expressionId == 8)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext5(locationReferences).__Expr8GetTree();
            }
            if ((expressionId == 9)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locationReferences).__Expr9GetTree();
            }
            if ((expressionId == 10)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly(locationReferences).__Expr10GetTree();
            }
            if ((expressionId == 11)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly(locationReferences).__Expr11GetTree();
            }
            if ((expressionId == 12)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly(locationReferences).__Expr12GetTree();
            }
            if ((expressionId == 13)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly(locationReferences).__Expr13GetTree();
            }
            if ((expressionId == 14)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly(locationReferences).__Expr14GetTree();
            }
            if ((expressionId == 15)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locationReferences).__Expr15GetTree();
            }
            if ((expressionId == 16)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locationReferences).__Expr16GetTree();
            }
            if ((expressionId == 17)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locationReferences).__Expr17GetTree();
            }
            if ((expressionId == 18)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locationReferences).__Expr18GetTree();
            }
            if ((expressionId == 19)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly(locationReferences).__Expr19GetTree();
            }
            if ((expressionId == 20)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly(locationReferences).__Expr20GetTree();
            }
            if ((expressionId == 21)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly(locationReferences).__Expr21GetTree();
            }
            if ((expressionId == 22)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly(locationReferences).__Expr22GetTree();
            }
            if ((expressionId == 23)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly(locationReferences).__Expr23GetTree();
            }
            if ((expressionId == 24)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly(locationReferences).__Expr24GetTree();
            }
            if ((expressionId == 25)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr25GetTree();
            }
            if ((expressionId == 26)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly(locationReferences).__Expr26GetTree();
            }
            if ((expressionId == 27)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly(locationReferences).__Expr27GetTree();
            }
            if ((expressionId == 28)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr28GetTree();
            }
            if ((expressionId == 29)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext3(locationReferences).__Expr29GetTree();
            }
            if ((expressionId == 30)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr30GetTree();
            }
            if ((expressionId == 31)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr31GetTree();
            }
            if ((expressionId == 32)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr32GetTree();
            }
            if ((expressionId == 33)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr33GetTree();
            }
            if ((expressionId == 34)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly(locationReferences).__Expr34GetTree();
            }
            if ((expressionId == 35)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext10(locationReferences).__Expr35GetTree();
            }
            if ((expressionId == 36)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly(locationReferences).__Expr36GetTree();
            }
            if ((expressionId == 37)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly(locationReferences).__Expr37GetTree();
            }
            if ((expressionId == 38)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly(locationReferences).__Expr38GetTree();
            }
            if ((expressionId == 39)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly(locationReferences).__Expr39GetTree();
            }
            if ((expressionId == 40)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext11(locationReferences).__Expr40GetTree();
            }
            if ((expressionId == 41)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly(locationReferences).__Expr41GetTree();
            }
            if ((expressionId == 42)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly(locationReferences).__Expr42GetTree();
            }
            if ((expressionId == 43)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext11(locationReferences).__Expr43GetTree();
            }
            if ((expressionId == 44)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly(locationReferences).__Expr44GetTree();
            }
            if ((expressionId == 45)) {
                return new DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly(locationReferences).__Expr45GetTree();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class DropDeletedIndicesWorkflow_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropDeletedIndicesWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 0))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class DropDeletedIndicesWorkflow_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropDeletedIndicesWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 0))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class DropDeletedIndicesWorkflow_TypedDataContext1 : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext0 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropDeletedIndicesWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table originalTable {
                get {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue(this.locationsOffset)));
                }
                set {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation Schema {
                get {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation)(this.GetVariableValue((1 
                                        + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((1 
                                + this.locationsOffset), value);
                }
            }
            
            protected System.Collections.Generic.List<string> droppedConstraints {
                get {
                    return ((System.Collections.Generic.List<string>)(this.GetVariableValue((2 
                                        + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((2 
                                + this.locationsOffset), value);
                }
            }
            
            protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> temporarilyDroppedForeignKeys {
                get {
                    return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>)(this.GetVariableValue((3 
                                        + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((3 
                                + this.locationsOffset), value);
                }
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table deltaTable {
                get {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue((4 
                                        + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((4 
                                + this.locationsOffset), value);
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
                if ((validateLocationCount && (locationReferences.Count < 5))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 5);
                }
                expectedLocationsCount = 5;
                if (((locationReferences[offset].Name != "originalTable") 
                            || (locationReferences[offset].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Schema") 
                            || (locationReferences[(offset + 1)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "droppedConstraints") 
                            || (locationReferences[(offset + 2)].Type != typeof(System.Collections.Generic.List<string>)))) {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "temporarilyDroppedForeignKeys") 
                            || (locationReferences[(offset + 3)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>)))) {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "deltaTable") 
                            || (locationReferences[(offset + 4)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)))) {
                    return false;
                }
                if (!DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext0.Validate(locationReferences, false, offset)) {
                    return false;
                }
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class DropDeletedIndicesWorkflow_TypedDataContext1_ForReadOnly : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext0_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropDeletedIndicesWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table originalTable {
                get {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue(this.locationsOffset)));
                }
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation Schema {
                get {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation)(this.GetVariableValue((1 
                                        + this.locationsOffset))));
                }
            }
            
            protected System.Collections.Generic.List<string> droppedConstraints {
                get {
                    return ((System.Collections.Generic.List<string>)(this.GetVariableValue((2 
                                        + this.locationsOffset))));
                }
            }
            
            protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> temporarilyDroppedForeignKeys {
                get {
                    return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>)(this.GetVariableValue((3 
                                        + this.locationsOffset))));
                }
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table deltaTable {
                get {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue((4 
                                        + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index>>> lambdaExpr = System.Linq.Expressions.Expression.Lambda<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index>>>(System.Linq.Expressions.Expression.Call(null, typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly).Single(m => 
                                    m.Name == "Where"
                                    && m.IsGenericMethodDefinition == true
                                    && m.IsStatic == true
                                    && m.GetGenericArguments().Length == 1
                                    && m.GetParameters().Length == 2
                                    && m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0])
                                    && System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Select(m.GetParameters(), p => p.ParameterType), new Type[] {typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]), typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], typeof(bool))})
                                ).MakeGenericMethod(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index)), System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext1_ForReadOnly)), typeof(DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_deltaTable", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table).GetMethod("get_Indices", new System.Type[] {})), ((System.Linq.Expressions.Expression<Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index, bool>>)(i => (i.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Delete)))));
                return this.RewriteExpressionTree(lambdaExpr);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index> __Expr0Get() {
                return System.Linq.Enumerable.Where<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index>(this.deltaTable.Indices, ((System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index, bool>)(i => (i.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Delete))));
            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index> ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 5))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 5);
                }
                expectedLocationsCount = 5;
                if (((locationReferences[offset].Name != "originalTable") 
                            || (locationReferences[offset].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Schema") 
                            || (locationReferences[(offset + 1)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "droppedConstraints") 
                            || (locationReferences[(offset + 2)].Type != typeof(System.Collections.Generic.List<string>)))) {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "temporarilyDroppedForeignKeys") 
                            || (locationReferences[(offset + 3)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>)))) {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "deltaTable") 
                            || (locationReferences[(offset + 4)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)))) {
                    return false;
                }
                if (!DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset)) {
                    return false;
                }
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class DropDeletedIndicesWorkflow_TypedDataContext2 : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext1 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropDeletedIndicesWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext2.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext2.expectedLocationsCount));
                }
            }
            
            public DropDeletedIndicesWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index index {
                get {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index)(this.GetVariableValue((5 
                                        + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((5 
                                + this.locationsOffset), value);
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
                if ((validateLocationCount && (locationReferences.Count < 6))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 6);
                }
                expectedLocationsCount = 6;
                if (((locationReferences[(offset + 5)].Name != "index") 
                            || (locationReferences[(offset + 5)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index)))) {
                    return false;
                }
                if (!DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext1.Validate(locationReferences, false, offset)) {
                    return false;
                }
                return true;
            }
        }
    }
}
