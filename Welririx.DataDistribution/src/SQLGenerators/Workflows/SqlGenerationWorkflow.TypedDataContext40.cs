namespace Welririx.DataDistribution.SQLGenerators.Workflows {
    using System;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.XamlIntegration;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Markup;
    using System.Activities.Statements;
    using Welririx.DataDistribution.Database;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
    using Welririx.DataDistribution.SQLGenerators.Schemas;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

    public partial class SqlGenerationWorkflow : Activity, ISupportInitialize, ICompiledExpressionRoot {
        private partial class SqlGenerationWorkflow_TypedDataContext39_ForReadOnly : SqlGenerationWorkflow_TypedDataContext37_ForReadOnly {
            internal static global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            internal Expression __Expr206GetTree() {
                Expression<Func<System.Boolean>> __resultExpression;
                __resultExpression = () => !(columnSql.HasIdentity);
                return this.RewriteExpressionTree(__resultExpression);
            }
            [DebuggerHidden()]
            public System.Boolean __Expr206Get() {
                return !(columnSql.HasIdentity);
            }
            public System.Boolean ValueType___Expr206Get() {
                this.GetValueTypeValues();
                return this.__Expr206Get();
            }
            internal Expression __Expr207GetTree() {
                Expression<Func<SQLUpdateNullRecords>> __resultExpression;
                __resultExpression = () => new SQLUpdateNullRecords(this.deltaTable.Parent.Name, this.deltaTable.Name, this.columnSql, this.columnSql.DefaultValue);
                return this.RewriteExpressionTree(__resultExpression);
            }
            [DebuggerHidden()]
            public SQLUpdateNullRecords __Expr207Get() {
                return new SQLUpdateNullRecords(this.deltaTable.Parent.Name, this.deltaTable.Name, this.columnSql, this.columnSql.DefaultValue);
            }
            public SQLUpdateNullRecords ValueType___Expr207Get() {
                this.GetValueTypeValues();
                return this.__Expr207Get();
            }
            internal Expression __Expr209GetTree() {
                Expression<Func<System.String>> __resultExpression;
                __resultExpression = () => this.deltaTable.Id.Name;
                return this.RewriteExpressionTree(__resultExpression);
            }
            [DebuggerHidden()]
            public System.String __Expr209Get() {
                return this.deltaTable.Id.Name;
            }
            public System.String ValueType___Expr209Get() {
                this.GetValueTypeValues();
                return this.__Expr209Get();
            }
            internal Expression __Expr210GetTree() {
                Expression<Func<ISQLObject>> __resultExpression;
                __resultExpression = () => this.updateNullRecordSql;
                return this.RewriteExpressionTree(__resultExpression);
            }
            [DebuggerHidden()]
            public ISQLObject __Expr210Get() {
                return this.updateNullRecordSql;
            }
            public ISQLObject ValueType___Expr210Get() {
                this.GetValueTypeValues();
                return this.__Expr210Get();
            }
            internal Expression __Expr211GetTree() {
                Expression<Func<ModificationTypes>> __resultExpression;
                __resultExpression = () => Welririx.DataDistribution.Database.ModificationTypes.Modify;
                return this.RewriteExpressionTree(__resultExpression);
            }
            [DebuggerHidden()]
            public Welririx.DataDistribution.Database.ModificationTypes __Expr211Get() {
                return Welririx.DataDistribution.Database.ModificationTypes.Modify;
            }
            public Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr211Get() {
                this.GetValueTypeValues();
                return this.__Expr211Get();
            }
            internal Expression __Expr212GetTree() {
                Expression<Func<SQLAlterTable>> __resultExpression;
                __resultExpression = () => new SQLAlterTable(this.deltaTable.Parent.Name, this.deltaTable.Name, new AlterColumn(this.columnSql, Welririx.DataDistribution.Database.AlterColumnChangeMethods.Nullable));
                return this.RewriteExpressionTree(__resultExpression);
            }
            [DebuggerHidden()]
            public SQLAlterTable __Expr212Get() {
                return new SQLAlterTable(this.deltaTable.Parent.Name, this.deltaTable.Name, new AlterColumn(this.columnSql, Welririx.DataDistribution.Database.AlterColumnChangeMethods.Nullable));
            }
            public SQLAlterTable ValueType___Expr212Get() {
                this.GetValueTypeValues();
                return this.__Expr212Get();
            }
            internal Expression __Expr214GetTree() {
                Expression<Func<System.String>> __resultExpression;
                __resultExpression = () => this.deltaTable.Id.Name;
                return this.RewriteExpressionTree(__resultExpression);
            }
            [DebuggerHidden()]
            public System.String __Expr214Get() {
                return this.deltaTable.Id.Name;
            }
            public System.String ValueType___Expr214Get() {
                this.GetValueTypeValues();
                return this.__Expr214Get();
            }
            internal Expression __Expr215GetTree() {
                Expression<Func<ISQLObject>> __resultExpression;
                __resultExpression = () => this.modifyColumnSql;
                return this.RewriteExpressionTree(__resultExpression);
            }
            [DebuggerHidden()]
            public ISQLObject __Expr215Get() {
                return this.modifyColumnSql;
            }
            public ISQLObject ValueType___Expr215Get() {
                this.GetValueTypeValues();
                return this.__Expr215Get();
            }
            internal Expression __Expr216GetTree() {
                Expression<Func<ModificationTypes>> __resultExpression;
                __resultExpression = () => Welririx.DataDistribution.Database.ModificationTypes.Modify;
                return this.RewriteExpressionTree(__resultExpression);
            }
            [DebuggerHidden()]
            public Welririx.DataDistribution.Database.ModificationTypes __Expr216Get() {
                return Welririx.DataDistribution.Database.ModificationTypes.Modify;
            }
            public Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr216Get() {
                this.GetValueTypeValues();
                return this.__Expr216Get();
            }
            public new static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 15))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 15);
                }
                expectedLocationsCount = 15;
                if (((locationReferences[(offset + 14)].Name != "updateNullRecordSql") || (locationReferences[(offset + 14)].Type != typeof(SQLUpdateNullRecords)))) {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        private class SqlGenerationWorkflow_TypedDataContext40 : SqlGenerationWorkflow_TypedDataContext22 {
            private static int expectedLocationsCount;
            private int locationsOffset;
            protected ColumnCollection columnsSql {
                get {
                    return ((ColumnCollection)(GetVariableValue((10 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((10 + this.locationsOffset), value);
                }
            }
            public SqlGenerationWorkflow_TypedDataContext40(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            public SqlGenerationWorkflow_TypedDataContext40(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            public SqlGenerationWorkflow_TypedDataContext40(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            internal static global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            internal Expression __Expr237GetTree() {
                Expression<Func<ColumnCollection>> __resultExpression;
                __resultExpression = () => this.columnsSql;
                return this.RewriteExpressionTree(__resultExpression);
            }
            [DebuggerHidden()]
            public ColumnCollection __Expr237Get() {
                return this.columnsSql;
            }
            public ColumnCollection ValueType___Expr237Get() {
                this.GetValueTypeValues();
                return this.__Expr237Get();
            }
            [DebuggerHidden()]
            public void __Expr237Set(ColumnCollection value) {
                this.columnsSql = value;
            }
            public void ValueType___Expr237Set(ColumnCollection value) {
                this.GetValueTypeValues();
                this.__Expr237Set(value);
                this.SetValueTypeValues();
            }
            public new static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 11))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 11);
                }
                expectedLocationsCount = 11;
                if (((locationReferences[(offset + 10)].Name != "columnsSql") || (locationReferences[(offset + 10)].Type != typeof(ColumnCollection)))) {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext22.Validate(locationReferences, false, offset);
            }
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        private partial class SqlGenerationWorkflow_TypedDataContext40_ForReadOnly : SqlGenerationWorkflow_TypedDataContext22_ForReadOnly {

            private static int expectedLocationsCount;
            private int locationsOffset;
            protected ColumnCollection columnsSql {
                get {
                    return ((ColumnCollection)(GetVariableValue((10 + this.locationsOffset))));
                }
            }
            public SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            public SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            public SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            internal static global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            internal Expression __Expr222GetTree() {
                Expression<Func<IEnumerable<Index>>> __resultExpression;
                __resultExpression = () => Enumerable.Cast<Index>(Enumerable.Where<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>(this.temporarilyDroppedConstraintsOrIndices, i => i is Index));
                return this.RewriteExpressionTree(__resultExpression);
            }
            [DebuggerHidden()]
            public IEnumerable<Index> __Expr222Get() {
                return Enumerable.Cast<Index>(((IEnumerable)(Enumerable.Where<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>(temporarilyDroppedConstraintsOrIndices, (i) => ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(i) is Index)))));
            }
            public IEnumerable<Index> ValueType___Expr222Get() {
                this.GetValueTypeValues();
                return this.__Expr222Get();
            }
        }
    }
}
