using System;
using System.Activities;
using System.Activities.Expressions;
using System.Activities.Statements;
using System.Activities.Validation;
using System.Activities.XamlIntegration;
using System.CodeDom;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.Design;
using System.Collections.Generic;

namespace Welririx.DataDistribution.SQLGenerators.Workflows {
  public partial class SqlGenerationWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
    private partial class SqlGenerationWorkflow_TypedDataContext53_ForReadOnly : Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext52_ForReadOnly {

      internal System.Linq.Expressions.Expression __Expr286GetTree() {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint>> _var286 = () => this.uniqueConstraint;
        return base.RewriteExpressionTree(_var286);
      }

      [System.Diagnostics.DebuggerHidden]
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint __Expr286Get() {
        return this.uniqueConstraint;
      }

      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint ValueType___Expr286Get() {
        this.GetValueTypeValues();
        return this.__Expr286Get();
      }

      public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
        if ((validateLocationCount && (locationReferences.Count < 13))) {
          return false;
        }
        if (validateLocationCount) {
          offset = (locationReferences.Count - 13);
        }
        SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext53_ForReadOnly.expectedLocationsCount = 13;
        if (((locationReferences[(offset + 12)].Name != "uniqueConstraint") 
                    || (locationReferences[(offset + 12)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)))) {
          return false;
        }
        return Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext52_ForReadOnly.Validate(locationReferences, false, offset);
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.BrowsableAttribute(false)]
    private class SqlGenerationWorkflow_TypedDataContext54 : Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext44 {

      private int locationsOffset;

      private static int expectedLocationsCount;

      public SqlGenerationWorkflow_TypedDataContext54(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset)
              : base(locations, activityContext, false) {
        if (computelocationsOffset) {
          this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext54.expectedLocationsCount));
        }
      }

      public SqlGenerationWorkflow_TypedDataContext54(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset)
              : base(locations, false) {
        if (computelocationsOffset) {
          this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext54.expectedLocationsCount));
        }
      }

      public SqlGenerationWorkflow_TypedDataContext54(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
              : base(locationReferences) {
      }

      protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint checkConstraint {
        get {
          return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint)(this.GetVariableValue((8 + this.locationsOffset))));
        }
        set {
          this.SetVariableValue((8 + this.locationsOffset), value);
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
        if ((validateLocationCount && (locationReferences.Count < 9))) {
          return false;
        }
        if (validateLocationCount) {
          offset = (locationReferences.Count - 9);
        }
        SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext54.expectedLocationsCount = 9;
        if (((locationReferences[(offset + 8)].Name != "checkConstraint") 
                    || (locationReferences[(offset + 8)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint)))) {
          return false;
        }
        return Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext44.Validate(locationReferences, false, offset);
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.BrowsableAttribute(false)]
    private class SqlGenerationWorkflow_TypedDataContext54_ForReadOnly : Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext44_ForReadOnly {

      private int locationsOffset;

      private static int expectedLocationsCount;

      public SqlGenerationWorkflow_TypedDataContext54_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset)
              : base(locations, activityContext, false) {
        if (computelocationsOffset) {
          this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext54_ForReadOnly.expectedLocationsCount));
        }
      }

      public SqlGenerationWorkflow_TypedDataContext54_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset)
              : base(locations, false) {
        if (computelocationsOffset) {
          this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext54_ForReadOnly.expectedLocationsCount));
        }
      }

      public SqlGenerationWorkflow_TypedDataContext54_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
              : base(locationReferences) {
      }

      protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint checkConstraint {
        get {
          return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint)(this.GetVariableValue((8 + this.locationsOffset))));
        }
      }

      internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
        return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
      }

      public virtual void SetLocationsOffset(int locationsOffsetValue) {
        this.locationsOffset = locationsOffsetValue;
        base.SetLocationsOffset(this.locationsOffset);
      }

      internal System.Linq.Expressions.Expression __Expr288GetTree() {
        System.Linq.Expressions.Expression<System.Func<ColumnCollection>> _var288 = () => this.updatedColumnsSql;
        return base.RewriteExpressionTree(_var288);
      }

      [System.Diagnostics.DebuggerHidden]
      public ColumnCollection __Expr288Get() {
        return this.updatedColumnsSql;
      }

      public ColumnCollection ValueType___Expr288Get() {
        this.GetValueTypeValues();
        return this.__Expr288Get();
      }

      internal System.Linq.Expressions.Expression __Expr289GetTree() {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> _var289 = () => this.checkConstraint.Parent;
        return base.RewriteExpressionTree(_var289);
      }

      [System.Diagnostics.DebuggerHidden]
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr289Get() {
        return this.checkConstraint.Parent;
      }

      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr289Get() {
        this.GetValueTypeValues();
        return this.__Expr289Get();
      }

      internal System.Linq.Expressions.Expression __Expr290GetTree() {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint>> _var290 = () => this.checkConstraint;
        return base.RewriteExpressionTree(_var290);
      }

      [System.Diagnostics.DebuggerHidden]
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint __Expr290Get() {
        return this.checkConstraint;
      }

      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint ValueType___Expr290Get() {
        this.GetValueTypeValues();
        return this.__Expr290Get();
      }

      public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
        if ((validateLocationCount && (locationReferences.Count < 9))) {
          return false;
        }
        if (validateLocationCount) {
          offset = (locationReferences.Count - 9);
        }
        SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext54_ForReadOnly.expectedLocationsCount = 9;
        if (((locationReferences[(offset + 8)].Name != "checkConstraint") 
                    || (locationReferences[(offset + 8)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint)))) {
          return false;
        }
        return Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext44_ForReadOnly.Validate(locationReferences, false, offset);
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.BrowsableAttribute(false)]
    private class SqlGenerationWorkflow_TypedDataContext55 : Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext44 {

      private int locationsOffset;

      private static int expectedLocationsCount;

      public SqlGenerationWorkflow_TypedDataContext55(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset)
              : base(locations, activityContext, false) {
        if (computelocationsOffset) {
          this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext55.expectedLocationsCount));
        }
      }

      public SqlGenerationWorkflow_TypedDataContext55(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset)
              : base(locations, false) {
        if (computelocationsOffset) {
          this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext55.expectedLocationsCount));
        }
      }

      public SqlGenerationWorkflow_TypedDataContext55(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
              : base(locationReferences) {
      }

      protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint uniqueConstraint {
        get {
          return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)(this.GetVariableValue((8 + this.locationsOffset))));
        }
        set {
          this.SetVariableValue((8 + this.locationsOffset), value);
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
        if ((validateLocationCount && (locationReferences.Count < 9))) {
          return false;
        }
        if (validateLocationCount) {
          offset = (locationReferences.Count - 9);
        }
        SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext55.expectedLocationsCount = 9;
        if (((locationReferences[(offset + 8)].Name != "uniqueConstraint") 
                    || (locationReferences[(offset + 8)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)))) {
          return false;
        }
        return Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext44.Validate(locationReferences, false, offset);
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.BrowsableAttribute(false)]
    private class SqlGenerationWorkflow_TypedDataContext55_ForReadOnly : Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext44_ForReadOnly {

      private int locationsOffset;

      private static int expectedLocationsCount;

      public SqlGenerationWorkflow_TypedDataContext55_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset)
              : base(locations, activityContext, false) {
        if (computelocationsOffset) {
          this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext55_ForReadOnly.expectedLocationsCount));
        }
      }

      public SqlGenerationWorkflow_TypedDataContext55_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset)
              : base(locations, false) {
        if (computelocationsOffset) {
          this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext55_ForReadOnly.expectedLocationsCount));
        }
      }

      public SqlGenerationWorkflow_TypedDataContext55_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
              : base(locationReferences) {
      }

      protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint uniqueConstraint {
        get {
          return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)(this.GetVariableValue((8 + this.locationsOffset))));
        }
      }

      internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
        return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
      }

      public virtual void SetLocationsOffset(int locationsOffsetValue) {
        this.locationsOffset = locationsOffsetValue;
        base.SetLocationsOffset(this.locationsOffset);
      }

      internal System.Linq.Expressions.Expression __Expr292GetTree() {
        System.Linq.Expressions.Expression<System.Func<ColumnCollection>> _var292 = () => this.updatedColumnsSql;
        return base.RewriteExpressionTree(_var292);
      }

      [System.Diagnostics.DebuggerHidden]
      public ColumnCollection __Expr292Get() {
        return this.updatedColumnsSql;
      }

      public ColumnCollection ValueType___Expr292Get() {
        this.GetValueTypeValues();
        return this.__Expr292Get();
      }

      internal System.Linq.Expressions.Expression __Expr293GetTree() {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> _var293 = () => this.uniqueConstraint.Parent;
        return base.RewriteExpressionTree(_var293);
      }

      [System.Diagnostics.DebuggerHidden]
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr293Get() {
        return this.uniqueConstraint.Parent;
      }

      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr293Get() {
        this.GetValueTypeValues();
        return this.__Expr293Get();
      }

      internal System.Linq.Expressions.Expression __Expr294GetTree() {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint>> _var294 = () => this.uniqueConstraint;
        return base.RewriteExpressionTree(_var294);
      }

      [System.Diagnostics.DebuggerHidden]
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint __Expr294Get() {
        return this.uniqueConstraint;
      }

      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint ValueType___Expr294Get() {
        this.GetValueTypeValues();
        return this.__Expr294Get();
      }

      public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
        if ((validateLocationCount && (locationReferences.Count < 9))) {
          return false;
        }
        if (validateLocationCount) {
          offset = (locationReferences.Count - 9);
        }
        SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext55_ForReadOnly.expectedLocationsCount = 9;
        if (((locationReferences[(offset + 8)].Name != "uniqueConstraint") 
                    || (locationReferences[(offset + 8)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)))) {
          return false;
        }
        return Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext44_ForReadOnly.Validate(locationReferences, false, offset);
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.BrowsableAttribute(false)]
    private class SqlGenerationWorkflow_TypedDataContext56 : Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext44 {

      private int locationsOffset;

      private static int expectedLocationsCount;

      public SqlGenerationWorkflow_TypedDataContext56(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset)
              : base(locations, activityContext, false) {
        if (computelocationsOffset) {
          this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext56.expectedLocationsCount));
        }
      }

      public SqlGenerationWorkflow_TypedDataContext56(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset)
              : base(locations, false) {
        if (computelocationsOffset) {
          this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext56.expectedLocationsCount));
        }
      }

      public SqlGenerationWorkflow_TypedDataContext56(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
              : base(locationReferences) {
      }

      protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey primaryKey {
        get {
          return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey)(this.GetVariableValue((8 + this.locationsOffset))));
        }
        set {
          this.SetVariableValue((8 + this.locationsOffset), value);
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
        if ((validateLocationCount && (locationReferences.Count < 9))) {
          return false;
        }
        if (validateLocationCount) {
          offset = (locationReferences.Count - 9);
        }
        SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext56.expectedLocationsCount = 9;
        if (((locationReferences[(offset + 8)].Name != "primaryKey") 
                    || (locationReferences[(offset + 8)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey)))) {
          return false;
        }
        return Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext44.Validate(locationReferences, false, offset);
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.BrowsableAttribute(false)]
    private class SqlGenerationWorkflow_TypedDataContext56_ForReadOnly : Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext44_ForReadOnly {

      private int locationsOffset;

      private static int expectedLocationsCount;

      public SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset)
              : base(locations, activityContext, false) {
        if (computelocationsOffset) {
          this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext56_ForReadOnly.expectedLocationsCount));
        }
      }

      public SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset)
              : base(locations, false) {
        if (computelocationsOffset) {
          this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext56_ForReadOnly.expectedLocationsCount));
        }
      }

      public SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
              : base(locationReferences) {
      }

      protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey primaryKey {
        get {
          return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey)(this.GetVariableValue((8 + this.locationsOffset))));
        }
      }

      internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
        return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
      }

      public virtual void SetLocationsOffset(int locationsOffsetValue) {
        this.locationsOffset = locationsOffsetValue;
        base.SetLocationsOffset(this.locationsOffset);
      }

      internal System.Linq.Expressions.Expression __Expr295GetTree() {
        System.Linq.Expressions.Expression<System.Func<bool>> _var295 = () => ((this.deltaTable.Primarykey != null) 
                        && (this.deltaTable.Primarykey.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Add));
        return base.RewriteExpressionTree(_var295);
      }

      [System.Diagnostics.DebuggerHidden]
      public bool __Expr295Get() {
        return ((this.deltaTable.Primarykey != null) 
                    && (this.deltaTable.Primarykey.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Add));
      }

      public bool ValueType___Expr295Get() {
        this.GetValueTypeValues();
        return this.__Expr295Get();
      }

      internal System.Linq.Expressions.Expression __Expr296GetTree() {
        System.Linq.Expressions.Expression<System.Func<bool>> _var296 = () => (this.droppedPrimaryKey != null);
        return base.RewriteExpressionTree(_var296);
      }

      [System.Diagnostics.DebuggerHidden]
      public bool __Expr296Get() {
        return (this.droppedPrimaryKey != null);
      }

      public bool ValueType___Expr296Get() {
        this.GetValueTypeValues();
        return this.__Expr296Get();
      }

      internal System.Linq.Expressions.Expression __Expr297GetTree() {
        System.Linq.Expressions.Expression<System.Func<ColumnCollection>> _var297 = () => this.updatedColumnsSql;
        return base.RewriteExpressionTree(_var297);
      }

      [System.Diagnostics.DebuggerHidden]
      public ColumnCollection __Expr297Get() {
        return this.updatedColumnsSql;
      }

      public ColumnCollection ValueType___Expr297Get() {
        this.GetValueTypeValues();
        return this.__Expr297Get();
      }

      internal System.Linq.Expressions.Expression __Expr298GetTree() {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> _var298 = () => this.droppedPrimaryKey.Parent;
        return base.RewriteExpressionTree(_var298);
      }

      [System.Diagnostics.DebuggerHidden]
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr298Get() {
        return this.droppedPrimaryKey.Parent;
      }

      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr298Get() {
        this.GetValueTypeValues();
        return this.__Expr298Get();
      }

      internal System.Linq.Expressions.Expression __Expr299GetTree() {
        System.Linq.Expressions.Expression<System.Func<ColumnCollection>> _var299 = () => this.updatedColumnsSql;
        return base.RewriteExpressionTree(_var299);
      }

      [System.Diagnostics.DebuggerHidden]
      public ColumnCollection __Expr299Get() {
        return this.updatedColumnsSql;
      }

      public ColumnCollection ValueType___Expr299Get() {
        this.GetValueTypeValues();
        return this.__Expr299Get();
      }

      internal System.Linq.Expressions.Expression __Expr300GetTree() {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> _var300 = () => this.updatedTable;
        return base.RewriteExpressionTree(_var300);
      }

      [System.Diagnostics.DebuggerHidden]
      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr300Get() {
        return this.updatedTable;
      }

      public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr300Get() {
        this.GetValueTypeValues();
        return this.__Expr300Get();
      }

      public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
        if ((validateLocationCount && (locationReferences.Count < 9))) {
          return false;
        }
        if (validateLocationCount) {
          offset = (locationReferences.Count - 9);
        }
        SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext56_ForReadOnly.expectedLocationsCount = 9;
        if (((locationReferences[(offset + 8)].Name != "primaryKey") 
                    || (locationReferences[(offset + 8)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey)))) {
          return false;
        }
        return Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext44_ForReadOnly.Validate(locationReferences, false, offset);
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.BrowsableAttribute(false)]
    private class SqlGenerationWorkflow_TypedDataContext57 : Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2 {

      private int locationsOffset;

      private static int expectedLocationsCount;

      public SqlGenerationWorkflow_TypedDataContext57(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset)
              : base(locations, activityContext, false) {
        if (computelocationsOffset) {
          this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext57.expectedLocationsCount));
        }
      }

      public SqlGenerationWorkflow_TypedDataContext57(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset)
              : base(locations, false) {
        if (computelocationsOffset) {
          this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext57.expectedLocationsCount));
        }
      }

      public SqlGenerationWorkflow_TypedDataContext57(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
              : base(locationReferences) {
      }

      protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey foreignKey {
        get {
          return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)(this.GetVariableValue((3 + this.locationsOffset))));
        }
        set {
          this.SetVariableValue((3 + this.locationsOffset), value);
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
        if ((validateLocationCount && (locationReferences.Count < 4))) {
          return false;
        }
        if (validateLocationCount) {
          offset = (locationReferences.Count - 4);
        }
        SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext57.expectedLocationsCount = 4;
        if (((locationReferences[(offset + 3)].Name != "foreignKey") 
                    || (locationReferences[(offset + 3)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)))) {
          return false;
        }
        return Welririx.DataDistribution.SQLGenerators.Workflows.SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2.Validate(locationReferences, false, offset);
      }
    }
  }
}
