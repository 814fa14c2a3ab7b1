namespace Welririx.DataDistribution.SQLGenerators.Workflows {
    
    
    public partial class SqlGenerationWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext57_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext57_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext57_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext57_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext57_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext57_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            #pragma warning disable 0108
            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey foreignKey {
                get {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)(this.GetVariableValue((3 + this.locationsOffset))));
                }
            }
            #pragma warning restore 0108
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 4))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 4);
                }
                SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext57_ForReadOnly.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "foreignKey") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)))) {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext58 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext57 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext58(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext58.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext58(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext58.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext58(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            #pragma warning disable 0108
            protected Welririx.DataDistribution.ColumnCollection columnsSql {
                get {
                    return ((Welririx.DataDistribution.ColumnCollection)(this.GetVariableValue((4 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((4 + this.locationsOffset), value);
                }
            }
            #pragma warning restore 0108
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr304GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.ColumnCollection>> _ = ( () => this.columnsSql);
                return this.RewriteExpressionTree(_);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.ColumnCollection __Expr304Get() {
                return this.columnsSql;
            }
            
            public Welririx.DataDistribution.ColumnCollection ValueType___Expr304Get() {
                this.GetValueTypeValues();
                return this.__Expr304Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr304Set(Welririx.DataDistribution.ColumnCollection value) {
                this.columnsSql = value;
            }
            
            public void ValueType___Expr304Set(Welririx.DataDistribution.ColumnCollection value) {
                this.GetValueTypeValues();
                this.__Expr304Set(value);
                this.SetValueTypeValues();
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 5))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 5);
                }
                SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext58.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 4)].Name != "columnsSql") 
                            || (locationReferences[(offset + 4)].Type != typeof(global::Welririx.DataDistribution.ColumnCollection)))) {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext57.Validate(locationReferences, false, offset);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext58_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext57_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext58_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext58_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext58_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext58_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext58_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            #pragma warning disable 0108
            protected Welririx.DataDistribution.ColumnCollection columnsSql {
                get {
                    return ((Welririx.DataDistribution.ColumnCollection)(this.GetVariableValue((4 + this.locationsOffset))));
                }
            }
            #pragma warning restore 0108
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr303GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> _ = ( () => this.foreignKey.Parent);
                return this.RewriteExpressionTree(_);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr303Get() {
                return this.foreignKey.Parent;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr303Get() {
                this.GetValueTypeValues();
                return this.__Expr303Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr305GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.ColumnCollection>> _ = ( () => this.columnsSql);
                return this.RewriteExpressionTree(_);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.ColumnCollection __Expr305Get() {
                return this.columnsSql;
            }
            
            public Welririx.DataDistribution.ColumnCollection ValueType___Expr305Get() {
                this.GetValueTypeValues();
                return this.__Expr305Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr306GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> _ = ( () => this.foreignKey.Parent);
                return this.RewriteExpressionTree(_);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr306Get() {
                return this.foreignKey.Parent;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr306Get() {
                this.GetValueTypeValues();
                return this.__Expr306Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr307GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>> _ = ( () => this.foreignKey);
                return this.RewriteExpressionTree(_);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey __Expr307Get() {
                return this.foreignKey;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey ValueType___Expr307Get() {
                this.GetValueTypeValues();
                return this.__Expr307Get();
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 5))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 5);
                }
                SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext58_ForReadOnly.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 4)].Name != "columnsSql") 
                            || (locationReferences[(offset + 4)].Type != typeof(global::Welririx.DataDistribution.ColumnCollection)))) {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext57_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext59 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext59(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext59.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext59(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext59.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext59(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            #pragma warning disable 0108
            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey foreignKey {
                get {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)(this.GetVariableValue((3 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((3 + this.locationsOffset), value);
                }
            }
            #pragma warning restore 0108
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 4))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 4);
                }
                SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext59.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "foreignKey") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)))) {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2.Validate(locationReferences, false, offset);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext59_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext59_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext59_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext59_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext59_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext59_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            #pragma warning disable 0108
            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey foreignKey {
                get {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)(this.GetVariableValue((3 + this.locationsOffset))));
                }
            }
            #pragma warning restore 0108
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 4))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 4);
                }
                SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext59_ForReadOnly.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "foreignKey") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)))) {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext60 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext59 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext60(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext60.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext60(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext60.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext60(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            #pragma warning disable 0108
            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table updatedTable {
                get {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue((4 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((4 + this.locationsOffset), value);
                }
            }
            #pragma warning restore 0108
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr310GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> _ = ( () => this.updatedTable);
                return this.RewriteExpressionTree(_);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr310Get() {
                return this.updatedTable;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr310Get() {
                this.GetValueTypeValues();
                return this.__Expr310Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr310Set(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table value) {
                this.updatedTable = value;
            }
            
            public void ValueType___Expr310Set(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table value) {
                this.GetValueTypeValues();
                this.__Expr310Set(value);
                this.SetValueTypeValues();
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 5))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 5);
                }
                SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext60.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 4)].Name != "updatedTable") 
                            || (locationReferences[(offset + 4)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)))) {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext59.Validate(locationReferences, false, offset);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext60_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext59_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext60_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext60_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext60_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext60_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext60_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            #pragma warning disable 0108
            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table updatedTable {
                get {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue((4 + this.locationsOffset))));
                }
            }
            #pragma warning restore 0108
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr309GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> _ = System.Linq.Expressions.Expression.Lambda<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>>(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.TypeAs(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Call(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext60_ForReadOnly)))), typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_Schema", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), null, new System.Type[0], null)))), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation).GetMethod("get_Entities", new System.Type[0])))), typeof(System.Collections.Generic.IDictionary<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>).GetMethod("get_Item", new System.Type[] {
                                typeof(Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId)}), new System.Linq.Expressions.Expression[] {
                            System.Linq.Expressions.Expression.Call(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext60_ForReadOnly)))), typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext59_ForReadOnly).GetMethod("get_foreignKey", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), null, new System.Type[0], null)))), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.SchemaChildEntityBase<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>).GetMethod("get_Parent", new System.Type[0])))), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.SchemaEntityBase).GetMethod("get_Id", new System.Type[0])))), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId).GetMethod("ChangeTo", new System.Type[] {
                                        typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Source)}), new System.Linq.Expressions.Expression[] {
                                    System.Linq.Expressions.Expression.Constant(Welririx.DataDistribution.SQLGenerators.Schemas.Source.Updated, typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Source))})}))), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)))), new System.Linq.Expressions.ParameterExpression[0]);
                return this.RewriteExpressionTree(_);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr309Get() {
                return (this.Schema.Entities[this.foreignKey.Parent.Id.ChangeTo(Welririx.DataDistribution.SQLGenerators.Schemas.Source.Updated)] as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table);
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr309Get() {
                this.GetValueTypeValues();
                return this.__Expr309Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr311GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> _ = ( () => this.updatedTable);
                return this.RewriteExpressionTree(_);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr311Get() {
                return this.updatedTable;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr311Get() {
                this.GetValueTypeValues();
                return this.__Expr311Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr312GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>> _ = ( () => this.foreignKey);
                return this.RewriteExpressionTree(_);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey __Expr312Get() {
                return this.foreignKey;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey ValueType___Expr312Get() {
                this.GetValueTypeValues();
                return this.__Expr312Get();
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 5))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 5);
                }
                SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext60_ForReadOnly.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 4)].Name != "updatedTable") 
                            || (locationReferences[(offset + 4)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)))) {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext59_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
