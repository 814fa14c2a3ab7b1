#pragma warning disable 1591

namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using Welririx.DataDistribution.SQLGenerators;
    using Welririx.DataDistribution.SQLGenerators.Schemas;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

    public partial class SqlGenerationWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {

        private partial class SqlGenerationWorkflow_TypedDataContext32_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext31_ForReadOnly
        {
            internal System.Linq.Expressions.Expression __Expr155GetTree()
            {
                return ((System.Linq.Expressions.Expression<System.Func<System.Boolean>>)(() => this.primaryKey == null && this.droppedPrimaryKey == null && this.originalTable.Primarykey != null && this.updatedTable.Primarykey != null && this.updatedTable.Primarykey.LocalColumns.Any<System.Collections.Generic.KeyValuePair<Int32, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>>((System.Collections.Generic.KeyValuePair<Int32, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference> lcr) => ((this.indexColumn.Id.Name == lcr.Value.Column.Id.Name))))).Body;
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Boolean __Expr155Get()
            {
                return ((this.primaryKey == null && this.droppedPrimaryKey == null && this.originalTable.Primarykey != null && this.updatedTable.Primarykey != null && this.updatedTable.Primarykey.LocalColumns.Any<System.Collections.Generic.KeyValuePair<Int32, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>>((System.Collections.Generic.KeyValuePair<Int32, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference> lcr) => ((this.indexColumn.Id.Name == lcr.Value.Column.Id.Name)))));
            }

            public System.Boolean ValueType___Expr155Get()
            {
                this.GetValueTypeValues();
                return this.__Expr155Get();
            }

            internal System.Linq.Expressions.Expression __Expr156GetTree()
            {
                return ((System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>>)(() => this.deltaTable.UniqueConstraints)).Body;
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr156Get()
            {
                return ((this.deltaTable.UniqueConstraints));
            }

            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr156Get()
            {
                this.GetValueTypeValues();
                return this.__Expr156Get();
            }

            internal System.Linq.Expressions.Expression __Expr158GetTree()
            {
                return ((System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>)(() => this.indexColumn)).Body;
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column __Expr158Get()
            {
                return ((this.indexColumn));
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column ValueType___Expr158Get()
            {
                this.GetValueTypeValues();
                return this.__Expr158Get();
            }

            internal System.Linq.Expressions.Expression __Expr159GetTree()
            {
                return ((System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>>)(() => this.updatedTable.UniqueConstraints)).Body;
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr159Get()
            {
                return ((this.updatedTable.UniqueConstraints));
            }

            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr159Get()
            {
                this.GetValueTypeValues();
                return this.__Expr159Get();
            }

            internal System.Linq.Expressions.Expression __Expr160GetTree()
            {
                return ((System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>>)(() => this.originalTable.UniqueConstraints)).Body;
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr160Get()
            {
                return ((this.originalTable.UniqueConstraints));
            }

            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr160Get()
            {
                this.GetValueTypeValues();
                return this.__Expr160Get();
            }

            internal System.Linq.Expressions.Expression __Expr161GetTree()
            {
                return ((System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>>)(() => this.affectedIndexItems)).Body;
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr161Get()
            {
                return ((this.affectedIndexItems));
            }

            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr161Get()
            {
                this.GetValueTypeValues();
                return this.__Expr161Get();
            }

            internal System.Linq.Expressions.Expression __Expr167GetTree()
            {
                return ((System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>)(() => this.indexColumn)).Body;
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column __Expr167Get()
            {
                return ((this.indexColumn));
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column ValueType___Expr167Get()
            {
                this.GetValueTypeValues();
                return this.__Expr167Get();
            }

            internal System.Linq.Expressions.Expression __Expr168GetTree()
            {
                return ((System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation>>)(() => this.Schema)).Body;
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation __Expr168Get()
            {
                return ((this.Schema));
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation ValueType___Expr168Get()
            {
                this.GetValueTypeValues();
                return this.__Expr168Get();
            }

            internal System.Linq.Expressions.Expression __Expr170GetTree()
            {
                return ((System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>>)(() => this.affectedIndexItems)).Body;
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr170Get()
            {
                return ((this.affectedIndexItems));
            }

            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr170Get()
            {
                this.GetValueTypeValues();
                return this.__Expr170Get();
            }

            internal System.Linq.Expressions.Expression __Expr176GetTree()
            {
                return ((System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>>)(() => this.deltaTable)).Body;
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr176Get()
            {
                return ((this.deltaTable));
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr176Get()
            {
                this.GetValueTypeValues();
                return this.__Expr176Get();
            }

            internal System.Linq.Expressions.Expression __Expr177GetTree()
            {
                return ((System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>>)(() => this.updatedTable.Primarykey)).Body;
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint __Expr177Get()
            {
                return ((this.updatedTable.Primarykey));
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint ValueType___Expr177Get()
            {
                this.GetValueTypeValues();
                return this.__Expr177Get();
            }

            internal System.Linq.Expressions.Expression __Expr178GetTree()
            {
                return ((System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>>)(() => this.updatedTable.Primarykey)).Body;
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey __Expr178Get()
            {
                return ((this.updatedTable.Primarykey));
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey ValueType___Expr178Get()
            {
                this.GetValueTypeValues();
                return this.__Expr178Get();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount && (locationReferences.Count < 16))))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 16);
                }
                expectedLocationsCount = 16;
                if (((locationReferences[(offset + 15)].Name != "affectedIndexItems") || (locationReferences[(offset + 15)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext31_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        private class SqlGenerationWorkflow_TypedDataContext33 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext32
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext33(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext33(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext33(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer uniqueConstraint
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((16 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((16 + this.locationsOffset), value);
                }
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount && (locationReferences.Count < 17))))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 17);
                }
                expectedLocationsCount = 17;
                if (((locationReferences[(offset + 16)].Name != "uniqueConstraint") || (locationReferences[(offset + 16)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext32.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        private partial class SqlGenerationWorkflow_TypedDataContext33_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext32_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext33_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext33_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - expectedLocationsCount);
                }
            }

            public SqlGenerationWorkflow_TypedDataContext33_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer uniqueConstraint
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((16 + this.locationsOffset))));
                }
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
        }
    }
}
