namespace Welririx.DataDistribution.SQLGenerators.Workflows {
    
    
    public partial class SqlGenerationWorkflow {
partial class SqlGenerationWorkflow_TypedDataContext42 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext41 {


#region Static Validate method
public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
{
    if (validateLocationCount && locationReferences.Count < 13) {
        return false;
    }
    if (validateLocationCount) {
        offset = locationReferences.Count - 13;
    }
    expectedLocationsCount = 13;
        if (((locationReferences[offset + 12].Name != "columnsSql") 
                    || (locationReferences[offset + 12].Type != typeof(ColumnCollection)))) {
            return false;
        }
    return /* BaseType */SqlGenerationWorkflow_TypedDataContext41.Validate(locationReferences, false, offset);
}
#endregion
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never
)]
[System.ComponentModel.BrowsableAttribute(false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
class SqlGenerationWorkflow_TypedDataContext42_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext41_ForReadOnly {
    
    private int locationsOffset;
    
    private static int expectedLocationsCount;


public SqlGenerationWorkflow_TypedDataContext42_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
        base(locations, activityContext, false) {
    if (computelocationsOffset) {
        this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext42_ForReadOnly.expectedLocationsCount));
    }
}
public SqlGenerationWorkflow_TypedDataContext42_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
        base(locations, false) {
    if (computelocationsOffset) {
        this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext42_ForReadOnly.expectedLocationsCount));
    }
}
public SqlGenerationWorkflow_TypedDataContext42_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
        base(locationReferences) {
}


    protected ColumnCollection columnsSql {
        get {
            return ((ColumnCollection)(this.GetVariableValue((12 + this.locationsOffset))));
        }
    }


#region Static Helper Methods
internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
    return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
}
#endregion


#region LocationOffset methods
public virtual void SetLocationsOffset(int locationsOffsetValue) {
    this.locationsOffset = locationsOffsetValue;
    base.SetLocationsOffset(this.locationsOffset);
}
#endregion


    internal System.Linq.Expressions.Expression __Expr223GetTree() {
        return this.RewriteExpressionTree(((global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>>)(() => index.Parent)));
    }
    
    [System.Diagnostics.DebuggerHidden()]
    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr223Get() {
        return index.Parent;
    }
    
    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr223Get() {
        this.GetValueTypeValues();
        return this.__Expr223Get();
    }
    
    internal System.Linq.Expressions.Expression __Expr225GetTree() {
        return this.RewriteExpressionTree(((global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation>>)(() => Schema)));
    }
    
    [System.Diagnostics.DebuggerHidden()]
    public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation __Expr225Get() {
        return Schema;
    }
    
    public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation ValueType___Expr225Get() {
        this.GetValueTypeValues();
        return this.__Expr225Get();
    }
    
    internal System.Linq.Expressions.Expression __Expr226GetTree() {
        return this.RewriteExpressionTree(((global::System.Linq.Expressions.Expression<global::System.Func<ColumnCollection>>)(() => columnsSql)));
    }
    
    [System.Diagnostics.DebuggerHidden()]
    public ColumnCollection __Expr226Get() {
        return columnsSql;
    }
    
    public ColumnCollection ValueType___Expr226Get() {
        this.GetValueTypeValues();
        return this.__Expr226Get();
    }
    
    internal System.Linq.Expressions.Expression __Expr227GetTree() {
        return this.RewriteExpressionTree(((global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>>)(() => index.Parent)));
    }
    
    [System.Diagnostics.DebuggerHidden()]
    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr227Get() {
        return index.Parent;
    }
    
    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr227Get() {
        this.GetValueTypeValues();
        return this.__Expr227Get();
    }
    
    internal System.Linq.Expressions.Expression __Expr228GetTree() {
        return this.RewriteExpressionTree(((global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index>>)(() => index)));
    }
    
    [System.Diagnostics.DebuggerHidden()]
    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index __Expr228Get() {
        return index;
    }
    
    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index ValueType___Expr228Get() {
        this.GetValueTypeValues();
        return this.__Expr228Get();
    }
    
#region Static Validate method
public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
{
    if (validateLocationCount && locationReferences.Count < 13) {
        return false;
    }
    if (validateLocationCount) {
        offset = locationReferences.Count - 13;
    }
    expectedLocationsCount = 13;
        if (((locationReferences[offset + 12].Name != "columnsSql") 
                    || (locationReferences[offset + 12].Type != typeof(ColumnCollection)))) {
            return false;
        }
    return /* BaseType */SqlGenerationWorkflow_TypedDataContext41_ForReadOnly.Validate(locationReferences, false, offset);
}
#endregion
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never
)]
[System.ComponentModel.BrowsableAttribute(false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
class SqlGenerationWorkflow_TypedDataContext43 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext40 {
    
    private int locationsOffset;
    
    private static int expectedLocationsCount;
    public SqlGenerationWorkflow_TypedDataContext43(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext, false) {
        if (computelocationsOffset) {
            this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext43.expectedLocationsCount));
        }
    }
    public SqlGenerationWorkflow_TypedDataContext43(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations, false) {
        if (computelocationsOffset) {
            this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext43.expectedLocationsCount));
        }
    }
    public SqlGenerationWorkflow_TypedDataContext43(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences) {
    }

    
    protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint uniqueConstraint {
        get {
            return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)(this.GetVariableValue((11 + this.locationsOffset))));
        }
        set {
            this.SetVariableValue((11 + this.locationsOffset), value);
        }
    }

#region Static Helper Methods
internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
    return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
}
#endregion


#region LocationOffset methods
public virtual void SetLocationsOffset(int locationsOffsetValue) {
    this.locationsOffset = locationsOffsetValue;
    base.SetLocationsOffset(this.locationsOffset);
}
#endregion


    internal System.Linq.Expressions.Expression __Expr231GetTree() {
        return this.RewriteExpressionTree(((global::System.Linq.Expressions.Expression<global::System.Func<ColumnCollection>>)(() => columnsSql)));
    }
    
    [System.Diagnostics.DebuggerHidden()]
    public ColumnCollection __Expr231Get() {
        return columnsSql;
    }
    
    public ColumnCollection ValueType___Expr231Get() {
        this.GetValueTypeValues();
        return this.__Expr231Get();
    }
    
    [System.Diagnostics.DebuggerHidden()]
    public void __Expr231Set(ColumnCollection value) {
        columnsSql = value;
    }

    
    public void ValueType___Expr231Set(ColumnCollection value) {
        this.GetValueTypeValues();
        this.__Expr231Set(value);
        this.SetValueTypeValues();
    }

#region Static Validate method
public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
{
    if (validateLocationCount && locationReferences.Count < 12) {
        return false;
    }
    if (validateLocationCount) {
        offset = locationReferences.Count - 12;
    }
    expectedLocationsCount = 12;
        if (((locationReferences[offset + 11].Name != "uniqueConstraint") 
                    || (locationReferences[offset + 11].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)))) {
            return false;
        }
    return /* BaseType */SqlGenerationWorkflow_TypedDataContext40.Validate(locationReferences, false, offset);
}
#endregion
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never
)]
[System.ComponentModel.BrowsableAttribute(false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
class SqlGenerationWorkflow_TypedDataContext43_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext40_ForReadOnly {
    
    private int locationsOffset;
    
    private static int expectedLocationsCount;
    public SqlGenerationWorkflow_TypedDataContext43_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext, false) {
        if (computelocationsOffset) {
            this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext43_ForReadOnly.expectedLocationsCount));
        }
    }
public SqlGenerationWorkflow_TypedDataContext43_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
        base(locations, false) {
    if (computelocationsOffset) {
        this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext43_ForReadOnly.expectedLocationsCount));
    }
}
public SqlGenerationWorkflow_TypedDataContext43_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
        base(locationReferences) {
}

    
    protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint uniqueConstraint {
        get {
            return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)(this.GetVariableValue((11 + this.locationsOffset))));
        }
    }


#region Static Helper Methods
internal static new  System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
    return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
}
#endregion


#region LocationOffset methods
public virtual void SetLocationsOffset(int locationsOffsetValue) {
    this.locationsOffset = locationsOffsetValue;
    base.SetLocationsOffset(this.locationsOffset);
}
#endregion


    internal System.Linq.Expressions.Expression __Expr230GetTree() {
        return this.RewriteExpressionTree(((global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>>)(() => uniqueConstraint.Parent)));
    }
    
    [System.Diagnostics.DebuggerHidden()]
    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr230Get() {
        return uniqueConstraint.Parent;
    }
    
    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr230Get() {
        this.GetValueTypeValues();
        return this.__Expr230Get();
    }
    
    internal System.Linq.Expressions.Expression __Expr232GetTree() {
        return this.RewriteExpressionTree(((global::System.Linq.Expressions.Expression<global::System.Func<ColumnCollection>>)(() => columnsSql)));
    }
    
    [System.Diagnostics.DebuggerHidden()]
    public ColumnCollection __Expr232Get() {
        return columnsSql;
    }
    
    public ColumnCollection ValueType___Expr232Get() {
        this.GetValueTypeValues();
        return this.__Expr232Get();
    }
    
    internal System.Linq.Expressions.Expression __Expr233GetTree() {
        return this.RewriteExpressionTree(((global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>>)(() => uniqueConstraint.Parent)));
    }
    
    [System.Diagnostics.DebuggerHidden()]
    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr233Get() {
        return uniqueConstraint.Parent;
    }
    
    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr233Get() {
        this.GetValueTypeValues();
        return this.__Expr233Get();
    }
    
    internal System.Linq.Expressions.Expression __Expr234GetTree() {
        return this.RewriteExpressionTree(((global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint>>)(() => uniqueConstraint)));
    }
    
    [System.Diagnostics.DebuggerHidden()]
    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint __Expr234Get() {
        return uniqueConstraint;
    }
    
    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint ValueType___Expr234Get() {
        this.GetValueTypeValues();
        return this.__Expr234Get();
    }
    
#region Static Validate method
public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
{
    if (validateLocationCount && locationReferences.Count < 12) {
        return false;
    }
    if (validateLocationCount) {
        offset = locationReferences.Count - 12;
    }
    expectedLocationsCount = 12;
        if (((locationReferences[offset + 11].Name != "uniqueConstraint") 
                    || (locationReferences[offset + 11].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)))) {
            return false;
        }
    return /* BaseType */SqlGenerationWorkflow_TypedDataContext40_ForReadOnly.Validate(locationReferences, false, offset);
}
#endregion
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never
)]
[System.ComponentModel.BrowsableAttribute(false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
class SqlGenerationWorkflow_TypedDataContext44 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext18 {
    
    private int locationsOffset;
    
    private static int expectedLocationsCount;
    public SqlGenerationWorkflow_TypedDataContext44(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext, false) {
        if (computelocationsOffset) {
            this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext44.expectedLocationsCount));
        }
    }
    public SqlGenerationWorkflow_TypedDataContext44(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations, false) {
        if (computelocationsOffset) {
            this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext44.expectedLocationsCount));
        }
    }
    public SqlGenerationWorkflow_TypedDataContext44(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences) {
    }

    
    protected ColumnCollection updatedColumnsSql {
        get {
            return ((ColumnCollection)(this.GetVariableValue((7 + this.locationsOffset))));
        }
        set {
            this.SetVariableValue((7 + this.locationsOffset), value);
        }
    }

#region Static Helper Methods
internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
    return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
}
#endregion


#region LocationOffset methods
public virtual void SetLocationsOffset(int locationsOffsetValue) {
    this.locationsOffset = locationsOffsetValue;
    base.SetLocationsOffset(this.locationsOffset);
}
#endregion


    internal System.Linq.Expressions.Expression __Expr245GetTree() {
        return this.RewriteExpressionTree(((global::System.Linq.Expressions.Expression<global::System.Func<ColumnCollection>>)(() => updatedColumnsSql)));
    }
    
    [System.Diagnostics.DebuggerHidden()]
    public ColumnCollection __Expr245Get() {
        return updatedColumnsSql;
    }
    
    public ColumnCollection ValueType___Expr245Get() {
        this.GetValueTypeValues();
        return this.__Expr245Get();
    }
    
    [System.Diagnostics.DebuggerHidden()]
    public void __Expr245Set(ColumnCollection value) {
        updatedColumnsSql = value;
    }

    
    public void ValueType___Expr245Set(ColumnCollection value) {
        this.GetValueTypeValues();
        this.__Expr245Set(value);
        this.SetValueTypeValues();
    }

#region Static Validate method
public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
{
    if (validateLocationCount && locationReferences.Count < 8) {
        return false;
    }
    if (validateLocationCount) {
        offset = locationReferences.Count - 8;
    }
    expectedLocationsCount = 8;
        if (((locationReferences[offset + 7].Name != "updatedColumnsSql") 
                    || (locationReferences[offset + 7].Type != typeof(ColumnCollection)))) {
            return false;
        }
    return /* BaseType */SqlGenerationWorkflow_TypedDataContext18.Validate(locationReferences, false, offset);
}
#endregion
}

partial class SqlGenerationWorkflow_TypedDataContext44_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext18_ForReadOnly {
    
    
    private int locationsOffset;
    
    private static int expectedLocationsCount;


    public SqlGenerationWorkflow_TypedDataContext44_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext, false) {
        if (computelocationsOffset) {
            this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext44_ForReadOnly.expectedLocationsCount));
        }
    }
    public SqlGenerationWorkflow_TypedDataContext44_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations, false) {
        if (computelocationsOffset) {
            this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext44_ForReadOnly.expectedLocationsCount));
        }
    }
    public SqlGenerationWorkflow_TypedDataContext44_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences) {
    }


    protected ColumnCollection updatedColumnsSql {
        get {
            return ((ColumnCollection)(this.GetVariableValue((7 + this.locationsOffset))));
        }
    }


#region Static Helper Methods
internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
    return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
}
#endregion

#region LocationOffset methods
public virtual void SetLocationsOffset(int locationsOffsetValue) {
    this.locationsOffset = locationsOffsetValue;
    base.SetLocationsOffset(this.locationsOffset);
}
#endregion

    

    internal System.Linq.Expressions.Expression __Expr244GetTree() {
        return this.RewriteExpressionTree(((global::System.Linq.Expressions.Expression<global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>>)(() => updatedTable)));
    }
    
    [System.Diagnostics.DebuggerHidden()]
    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr244Get() {
        return updatedTable;
    }
    
    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr244Get() {
        this.GetValueTypeValues();
        return this.__Expr244Get();
    }
    
    internal System.Linq.Expressions.Expression __Expr246GetTree() {
        return this.RewriteExpressionTree(((global::System.Linq.Expressions.Expression<global::System.Func<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index>>>)(() => System.Linq.Enumerable.Where<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index>(((System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index>)(deltaTable.Indices)), new System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index, bool>(i => (i.Change == global::Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Add))))));
    }
    
    [System.Diagnostics.DebuggerHidden()]
    public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index> __Expr246Get() {
        return System.Linq.Enumerable.Where<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index>(((System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index>)(deltaTable.Indices)), new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index, bool>(i => (i.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Add)));
    }
    
    public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index> ValueType___Expr246Get() {
        this.GetValueTypeValues();
        return this.__Expr246Get();
    }
    
    internal System.Linq.Expressions.Expression __Expr287GetTree() {
        return this.RewriteExpressionTree(((global::System.Linq.Expressions.Expression<global::System.Func<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint>>>)(() => System.Linq.Enumerable.Where<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint>(((System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint>)(deltaTable.CheckConstraints)), new System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint, bool>(cc => (cc.Change == global::Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Add))))));
    }
}
}}
