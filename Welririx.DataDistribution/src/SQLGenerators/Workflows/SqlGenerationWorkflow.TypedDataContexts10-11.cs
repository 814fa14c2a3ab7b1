namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.Activities;
    using System.Activities.Statements;
    using System.Activities.XamlIntegration;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using Welririx.DataDistribution.Database;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds;
    using Welririx.DataDistribution.SQLGenerators.Schemas;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

    public partial class SqlGenerationWorkflow : Activity, ISupportInitialize, ICompiledExpressionRoot
    {
        private partial class SqlGenerationWorkflow_TypedDataContext9_ForReadOnly : SqlGenerationWorkflow_TypedDataContext8_ForReadOnly
        {
            internal Expression __Expr21GetTree()
            {
                Expression<System.Func<SQLAlterTable>> expression = () => new SQLAlterTable(this.foreignKey.Parent.Parent.Name, this.foreignKey.Parent.Name, new DropConstraint(this.foreignKey.Name));
                return base.RewriteExpressionTree((Expression)expression);
            }

            [DebuggerHidden]
            public SQLAlterTable __Expr21Get()
            {
                return new SQLAlterTable(this.foreignKey.Parent.Parent.Name, this.foreignKey.Parent.Name, new DropConstraint(this.foreignKey.Name));
            }

            public SQLAlterTable ValueType___Expr21Get()
            {
                this.GetValueTypeValues();
                return this.__Expr21Get();
            }

            internal Expression __Expr23GetTree()
            {
                Expression<System.Func<string>> expression = () => this.foreignKey.Parent.Id.Name;
                return base.RewriteExpressionTree((Expression)expression);
            }

            [DebuggerHidden]
            public string __Expr23Get()
            {
                return this.foreignKey.Parent.Id.Name;
            }

            public string ValueType___Expr23Get()
            {
                this.GetValueTypeValues();
                return this.__Expr23Get();
            }

            internal Expression __Expr24GetTree()
            {
                Expression<System.Func<ISQLObject>> expression = () => this.dropForeignKeySql;
                return base.RewriteExpressionTree((Expression)expression);
            }

            [DebuggerHidden]
            public ISQLObject __Expr24Get()
            {
                return this.dropForeignKeySql;
            }

            public ISQLObject ValueType___Expr24Get()
            {
                this.GetValueTypeValues();
                return this.__Expr24Get();
            }

            internal Expression __Expr25GetTree()
            {
                Expression<System.Func<ModificationTypes>> expression = () => ModificationTypes.Delete;
                return base.RewriteExpressionTree((Expression)expression);
            }

            [DebuggerHidden]
            public ModificationTypes __Expr25Get()
            {
                return ModificationTypes.Delete;
            }

            public ModificationTypes ValueType___Expr25Get()
            {
                this.GetValueTypeValues();
                return this.__Expr25Get();
            }

            internal Expression __Expr26GetTree()
            {
                Expression<System.Func<System.Collections.Generic.ICollection<string>>> expression = () => this.DroppedConstraints;
                return base.RewriteExpressionTree((Expression)expression);
            }

            [DebuggerHidden]
            public System.Collections.Generic.ICollection<string> __Expr26Get()
            {
                return this.DroppedConstraints;
            }

            public System.Collections.Generic.ICollection<string> ValueType___Expr26Get()
            {
                this.GetValueTypeValues();
                return this.__Expr26Get();
            }

            internal Expression __Expr27GetTree()
            {
                Expression<System.Func<string>> expression = () => this.foreignKey.Id.Name;
                return base.RewriteExpressionTree((Expression)expression);
            }

            [DebuggerHidden]
            public string __Expr27Get()
            {
                return this.foreignKey.Id.Name;
            }

            public string ValueType___Expr27Get()
            {
                this.GetValueTypeValues();
                return this.__Expr27Get();
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, 
                    int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 5)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 5);
                }
                expectedLocationsCount = 5;
                if ((locationReferences[(offset + 4)].Name != "dropForeignKeySql") || (locationReferences[(offset + 4)].Type != typeof(SQLAlterTable)))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext8_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [GeneratedCode("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext10 : SqlGenerationWorkflow_TypedDataContext2
        {
            private int locationsOffset;
            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext10(IList<LocationReference> locations, ActivityContext activityContext, 
                    bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext10(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext10(IList<LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected ForeignKey foreignKey
            {
                get
                {
                    return ((ForeignKey)(this.GetVariableValue((3 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((3 + this.locationsOffset), ((object)(value)));
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, 
                    ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, 
                    int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 4)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 4);
                }
                expectedLocationsCount = 4;
                if ((locationReferences[(offset + 3)].Name != "foreignKey") || (locationReferences[(offset + 3)].Type != typeof(ForeignKey)))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext2.Validate(locationReferences, false, offset);
            }
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private class SqlGenerationWorkflow_TypedDataContext10_ForReadOnly : SqlGenerationWorkflow_TypedDataContext2_ForReadOnly
        {
            private int locationsOffset;
            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext10_ForReadOnly(IList<LocationReference> locations, 
                    ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext10_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext10_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected ForeignKey foreignKey
            {
                get
                {
                    return ((ForeignKey)(this.GetVariableValue((3 + this.locationsOffset))));
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, 
                    ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, 
                    int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 4)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 4);
                }
                expectedLocationsCount = 4;
                if ((locationReferences[(offset + 3)].Name != "foreignKey") || (locationReferences[(offset + 3)].Type != typeof(ForeignKey)))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [GeneratedCode("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext11 : SqlGenerationWorkflow_TypedDataContext10
        {
            private int locationsOffset;
            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext11(IList<LocationReference> locations, ActivityContext activityContext, 
                    bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext11(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext11(IList<LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected SQLAlterTable dropForeignKeySql
            {
                get
                {
                    return ((SQLAlterTable)(this.GetVariableValue((4 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((4 + this.locationsOffset), ((object)(value)));
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, 
                    ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal Expression __Expr31GetTree()
            {
                Expression<System.Func<SQLAlterTable>> expression = () => this.dropForeignKeySql;
                return base.RewriteExpressionTree((Expression)expression);
            }

            [DebuggerHidden]
            public SQLAlterTable __Expr31Get()
            {
                return this.dropForeignKeySql;
            }

            public SQLAlterTable ValueType___Expr31Get()
            {
                this.GetValueTypeValues();
                return this.__Expr31Get();
            }

            [DebuggerHidden]
            public void __Expr31Set(SQLAlterTable value)
            {
                this.dropForeignKeySql = value;
            }

            public void ValueType___Expr31Set(SQLAlterTable value)
            {
                this.GetValueTypeValues();
                this.__Expr31Set(value);
                this.SetValueTypeValues();
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, 
                    int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 5)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 5);
                }
                expectedLocationsCount = 5;
                if ((locationReferences[(offset + 4)].Name != "dropForeignKeySql") || (locationReferences[(offset + 4)].Type != typeof(SQLAlterTable)))
                {
                    return false;
                }
                return SqlGenerationWorkflow_TypedDataContext10.Validate(locationReferences, false, offset);
            }
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private partial class SqlGenerationWorkflow_TypedDataContext11_ForReadOnly : SqlGenerationWorkflow_TypedDataContext10_ForReadOnly
        {
            private int locationsOffset;
            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(IList<LocationReference> locations, 
                    ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected SQLAlterTable dropForeignKeySql
            {
                get
                {
                    return ((SQLAlterTable)(this.GetVariableValue((4 + this.locationsOffset))));
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, 
                    ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal Expression __Expr29GetTree()
            {
                Expression<System.Func<bool>> expression = () => this.DroppedConstraints.Contains(this.foreignKey.Id.Name);
                return base.RewriteExpressionTree((Expression)expression);
            }

            [DebuggerHidden]
            public bool __Expr29Get()
            {
                return this.DroppedConstraints.Contains(this.foreignKey.Id.Name);
            }

            public bool ValueType___Expr29Get()
            {
                this.GetValueTypeValues();
                return this.__Expr29Get();
            }

            internal Expression __Expr30GetTree()
            {
                Expression<System.Func<SQLAlterTable>> expression = () => new SQLAlterTable(this.foreignKey.Parent.Parent.Name, this.foreignKey.Parent.Name, new DropConstraint(this.foreignKey.Name));
                return base.RewriteExpressionTree((Expression)expression);
            }

            [DebuggerHidden]
            public SQLAlterTable __Expr30Get()
            {
                return new SQLAlterTable(this.foreignKey.Parent.Parent.Name, this.foreignKey.Parent.Name, new DropConstraint(this.foreignKey.Name));
            }

            public SQLAlterTable ValueType___Expr30Get()
            {
                this.GetValueTypeValues();
                return this.__Expr30Get();
            }

            internal Expression __Expr32GetTree()
            {
                Expression<System.Func<string>> expression = () => this.foreignKey.Parent.Id.Name;
                return base.RewriteExpressionTree((Expression)expression);
            }

            [DebuggerHidden]
            public string __Expr32Get()
            {
                return this.foreignKey.Parent.Id.Name;
            }

            public string ValueType___Expr32Get()
            {
                this.GetValueTypeValues();
                return this.__Expr32Get();
            }

            internal Expression __Expr33GetTree()
            {
                Expression<System.Func<ISQLObject>> expression = () => this.dropForeignKeySql;
                return base.RewriteExpressionTree((Expression)expression);
            }

            [DebuggerHidden]
            public ISQLObject __Expr33Get()
            {
                return this.dropForeignKeySql;
            }
        }
    }
}
