namespace Welririx.DataDistribution.SQLGenerators.Workflows {
    using Welririx.DataDistribution.Database;
    using Welririx.DataDistribution.SQLGeneration.Generation;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
    using Welririx.DataDistribution.SQLGenerators.Schemas;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
    using System;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.Statements;
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Text;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
public partial class SqlGenerationWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        private partial class SqlGenerationWorkflow_TypedDataContext35_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext34_ForReadOnly {
            
            internal System.Linq.Expressions.Expression __Expr175GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>> expr = System.Linq.Expressions.Expression.Lambda<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.TypeAs(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext35_ForReadOnly)), typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext34_ForReadOnly).GetMethod("get_foreignKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)))), new System.Linq.Expressions.ParameterExpression[0]);
                return this.RewriteExpressionTree(expr);
            }
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey __Expr175Get() {
                return (((object)(this.foreignKey)) as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey);
            }
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey ValueType___Expr175Get() {
                this.GetValueTypeValues();
                return this.__Expr175Get();
            }
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 18))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 18);
                }
                expectedLocationsCount = 18;
                if (((locationReferences[(offset + 17)].Name != "dropFroeignKeySql") 
                            || (locationReferences[(offset + 17)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)))) {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext34_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext36 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext22 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext36(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext36.expectedLocationsCount));
                }
            }
            public SqlGenerationWorkflow_TypedDataContext36(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext36.expectedLocationsCount));
                }
            }
            public SqlGenerationWorkflow_TypedDataContext36(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            protected string columnPropertyChange {
                get {
                    return ((string)(this.GetVariableValue((10 + locationsOffset))));
                }
                set {
                    this.SetVariableValue((10 + locationsOffset), value);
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
                if ((validateLocationCount && (locationReferences.Count < 11))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 11);
                }
                expectedLocationsCount = 11;
                if (((locationReferences[(offset + 10)].Name != "columnPropertyChange") 
                            || (locationReferences[(offset + 10)].Type != typeof(string)))) {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext22.Validate(locationReferences, false, offset);
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class SqlGenerationWorkflow_TypedDataContext36_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext22_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext36_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext36_ForReadOnly.expectedLocationsCount));
                }
            }
            public SqlGenerationWorkflow_TypedDataContext36_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext36_ForReadOnly.expectedLocationsCount));
                }
            }
            public SqlGenerationWorkflow_TypedDataContext36_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            protected string columnPropertyChange {
                get {
                    return ((string)(this.GetVariableValue((10 + locationsOffset))));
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
                if ((validateLocationCount && (locationReferences.Count < 11))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 11);
                }
                expectedLocationsCount = 11;
                if (((locationReferences[(offset + 10)].Name != "columnPropertyChange") 
                            || (locationReferences[(offset + 10)].Type != typeof(string)))) {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class SqlGenerationWorkflow_TypedDataContext37 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext36 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected Welririx.DataDistribution.Database.AlterColumnChangeMethods propertyChange;
            
            public SqlGenerationWorkflow_TypedDataContext37(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37.expectedLocationsCount));
                }
            }
            public SqlGenerationWorkflow_TypedDataContext37(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37.expectedLocationsCount));
                }
            }
            public SqlGenerationWorkflow_TypedDataContext37(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable modifyColumnSql {
                get {
                    return ((SQLAlterTable)(this.GetVariableValue((12 + locationsOffset))));
                }
                set {
                    this.SetVariableValue((12 + locationsOffset), value);
                }
            }
            protected Welririx.DataDistribution.Column columnSql {
                get {
                    return ((Welririx.DataDistribution.Column)(this.GetVariableValue((13 + locationsOffset))));
                }
                set {
                    this.SetVariableValue((13 + locationsOffset), value);
                }
            }
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            internal System.Linq.Expressions.Expression __Expr188GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.Database.AlterColumnChangeMethods>> expr = () => propertyChange;
                return this.RewriteExpressionTree(expr);
            }
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.Database.AlterColumnChangeMethods __Expr188Get() {
                return ((Welririx.DataDistribution.Database.AlterColumnChangeMethods)(this.propertyChange));
            }
            public Welririx.DataDistribution.Database.AlterColumnChangeMethods ValueType___Expr188Get() {
                this.GetValueTypeValues();
                return this.__Expr188Get();
            }
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr188Set(Welririx.DataDistribution.Database.AlterColumnChangeMethods value) {
                this.propertyChange = ((Welririx.DataDistribution.Database.AlterColumnChangeMethods)(value));
            }
            public void ValueType___Expr188Set(Welririx.DataDistribution.Database.AlterColumnChangeMethods value) {
                this.GetValueTypeValues();
                ((SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37)(this)).__Expr188Set(value);
                this.SetValueTypeValues();
            }
            internal System.Linq.Expressions.Expression __Expr192GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.Column>> expr = () => columnSql;
                return this.RewriteExpressionTree(expr);
            }
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.Column __Expr192Get() {
                return ((Welririx.DataDistribution.Column)(this.columnSql));
            }
            public Welririx.DataDistribution.Column ValueType___Expr192Get() {
                this.GetValueTypeValues();
                return this.__Expr192Get();
            }
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr192Set(Welririx.DataDistribution.Column value) {
                this.columnSql = ((Welririx.DataDistribution.Column)(value));
            }
            public void ValueType___Expr192Set(Welririx.DataDistribution.Column value) {
                this.GetValueTypeValues();
                ((SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37)(this)).__Expr192Set(value);
                this.SetValueTypeValues();
            }
            internal System.Linq.Expressions.Expression __Expr218GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> expr = () => modifyColumnSql;
                return this.RewriteExpressionTree(expr);
            }
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr218Get() {
                return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.modifyColumnSql));
            }
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr218Get() {
                this.GetValueTypeValues();
                return this.__Expr218Get();
            }
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr218Set(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value) {
                this.modifyColumnSql = ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(value));
            }
            public void ValueType___Expr218Set(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value) {
                this.GetValueTypeValues();
                ((SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37)(this)).__Expr218Set(value);
                this.SetValueTypeValues();
            }
            protected override void GetValueTypeValues() {
                this.propertyChange = ((Welririx.DataDistribution.Database.AlterColumnChangeMethods)(this.GetVariableValue((11 + locationsOffset))));
                base.GetValueTypeValues();
            }
            protected override void SetValueTypeValues() {
                this.SetVariableValue((11 + locationsOffset), this.propertyChange);
                base.SetValueTypeValues();
            }
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 14))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 14);
                }
                expectedLocationsCount = 14;
                if (((locationReferences[(offset + 12)].Name != "modifyColumnSql") 
                            || (locationReferences[(offset + 12)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)))) {
                    return false;
                }
                if (((locationReferences[(offset + 13)].Name != "columnSql") 
                            || (locationReferences[(offset + 13)].Type != typeof(Welririx.DataDistribution.Column)))) {
                    return false;
                }
                if (((locationReferences[(offset + 11)].Name != "propertyChange") 
                            || (locationReferences[(offset + 11)].Type != typeof(Welririx.DataDistribution.Database.AlterColumnChangeMethods)))) {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext36.Validate(locationReferences, false, offset);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SqlGenerationWorkflow_TypedDataContext37_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext36_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected Welririx.DataDistribution.Database.AlterColumnChangeMethods propertyChange;
            
            public SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.expectedLocationsCount));
                }
            }
            public SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.expectedLocationsCount));
                }
            }
            public SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable modifyColumnSql {
                get {
                    return ((SQLAlterTable)(this.GetVariableValue((12 + locationsOffset))));
                }
            }
            protected Welririx.DataDistribution.Column columnSql {
                get {
                    return ((Welririx.DataDistribution.Column)(this.GetVariableValue((13 + locationsOffset))));
                }
            }
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            internal System.Linq.Expressions.Expression __Expr189GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expr = () => columnPropertyChange;
                return this.RewriteExpressionTree(expr);
            }
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr189Get() {
                return ((string)(this.columnPropertyChange));
            }
            public string ValueType___Expr189Get() {
                this.GetValueTypeValues();
                return this.__Expr189Get();
            }
            internal System.Linq.Expressions.Expression __Expr190GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expr = System.Linq.Expressions.Expression.Lambda<System.Func<bool>>(
                    ((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.AndAlso(
                        ((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Not(
                            ((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Call(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37_ForReadOnly)), typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext22_ForReadOnly).GetMethod("get_columnPropertyChangesApplied", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)))), typeof(List<Welririx.DataDistribution.Database.AlterColumnChangeMethods>).GetMethod("Contains", new System.Type[] {
                                        typeof(Welririx.DataDistribution.Database.AlterColumnChangeMethods)}), new System.Linq.Expressions.Expression[] {
                                        System.Linq.Expressions.Expression.Field(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37_ForReadOnly)), typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37_ForReadOnly).GetField("propertyChange", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))})))))), 
                            ((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.NotEqual(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Convert(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Field(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37_ForReadOnly)), typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37_ForReadOnly).GetField("propertyChange", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))), typeof(int)))), 
                                ((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Constant(0, typeof(int)))))))))), 
                    new System.Linq.Expressions.ParameterExpression[] {
                    });
                return this.RewriteExpressionTree(expr);
            }
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr190Get() {
                return (!(columnPropertyChangesApplied.Contains(propertyChange)) 
                            && (propertyChange != ((Welririx.DataDistribution.Database.AlterColumnChangeMethods)(AlterColumnChangeMethods.Invalid))));
            }
            public bool ValueType___Expr190Get() {
                this.GetValueTypeValues();
                return this.__Expr190Get();
            }
            internal System.Linq.Expressions.Expression __Expr191GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>> expr = () => changedColumn;
                return this.RewriteExpressionTree(expr);
            }
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column __Expr191Get() {
                return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)(this.changedColumn));
            }
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column ValueType___Expr191Get() {
                this.GetValueTypeValues();
                return this.__Expr191Get();
            }
            internal System.Linq.Expressions.Expression __Expr193GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.Database.AlterColumnChangeMethods>> expr = () => propertyChange;
                return this.RewriteExpressionTree(expr);
            }
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.Database.AlterColumnChangeMethods __Expr193Get() {
                return ((Welririx.DataDistribution.Database.AlterColumnChangeMethods)(this.propertyChange));
            }
            public Welririx.DataDistribution.Database.AlterColumnChangeMethods ValueType___Expr193Get() {
                this.GetValueTypeValues();
                return this.__Expr193Get();
            }
            internal System.Linq.Expressions.Expression __Expr217GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> expr = System.Linq.Expressions.Expression.Lambda<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>>(
                    ((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.New(typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable).GetConstructor(new System.Type[] {
                                typeof(string),
                                typeof(string),
                                typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.CommandBase)}), new System.Linq.Expressions.Expression[] {
                            System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37_ForReadOnly)), typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext17_ForReadOnly).GetMethod("get_deltaTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)))), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.SchemaChildEntityBase<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner>).GetMethod("get_Parent", new System.Type[0])))), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner).GetMethod("get_Name", new System.Type[0])), 
                            System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37_ForReadOnly)), typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext17_ForReadOnly).GetMethod("get_deltaTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)))), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table).GetMethod("get_Name", new System.Type[0])), 
                            System.Linq.Expressions.Expression.New(typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.AlterColumn).GetConstructor(new System.Type[] {
                                        typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column),
                                        typeof(Welririx.DataDistribution.Database.AlterColumnChangeMethods)}), new System.Linq.Expressions.Expression[] {
                                    System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37_ForReadOnly)), typeof(SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext37_ForReadOnly).GetMethod("get_columnSql", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), 
                                    System.Linq.Expressions.Expression.Constant(Welririx.DataDistribution.Database.AlterColumnChangeMethods.DataTypeOrSize, typeof(Welririx.DataDistribution.Database.AlterColumnChangeMethods))})}))), 
                    new System.Linq.Expressions.ParameterExpression[] {
                    });
                return this.RewriteExpressionTree(expr);
            }
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr217Get() {
                return new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable(deltaTable.Parent.Name, deltaTable.Name, new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.AlterColumn(columnSql, Welririx.DataDistribution.Database.AlterColumnChangeMethods.DataTypeOrSize));
            }
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr217Get() {
                this.GetValueTypeValues();
                return this.__Expr217Get();
            }
            internal System.Linq.Expressions.Expression __Expr219GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expr = () => deltaTable.Id.Name;
                return this.RewriteExpressionTree(expr);
            }
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr219Get() {
                return deltaTable.Id.Name;
            }
            public string ValueType___Expr219Get() {
                this.GetValueTypeValues();
                return this.__Expr219Get();
            }
            internal System.Linq.Expressions.Expression __Expr220GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> expr = () => modifyColumnSql;
                return this.RewriteExpressionTree(expr);
            }
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr220Get() {
                return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject)(this.modifyColumnSql));
            }
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr220Get() {
                this.GetValueTypeValues();
                return this.__Expr220Get();
            }
            internal System.Linq.Expressions.Expression __Expr221GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.Database.ModificationTypes>> expr = () => ModificationTypes.Modify;
                return this.RewriteExpressionTree(expr);
            }
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.Database.ModificationTypes __Expr221Get() {
                return Welririx.DataDistribution.Database.ModificationTypes.Modify;
            }
            public Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr221Get() {
                this.GetValueTypeValues();
                return this.__Expr221Get();
            }
            protected override void GetValueTypeValues() {
                this.propertyChange = ((Welririx.DataDistribution.Database.AlterColumnChangeMethods)(this.GetVariableValue((11 + locationsOffset))));
                base.GetValueTypeValues();
            }
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 14))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 14);
                }
                expectedLocationsCount = 14;
                if (((locationReferences[(offset + 12)].Name != "modifyColumnSql") 
                            || (locationReferences[(offset + 12)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)))) {
                    return false;
                }
                if (((locationReferences[(offset + 13)].Name != "columnSql") 
                            || (locationReferences[(offset + 13)].Type != typeof(Welririx.DataDistribution.Column)))) {
                    return false;
                }
                if (((locationReferences[(offset + 11)].Name != "propertyChange") 
                            || (locationReferences[(offset + 11)].Type != typeof(Welririx.DataDistribution.Database.AlterColumnChangeMethods)))) {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext36_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
