namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using System.Runtime.CompilerServices;
    using Welririx.DataDistribution.SQLGenerators;    
    using System.Xml.XPath;
    using System.Security;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
    using System.Linq.Expressions;
    using Welririx.DataDistribution.SQLGenerators.Schemas;


    public partial class SqlGenerationWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        private partial class SqlGenerationWorkflow_TypedDataContext23 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext22
        {
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr103Get()
            {
                return this.temporarilyDroppedConstraintsOrIndices;
            }

            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr103Get()
            {
                this.GetValueTypeValues();
                return this.__Expr103Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr103Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.temporarilyDroppedConstraintsOrIndices = value;
            }

            public void ValueType___Expr103Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.GetValueTypeValues();
                this.__Expr103Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr106GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> lambda113 = () => this.affectedItems;
                return RewriteExpressionTree(lambda113);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr106Get()
            {
                return this.affectedItems;
            }

            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr106Get()
            {
                this.GetValueTypeValues();
                return this.__Expr106Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr106Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.affectedItems = value;
            }

            public void ValueType___Expr106Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.GetValueTypeValues();
                this.__Expr106Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr114GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> lambda121 = () => this.affectedItems;
                return RewriteExpressionTree(lambda121);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr114Get()
            {
                return this.affectedItems;
            }

            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr114Get()
            {
                this.GetValueTypeValues();
                return this.__Expr114Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr114Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.affectedItems = value;
            }

            public void ValueType___Expr114Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.GetValueTypeValues();
                this.__Expr114Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr125GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> lambda133 = () => this.affectedItems;
                return RewriteExpressionTree(lambda133);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr125Get()
            {
                return this.affectedItems;
            }

            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr125Get()
            {
                this.GetValueTypeValues();
                return this.__Expr125Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr125Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.affectedItems = value;
            }

            public void ValueType___Expr125Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.GetValueTypeValues();
                this.__Expr125Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr130GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>> lambda138 = () => this.primaryKey;
                return RewriteExpressionTree(lambda138);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey __Expr130Get()
            {
                return this.primaryKey;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey ValueType___Expr130Get()
            {
                this.GetValueTypeValues();
                return this.__Expr130Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr130Set(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey value)
            {
                this.primaryKey = value;
            }

            public void ValueType___Expr130Set(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey value)
            {
                this.GetValueTypeValues();
                this.__Expr130Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr135GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>> lambda143 = () => this.droppedPrimaryKey;
                return RewriteExpressionTree(lambda143);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey __Expr135Get()
            {
                return this.droppedPrimaryKey;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey ValueType___Expr135Get()
            {
                this.GetValueTypeValues();
                return this.__Expr135Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr135Set(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey value)
            {
                this.droppedPrimaryKey = value;
            }

            public void ValueType___Expr135Set(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey value)
            {
                this.GetValueTypeValues();
                this.__Expr135Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr137GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> lambda146 = () => this.affectedItems;
                return RewriteExpressionTree(lambda146);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr137Get()
            {
                return this.affectedItems;
            }

            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr137Get()
            {
                this.GetValueTypeValues();
                return this.__Expr137Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr137Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.affectedItems = value;
            }

            public void ValueType___Expr137Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.GetValueTypeValues();
                this.__Expr137Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr147GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> lambda158 = () => this.affectedItems;
                return RewriteExpressionTree(lambda158);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr147Get()
            {
                return this.affectedItems;
            }

            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr147Get()
            {
                this.GetValueTypeValues();
                return this.__Expr147Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr147Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.affectedItems = value;
            }

            public void ValueType___Expr147Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.GetValueTypeValues();
                this.__Expr147Set(value);
                this.SetValueTypeValues();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (validateLocationCount)
                {
                    if ((locationReferences.Count < 12))
                    {
                        return false;
                    }
                    offset = (locationReferences.Count - 12);
                }
                expectedLocationsCount = 12;
                if (((locationReferences[(offset + 10)].Name != "affectedItems") 
                            || (locationReferences[(offset + 10)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 11)].Name != "primaryKey") 
                            || (locationReferences[(offset + 11)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext22.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private partial class SqlGenerationWorkflow_TypedDataContext23_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext22_ForReadOnly
        {
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> affectedItems
            {
                get
                {
                    return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((10 + this.locationsOffset))));
                }
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey primaryKey
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey)(this.GetVariableValue((11 + this.locationsOffset))));
                }
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(
                    object dataContextActivities, 
                    System.Activities.ActivityContext activityContext, 
                    System.Activities.Activity compiledRoot, 
                    bool forImplementation, 
                    int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr102GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> lambda159 = () => new System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>();
                return RewriteExpressionTree(lambda159);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr102Get()
            {
                return new System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>();
            }
            
            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr102Get()
            {
                this.GetValueTypeValues();
                return this.__Expr102Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr104GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>> lambda160 = () => this.changedColumn;
                return RewriteExpressionTree(lambda160);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column __Expr104Get()
            {
                return this.changedColumn;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column ValueType___Expr104Get()
            {
                this.GetValueTypeValues();
                return this.__Expr104Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr105GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation>> lambda161 = () => this.Schema;
                return RewriteExpressionTree(lambda161);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation __Expr105Get()
            {
                return this.Schema;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation ValueType___Expr105Get()
            {
                this.GetValueTypeValues();
                return this.__Expr105Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr107GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> lambda162 = () => this.affectedItems;
                return RewriteExpressionTree(lambda162);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr107Get()
            {
                return this.affectedItems;
            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr107Get()
            {
                this.GetValueTypeValues();
                return this.__Expr107Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr113GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> lambda163 = () => this.deltaTable.ForiengKeys;
                return RewriteExpressionTree(lambda163);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr113Get()
            {
                return this.deltaTable.ForiengKeys;
            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr113Get()
            {
                this.GetValueTypeValues();
                return this.__Expr113Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr115GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>> lambda164 = () => this.changedColumn;
                return RewriteExpressionTree(lambda164);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column __Expr115Get()
            {
                return this.changedColumn;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column ValueType___Expr115Get()
            {
                this.GetValueTypeValues();
                return this.__Expr115Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr116GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> lambda165 = () => this.updatedTable.ForiengKeys;
                return RewriteExpressionTree(lambda165);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr116Get()
            {
                return this.updatedTable.ForiengKeys;
            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr116Get()
            {
                this.GetValueTypeValues();
                return this.__Expr116Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr117GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> lambda166 = () => this.originalTable.ForiengKeys;
                return RewriteExpressionTree(lambda166);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr117Get()
            {
                return this.originalTable.ForiengKeys;
            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr117Get()
            {
                this.GetValueTypeValues();
                return this.__Expr117Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr118GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> lambda167 = () => this.affectedItems;
                return RewriteExpressionTree(lambda167);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr118Get()
            {
                return this.affectedItems;
            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr118Get()
            {
                this.GetValueTypeValues();
                return this.__Expr118Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr124GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> lambda168 = () => this.deltaTable.PrimaryKeys;
                return RewriteExpressionTree(lambda168);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr124Get()
            {
                return this.deltaTable.PrimaryKeys;
            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr124Get()
            {
                this.GetValueTypeValues();
                return this.__Expr124Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr126GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>> lambda169 = () => this.changedColumn;
                return RewriteExpressionTree(lambda169);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column __Expr126Get()
            {
                return this.changedColumn;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column ValueType___Expr126Get()
            {
                this.GetValueTypeValues();
                return this.__Expr126Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr127GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> lambda170 = () => this.updatedTable.PrimaryKeys;
                return RewriteExpressionTree(lambda170);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr127Get()
            {
                return this.updatedTable.PrimaryKeys;
            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr127Get()
            {
                this.GetValueTypeValues();
                return this.__Expr127Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr128GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> lambda171 = () => this.originalTable.PrimaryKeys;
                return RewriteExpressionTree(lambda171);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr128Get()
            {
                return this.originalTable.PrimaryKeys;
            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr128Get()
            {
                this.GetValueTypeValues();
                return this.__Expr128Get();
            }
        }
    }
}
