namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using Welririx.DataDistribution.Database;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds;
    using Welririx.DataDistribution.SQLGenerators.Schemas;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

    // The parts of the XAML build task's output for SqlGenerationWorkflow that the other pieces lack: the
    // ICompiledExpressionRoot members over the 264 expressions whose getters survive (each text taken from its
    // getter) and typed data contexts 0, 1, 2, the start of 2_ForReadOnly, 8_ForReadOnly, the start of 9_ForReadOnly,
    // 18_ForReadOnly's Validate, 19_ForReadOnly, 29-32 and the start of 32_ForReadOnly. Names and types no surviving piece gives, taken from their
    // readers or neighbours: location 3 of context 8 is `foreignKey` (read by context 9's expressions 21, 23, 27);
    // location 7 of context 19 is `foreignKeysToRename` as expression 92 reads it (ICollection<ForeignKey>); locations
    // 12-14 (contexts 29-31, between 23 and 32) are `index`, `indexColumns` and `indexColumn` as in the parallel index
    // branch of contexts 45-47, `index` typed IColumnReferenceContainer like the items of expression 151 it loops over.
    // The lost expressions that SqlGenerationWorkflow.xaml needs are written again after their neighbours, with the
    // contexts that hold them (5-7, the non-read-only 8 and 9, 24, 25, 28): 0 DroppedConstraints' default; 9-18 the
    // foreign keys that reference a deleted primary key column (8) are dropped once, as 21-27 do; 20 and 22 the guard
    // and Assign.To of 21; 62 Assign.To of 61; 86-90 and 94-95 the foreign keys to rename (91-93) and the renamed
    // constraints go to RenameConstraintsWorkflow; 96, 241-243 and 301 the added or dropped column (Switch 184);
    // 101 the changed columns of a table; 108-112 the drop of an affected foreign key (the texts of 171-175; the
    // second loop, 118, has the same texts and context shape, so they serve it too and 119-123 stay unwritten);
    // 142-143 the drop of an affected unique constraint (as 163-164); 152-154, 157, 169 and 179 the index branch as
    // 249-251, 254, 266 and 276; 97, 180-181 the drop of an affected index before it is made again (182-183, 222-228).
    // 43-45, 98, 99, 119-123 and 240 have no place in the XAML.
    public partial class SqlGenerationWorkflow
    {

        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        private bool forImplementation = true;

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public string GetLanguage()
        {
            return "C#";
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null))
            {
                this.dataContextActivities = SqlGenerationWorkflow_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext4_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new SqlGenerationWorkflow_TypedDataContext4_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext4_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext4_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext4.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new SqlGenerationWorkflow_TypedDataContext4(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext4 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext4)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.GetLocation<SQLCreateOwner>(new System.Func<SQLCreateOwner>(dc__implementation.ValueType___Expr3Get), new System.Action<SQLCreateOwner>(dc__implementation.ValueType___Expr3Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 4))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext4_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new SqlGenerationWorkflow_TypedDataContext4_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext4_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext4_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext4_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new SqlGenerationWorkflow_TypedDataContext4_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext4_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext4_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext4_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new SqlGenerationWorkflow_TypedDataContext4_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext4_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext4_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext6_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[51] == null))
                {
                    __implmentationCompiledDataContextCache[51] = new SqlGenerationWorkflow_TypedDataContext6_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext6_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext6_ForReadOnly)(__implmentationCompiledDataContextCache[51]));
                return dc__implementation.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext6_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[51] == null))
                {
                    __implmentationCompiledDataContextCache[51] = new SqlGenerationWorkflow_TypedDataContext6_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext6_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext6_ForReadOnly)(__implmentationCompiledDataContextCache[51]));
                return dc__implementation.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext6.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[52] == null))
                {
                    __implmentationCompiledDataContextCache[52] = new SqlGenerationWorkflow_TypedDataContext6(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext6 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext6)(__implmentationCompiledDataContextCache[52]));
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr11Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr11Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 12))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext6_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[51] == null))
                {
                    __implmentationCompiledDataContextCache[51] = new SqlGenerationWorkflow_TypedDataContext6_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext6_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext6_ForReadOnly)(__implmentationCompiledDataContextCache[51]));
                return dc__implementation.ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext7_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[53] == null))
                {
                    __implmentationCompiledDataContextCache[53] = new SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext7_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext7_ForReadOnly)(__implmentationCompiledDataContextCache[53]));
                return dc__implementation.ValueType___Expr13Get();
            }
            if ((expressionId == 14))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext7_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[53] == null))
                {
                    __implmentationCompiledDataContextCache[53] = new SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext7_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext7_ForReadOnly)(__implmentationCompiledDataContextCache[53]));
                return dc__implementation.ValueType___Expr14Get();
            }
            if ((expressionId == 15))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext7_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[53] == null))
                {
                    __implmentationCompiledDataContextCache[53] = new SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext7_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext7_ForReadOnly)(__implmentationCompiledDataContextCache[53]));
                return dc__implementation.ValueType___Expr15Get();
            }
            if ((expressionId == 16))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext7_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[53] == null))
                {
                    __implmentationCompiledDataContextCache[53] = new SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext7_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext7_ForReadOnly)(__implmentationCompiledDataContextCache[53]));
                return dc__implementation.ValueType___Expr16Get();
            }
            if ((expressionId == 17))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext7_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[53] == null))
                {
                    __implmentationCompiledDataContextCache[53] = new SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext7_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext7_ForReadOnly)(__implmentationCompiledDataContextCache[53]));
                return dc__implementation.ValueType___Expr17Get();
            }
            if ((expressionId == 18))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext7_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[53] == null))
                {
                    __implmentationCompiledDataContextCache[53] = new SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext7_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext7_ForReadOnly)(__implmentationCompiledDataContextCache[53]));
                return dc__implementation.ValueType___Expr18Get();
            }
            if ((expressionId == 19))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr19Get();
            }
            if ((expressionId == 20))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext9_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext9_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext9_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr20Get();
            }
            if ((expressionId == 21))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext9_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext9_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext9_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr21Get();
            }
            if ((expressionId == 22))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext9.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[54] == null))
                {
                    __implmentationCompiledDataContextCache[54] = new SqlGenerationWorkflow_TypedDataContext9(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext9 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext9)(__implmentationCompiledDataContextCache[54]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr22Get), new System.Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr22Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 23))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext9_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext9_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext9_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr23Get();
            }
            if ((expressionId == 24))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext9_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext9_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext9_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr24Get();
            }
            if ((expressionId == 25))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext9_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext9_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext9_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr25Get();
            }
            if ((expressionId == 26))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext9_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext9_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext9_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr26Get();
            }
            if ((expressionId == 27))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext9_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext9_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext9_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr27Get();
            }
            if ((expressionId == 28))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr28Get();
            }
            if ((expressionId == 29))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext11_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[4] == null))
                {
                    __implmentationCompiledDataContextCache[4] = new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext11_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext11_ForReadOnly)(__implmentationCompiledDataContextCache[4]));
                return dc__implementation.ValueType___Expr29Get();
            }
            if ((expressionId == 30))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext11_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[4] == null))
                {
                    __implmentationCompiledDataContextCache[4] = new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext11_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext11_ForReadOnly)(__implmentationCompiledDataContextCache[4]));
                return dc__implementation.ValueType___Expr30Get();
            }
            if ((expressionId == 31))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext11.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[5] == null))
                {
                    __implmentationCompiledDataContextCache[5] = new SqlGenerationWorkflow_TypedDataContext11(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext11 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext11)(__implmentationCompiledDataContextCache[5]));
                return dc__implementation.GetLocation<SQLAlterTable>(new System.Func<SQLAlterTable>(dc__implementation.ValueType___Expr31Get), new System.Action<SQLAlterTable>(dc__implementation.ValueType___Expr31Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 32))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext11_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[4] == null))
                {
                    __implmentationCompiledDataContextCache[4] = new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext11_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext11_ForReadOnly)(__implmentationCompiledDataContextCache[4]));
                return dc__implementation.ValueType___Expr32Get();
            }
            if ((expressionId == 33))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext11_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[4] == null))
                {
                    __implmentationCompiledDataContextCache[4] = new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext11_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext11_ForReadOnly)(__implmentationCompiledDataContextCache[4]));
                return dc__implementation.ValueType___Expr33Get();
            }
            if ((expressionId == 34))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext11_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[4] == null))
                {
                    __implmentationCompiledDataContextCache[4] = new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext11_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext11_ForReadOnly)(__implmentationCompiledDataContextCache[4]));
                return dc__implementation.ValueType___Expr34Get();
            }
            if ((expressionId == 35))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext11_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[4] == null))
                {
                    __implmentationCompiledDataContextCache[4] = new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext11_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext11_ForReadOnly)(__implmentationCompiledDataContextCache[4]));
                return dc__implementation.ValueType___Expr35Get();
            }
            if ((expressionId == 36))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext11_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[4] == null))
                {
                    __implmentationCompiledDataContextCache[4] = new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext11_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext11_ForReadOnly)(__implmentationCompiledDataContextCache[4]));
                return dc__implementation.ValueType___Expr36Get();
            }
            if ((expressionId == 37))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr37Get();
            }
            if ((expressionId == 38))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[6] == null))
                {
                    __implmentationCompiledDataContextCache[6] = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext13_ForReadOnly)(__implmentationCompiledDataContextCache[6]));
                return dc__implementation.ValueType___Expr38Get();
            }
            if ((expressionId == 39))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext13.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[7] == null))
                {
                    __implmentationCompiledDataContextCache[7] = new SqlGenerationWorkflow_TypedDataContext13(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext13 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext13)(__implmentationCompiledDataContextCache[7]));
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.ColumnCollection>(new System.Func<global::Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr39Get), new System.Action<global::Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr39Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 40))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[6] == null))
                {
                    __implmentationCompiledDataContextCache[6] = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext13_ForReadOnly)(__implmentationCompiledDataContextCache[6]));
                return dc__implementation.ValueType___Expr40Get();
            }
            if ((expressionId == 41))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[6] == null))
                {
                    __implmentationCompiledDataContextCache[6] = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext13_ForReadOnly)(__implmentationCompiledDataContextCache[6]));
                return dc__implementation.ValueType___Expr41Get();
            }
            if ((expressionId == 42))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[6] == null))
                {
                    __implmentationCompiledDataContextCache[6] = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext13_ForReadOnly)(__implmentationCompiledDataContextCache[6]));
                return dc__implementation.ValueType___Expr42Get();
            }
            if ((expressionId == 43))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[6] == null))
                {
                    __implmentationCompiledDataContextCache[6] = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext13_ForReadOnly)(__implmentationCompiledDataContextCache[6]));
                return dc__implementation.ValueType___Expr43Get();
            }
            if ((expressionId == 44))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[6] == null))
                {
                    __implmentationCompiledDataContextCache[6] = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext13_ForReadOnly)(__implmentationCompiledDataContextCache[6]));
                return dc__implementation.ValueType___Expr44Get();
            }
            if ((expressionId == 45))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[6] == null))
                {
                    __implmentationCompiledDataContextCache[6] = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext13_ForReadOnly)(__implmentationCompiledDataContextCache[6]));
                return dc__implementation.ValueType___Expr45Get();
            }
            if ((expressionId == 46))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[6] == null))
                {
                    __implmentationCompiledDataContextCache[6] = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext13_ForReadOnly)(__implmentationCompiledDataContextCache[6]));
                return dc__implementation.ValueType___Expr46Get();
            }
            if ((expressionId == 47))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext14_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[8] == null))
                {
                    __implmentationCompiledDataContextCache[8] = new SqlGenerationWorkflow_TypedDataContext14_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext14_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext14_ForReadOnly)(__implmentationCompiledDataContextCache[8]));
                return dc__implementation.ValueType___Expr47Get();
            }
            if ((expressionId == 48))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext14_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[8] == null))
                {
                    __implmentationCompiledDataContextCache[8] = new SqlGenerationWorkflow_TypedDataContext14_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext14_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext14_ForReadOnly)(__implmentationCompiledDataContextCache[8]));
                return dc__implementation.ValueType___Expr48Get();
            }
            if ((expressionId == 49))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext14_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[8] == null))
                {
                    __implmentationCompiledDataContextCache[8] = new SqlGenerationWorkflow_TypedDataContext14_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext14_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext14_ForReadOnly)(__implmentationCompiledDataContextCache[8]));
                return dc__implementation.ValueType___Expr49Get();
            }
            if ((expressionId == 50))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext14_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[8] == null))
                {
                    __implmentationCompiledDataContextCache[8] = new SqlGenerationWorkflow_TypedDataContext14_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext14_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext14_ForReadOnly)(__implmentationCompiledDataContextCache[8]));
                return dc__implementation.ValueType___Expr50Get();
            }
            if ((expressionId == 51))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[6] == null))
                {
                    __implmentationCompiledDataContextCache[6] = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext13_ForReadOnly)(__implmentationCompiledDataContextCache[6]));
                return dc__implementation.ValueType___Expr51Get();
            }
            if ((expressionId == 52))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[6] == null))
                {
                    __implmentationCompiledDataContextCache[6] = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext13_ForReadOnly)(__implmentationCompiledDataContextCache[6]));
                return dc__implementation.ValueType___Expr52Get();
            }
            if ((expressionId == 53))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[6] == null))
                {
                    __implmentationCompiledDataContextCache[6] = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext13_ForReadOnly)(__implmentationCompiledDataContextCache[6]));
                return dc__implementation.ValueType___Expr53Get();
            }
            if ((expressionId == 54))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext15_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[9] == null))
                {
                    __implmentationCompiledDataContextCache[9] = new SqlGenerationWorkflow_TypedDataContext15_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext15_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext15_ForReadOnly)(__implmentationCompiledDataContextCache[9]));
                return dc__implementation.ValueType___Expr54Get();
            }
            if ((expressionId == 55))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext15_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[9] == null))
                {
                    __implmentationCompiledDataContextCache[9] = new SqlGenerationWorkflow_TypedDataContext15_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext15_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext15_ForReadOnly)(__implmentationCompiledDataContextCache[9]));
                return dc__implementation.ValueType___Expr55Get();
            }
            if ((expressionId == 56))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext15_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[9] == null))
                {
                    __implmentationCompiledDataContextCache[9] = new SqlGenerationWorkflow_TypedDataContext15_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext15_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext15_ForReadOnly)(__implmentationCompiledDataContextCache[9]));
                return dc__implementation.ValueType___Expr56Get();
            }
            if ((expressionId == 57))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[6] == null))
                {
                    __implmentationCompiledDataContextCache[6] = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext13_ForReadOnly)(__implmentationCompiledDataContextCache[6]));
                return dc__implementation.ValueType___Expr57Get();
            }
            if ((expressionId == 58))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext16_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[10] == null))
                {
                    __implmentationCompiledDataContextCache[10] = new SqlGenerationWorkflow_TypedDataContext16_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext16_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext16_ForReadOnly)(__implmentationCompiledDataContextCache[10]));
                return dc__implementation.ValueType___Expr58Get();
            }
            if ((expressionId == 59))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext16_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[10] == null))
                {
                    __implmentationCompiledDataContextCache[10] = new SqlGenerationWorkflow_TypedDataContext16_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext16_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext16_ForReadOnly)(__implmentationCompiledDataContextCache[10]));
                return dc__implementation.ValueType___Expr59Get();
            }
            if ((expressionId == 60))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext16_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[10] == null))
                {
                    __implmentationCompiledDataContextCache[10] = new SqlGenerationWorkflow_TypedDataContext16_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext16_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext16_ForReadOnly)(__implmentationCompiledDataContextCache[10]));
                return dc__implementation.ValueType___Expr60Get();
            }
            if ((expressionId == 61))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr61Get();
            }
            if ((expressionId == 62))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[55] == null))
                {
                    __implmentationCompiledDataContextCache[55] = new SqlGenerationWorkflow_TypedDataContext2(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext2 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext2)(__implmentationCompiledDataContextCache[55]));
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>(dc__implementation.ValueType___Expr62Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>(dc__implementation.ValueType___Expr62Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 63))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr63Get();
            }
            if ((expressionId == 64))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr64Get();
            }
            if ((expressionId == 65))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[12] == null))
                {
                    __implmentationCompiledDataContextCache[12] = new SqlGenerationWorkflow_TypedDataContext18(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18)(__implmentationCompiledDataContextCache[12]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>(new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>(dc__implementation.ValueType___Expr65Get), new System.Action<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>(dc__implementation.ValueType___Expr65Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 66))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr66Get();
            }
            if ((expressionId == 67))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[12] == null))
                {
                    __implmentationCompiledDataContextCache[12] = new SqlGenerationWorkflow_TypedDataContext18(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18)(__implmentationCompiledDataContextCache[12]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>(new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>(dc__implementation.ValueType___Expr67Get), new System.Action<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>(dc__implementation.ValueType___Expr67Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 68))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr68Get();
            }
            if ((expressionId == 69))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr69Get();
            }
            if ((expressionId == 70))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr70Get();
            }
            if ((expressionId == 71))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr71Get();
            }
            if ((expressionId == 72))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr72Get();
            }
            if ((expressionId == 73))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr73Get();
            }
            if ((expressionId == 74))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[12] == null))
                {
                    __implmentationCompiledDataContextCache[12] = new SqlGenerationWorkflow_TypedDataContext18(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18)(__implmentationCompiledDataContextCache[12]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr74Get), new System.Action<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr74Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 75))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr75Get();
            }
            if ((expressionId == 76))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr76Get();
            }
            if ((expressionId == 77))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr77Get();
            }
            if ((expressionId == 78))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr78Get();
            }
            if ((expressionId == 79))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr79Get();
            }
            if ((expressionId == 80))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr80Get();
            }
            if ((expressionId == 81))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr81Get();
            }
            if ((expressionId == 82))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr82Get();
            }
            if ((expressionId == 83))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr83Get();
            }
            if ((expressionId == 84))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr84Get();
            }
            if ((expressionId == 85))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr85Get();
            }
            if ((expressionId == 86))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext19_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[56] == null))
                {
                    __implmentationCompiledDataContextCache[56] = new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext19_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext19_ForReadOnly)(__implmentationCompiledDataContextCache[56]));
                return dc__implementation.ValueType___Expr86Get();
            }
            if ((expressionId == 87))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext19_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[56] == null))
                {
                    __implmentationCompiledDataContextCache[56] = new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext19_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext19_ForReadOnly)(__implmentationCompiledDataContextCache[56]));
                return dc__implementation.ValueType___Expr87Get();
            }
            if ((expressionId == 88))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext19_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[56] == null))
                {
                    __implmentationCompiledDataContextCache[56] = new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext19_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext19_ForReadOnly)(__implmentationCompiledDataContextCache[56]));
                return dc__implementation.ValueType___Expr88Get();
            }
            if ((expressionId == 89))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext19_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[56] == null))
                {
                    __implmentationCompiledDataContextCache[56] = new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext19_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext19_ForReadOnly)(__implmentationCompiledDataContextCache[56]));
                return dc__implementation.ValueType___Expr89Get();
            }
            if ((expressionId == 90))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext19_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[56] == null))
                {
                    __implmentationCompiledDataContextCache[56] = new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext19_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext19_ForReadOnly)(__implmentationCompiledDataContextCache[56]));
                return dc__implementation.ValueType___Expr90Get();
            }
            if ((expressionId == 91))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext20_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[13] == null))
                {
                    __implmentationCompiledDataContextCache[13] = new SqlGenerationWorkflow_TypedDataContext20_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext20_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext20_ForReadOnly)(__implmentationCompiledDataContextCache[13]));
                return dc__implementation.ValueType___Expr91Get();
            }
            if ((expressionId == 92))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext20_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[13] == null))
                {
                    __implmentationCompiledDataContextCache[13] = new SqlGenerationWorkflow_TypedDataContext20_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext20_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext20_ForReadOnly)(__implmentationCompiledDataContextCache[13]));
                return dc__implementation.ValueType___Expr92Get();
            }
            if ((expressionId == 93))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext20_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[13] == null))
                {
                    __implmentationCompiledDataContextCache[13] = new SqlGenerationWorkflow_TypedDataContext20_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext20_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext20_ForReadOnly)(__implmentationCompiledDataContextCache[13]));
                return dc__implementation.ValueType___Expr93Get();
            }
            if ((expressionId == 94))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext19_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[56] == null))
                {
                    __implmentationCompiledDataContextCache[56] = new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext19_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext19_ForReadOnly)(__implmentationCompiledDataContextCache[56]));
                return dc__implementation.ValueType___Expr94Get();
            }
            if ((expressionId == 95))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext19_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[56] == null))
                {
                    __implmentationCompiledDataContextCache[56] = new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext19_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext19_ForReadOnly)(__implmentationCompiledDataContextCache[56]));
                return dc__implementation.ValueType___Expr95Get();
            }
            if ((expressionId == 96))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[19] == null))
                {
                    __implmentationCompiledDataContextCache[19] = new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext22_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext22_ForReadOnly)(__implmentationCompiledDataContextCache[19]));
                return dc__implementation.ValueType___Expr96Get();
            }
            if ((expressionId == 97))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext30_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[57] == null))
                {
                    __implmentationCompiledDataContextCache[57] = new SqlGenerationWorkflow_TypedDataContext30_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext30_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext30_ForReadOnly)(__implmentationCompiledDataContextCache[57]));
                return dc__implementation.ValueType___Expr97Get();
            }
            if ((expressionId == 100))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr100Get();
            }
            if ((expressionId == 101))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext18_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr101Get();
            }
            if ((expressionId == 102))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr102Get();
            }
            if ((expressionId == 103))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[15] == null))
                {
                    __implmentationCompiledDataContextCache[15] = new SqlGenerationWorkflow_TypedDataContext23(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23)(__implmentationCompiledDataContextCache[15]));
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr103Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr103Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 104))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr104Get();
            }
            if ((expressionId == 105))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr105Get();
            }
            if ((expressionId == 106))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[15] == null))
                {
                    __implmentationCompiledDataContextCache[15] = new SqlGenerationWorkflow_TypedDataContext23(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23)(__implmentationCompiledDataContextCache[15]));
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr106Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr106Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 107))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr107Get();
            }
            if ((expressionId == 108))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext25_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[58] == null))
                {
                    __implmentationCompiledDataContextCache[58] = new SqlGenerationWorkflow_TypedDataContext25_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext25_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext25_ForReadOnly)(__implmentationCompiledDataContextCache[58]));
                return dc__implementation.ValueType___Expr108Get();
            }
            if ((expressionId == 109))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext25_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[58] == null))
                {
                    __implmentationCompiledDataContextCache[58] = new SqlGenerationWorkflow_TypedDataContext25_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext25_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext25_ForReadOnly)(__implmentationCompiledDataContextCache[58]));
                return dc__implementation.ValueType___Expr109Get();
            }
            if ((expressionId == 110))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext25_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[58] == null))
                {
                    __implmentationCompiledDataContextCache[58] = new SqlGenerationWorkflow_TypedDataContext25_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext25_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext25_ForReadOnly)(__implmentationCompiledDataContextCache[58]));
                return dc__implementation.ValueType___Expr110Get();
            }
            if ((expressionId == 111))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext25_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[58] == null))
                {
                    __implmentationCompiledDataContextCache[58] = new SqlGenerationWorkflow_TypedDataContext25_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext25_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext25_ForReadOnly)(__implmentationCompiledDataContextCache[58]));
                return dc__implementation.ValueType___Expr111Get();
            }
            if ((expressionId == 112))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext25_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[58] == null))
                {
                    __implmentationCompiledDataContextCache[58] = new SqlGenerationWorkflow_TypedDataContext25_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext25_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext25_ForReadOnly)(__implmentationCompiledDataContextCache[58]));
                return dc__implementation.ValueType___Expr112Get();
            }
            if ((expressionId == 113))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr113Get();
            }
            if ((expressionId == 114))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[15] == null))
                {
                    __implmentationCompiledDataContextCache[15] = new SqlGenerationWorkflow_TypedDataContext23(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23)(__implmentationCompiledDataContextCache[15]));
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr114Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr114Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 115))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr115Get();
            }
            if ((expressionId == 116))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr116Get();
            }
            if ((expressionId == 117))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr117Get();
            }
            if ((expressionId == 118))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr118Get();
            }
            if ((expressionId == 124))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr124Get();
            }
            if ((expressionId == 125))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[15] == null))
                {
                    __implmentationCompiledDataContextCache[15] = new SqlGenerationWorkflow_TypedDataContext23(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23)(__implmentationCompiledDataContextCache[15]));
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr125Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr125Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 126))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr126Get();
            }
            if ((expressionId == 127))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr127Get();
            }
            if ((expressionId == 128))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr128Get();
            }
            if ((expressionId == 129))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr129Get();
            }
            if ((expressionId == 130))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[15] == null))
                {
                    __implmentationCompiledDataContextCache[15] = new SqlGenerationWorkflow_TypedDataContext23(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23)(__implmentationCompiledDataContextCache[15]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr130Get), new System.Action<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr130Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 131))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr131Get();
            }
            if ((expressionId == 132))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr132Get();
            }
            if ((expressionId == 133))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr133Get();
            }
            if ((expressionId == 134))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr134Get();
            }
            if ((expressionId == 135))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[15] == null))
                {
                    __implmentationCompiledDataContextCache[15] = new SqlGenerationWorkflow_TypedDataContext23(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23)(__implmentationCompiledDataContextCache[15]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr135Get), new System.Action<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr135Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 136))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr136Get();
            }
            if ((expressionId == 137))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[15] == null))
                {
                    __implmentationCompiledDataContextCache[15] = new SqlGenerationWorkflow_TypedDataContext23(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23)(__implmentationCompiledDataContextCache[15]));
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr137Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr137Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 138))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr138Get();
            }
            if ((expressionId == 139))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr139Get();
            }
            if ((expressionId == 140))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr140Get();
            }
            if ((expressionId == 141))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr141Get();
            }
            if ((expressionId == 142))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext28_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[59] == null))
                {
                    __implmentationCompiledDataContextCache[59] = new SqlGenerationWorkflow_TypedDataContext28_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext28_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext28_ForReadOnly)(__implmentationCompiledDataContextCache[59]));
                return dc__implementation.ValueType___Expr142Get();
            }
            if ((expressionId == 143))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext28_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[59] == null))
                {
                    __implmentationCompiledDataContextCache[59] = new SqlGenerationWorkflow_TypedDataContext28_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext28_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext28_ForReadOnly)(__implmentationCompiledDataContextCache[59]));
                return dc__implementation.ValueType___Expr143Get();
            }
            if ((expressionId == 144))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr144Get();
            }
            if ((expressionId == 145))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr145Get();
            }
            if ((expressionId == 146))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr146Get();
            }
            if ((expressionId == 147))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[15] == null))
                {
                    __implmentationCompiledDataContextCache[15] = new SqlGenerationWorkflow_TypedDataContext23(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23)(__implmentationCompiledDataContextCache[15]));
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr147Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr147Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 148))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr148Get();
            }
            if ((expressionId == 149))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr149Get();
            }
            if ((expressionId == 150))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr150Get();
            }
            if ((expressionId == 151))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr151Get();
            }
            if ((expressionId == 152))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext30_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[57] == null))
                {
                    __implmentationCompiledDataContextCache[57] = new SqlGenerationWorkflow_TypedDataContext30_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext30_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext30_ForReadOnly)(__implmentationCompiledDataContextCache[57]));
                return dc__implementation.ValueType___Expr152Get();
            }
            if ((expressionId == 153))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext30.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[60] == null))
                {
                    __implmentationCompiledDataContextCache[60] = new SqlGenerationWorkflow_TypedDataContext30(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext30 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext30)(__implmentationCompiledDataContextCache[60]));
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>(dc__implementation.ValueType___Expr153Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>(dc__implementation.ValueType___Expr153Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 154))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext30_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[57] == null))
                {
                    __implmentationCompiledDataContextCache[57] = new SqlGenerationWorkflow_TypedDataContext30_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext30_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext30_ForReadOnly)(__implmentationCompiledDataContextCache[57]));
                return dc__implementation.ValueType___Expr154Get();
            }
            if ((expressionId == 155))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[16] == null))
                {
                    __implmentationCompiledDataContextCache[16] = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext32_ForReadOnly)(__implmentationCompiledDataContextCache[16]));
                return dc__implementation.ValueType___Expr155Get();
            }
            if ((expressionId == 156))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[16] == null))
                {
                    __implmentationCompiledDataContextCache[16] = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext32_ForReadOnly)(__implmentationCompiledDataContextCache[16]));
                return dc__implementation.ValueType___Expr156Get();
            }
            if ((expressionId == 157))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext32.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[61] == null))
                {
                    __implmentationCompiledDataContextCache[61] = new SqlGenerationWorkflow_TypedDataContext32(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext32 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext32)(__implmentationCompiledDataContextCache[61]));
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr157Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr157Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 158))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[16] == null))
                {
                    __implmentationCompiledDataContextCache[16] = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext32_ForReadOnly)(__implmentationCompiledDataContextCache[16]));
                return dc__implementation.ValueType___Expr158Get();
            }
            if ((expressionId == 159))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[16] == null))
                {
                    __implmentationCompiledDataContextCache[16] = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext32_ForReadOnly)(__implmentationCompiledDataContextCache[16]));
                return dc__implementation.ValueType___Expr159Get();
            }
            if ((expressionId == 160))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[16] == null))
                {
                    __implmentationCompiledDataContextCache[16] = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext32_ForReadOnly)(__implmentationCompiledDataContextCache[16]));
                return dc__implementation.ValueType___Expr160Get();
            }
            if ((expressionId == 161))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[16] == null))
                {
                    __implmentationCompiledDataContextCache[16] = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext32_ForReadOnly)(__implmentationCompiledDataContextCache[16]));
                return dc__implementation.ValueType___Expr161Get();
            }
            if ((expressionId == 162))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext33_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[17] == null))
                {
                    __implmentationCompiledDataContextCache[17] = new SqlGenerationWorkflow_TypedDataContext33_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext33_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext33_ForReadOnly)(__implmentationCompiledDataContextCache[17]));
                return dc__implementation.ValueType___Expr162Get();
            }
            if ((expressionId == 163))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext33_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[17] == null))
                {
                    __implmentationCompiledDataContextCache[17] = new SqlGenerationWorkflow_TypedDataContext33_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext33_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext33_ForReadOnly)(__implmentationCompiledDataContextCache[17]));
                return dc__implementation.ValueType___Expr163Get();
            }
            if ((expressionId == 164))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext33_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[17] == null))
                {
                    __implmentationCompiledDataContextCache[17] = new SqlGenerationWorkflow_TypedDataContext33_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext33_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext33_ForReadOnly)(__implmentationCompiledDataContextCache[17]));
                return dc__implementation.ValueType___Expr164Get();
            }
            if ((expressionId == 165))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext33_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[17] == null))
                {
                    __implmentationCompiledDataContextCache[17] = new SqlGenerationWorkflow_TypedDataContext33_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext33_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext33_ForReadOnly)(__implmentationCompiledDataContextCache[17]));
                return dc__implementation.ValueType___Expr165Get();
            }
            if ((expressionId == 166))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext33_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[17] == null))
                {
                    __implmentationCompiledDataContextCache[17] = new SqlGenerationWorkflow_TypedDataContext33_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext33_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext33_ForReadOnly)(__implmentationCompiledDataContextCache[17]));
                return dc__implementation.ValueType___Expr166Get();
            }
            if ((expressionId == 167))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[16] == null))
                {
                    __implmentationCompiledDataContextCache[16] = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext32_ForReadOnly)(__implmentationCompiledDataContextCache[16]));
                return dc__implementation.ValueType___Expr167Get();
            }
            if ((expressionId == 168))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[16] == null))
                {
                    __implmentationCompiledDataContextCache[16] = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext32_ForReadOnly)(__implmentationCompiledDataContextCache[16]));
                return dc__implementation.ValueType___Expr168Get();
            }
            if ((expressionId == 169))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext32.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[61] == null))
                {
                    __implmentationCompiledDataContextCache[61] = new SqlGenerationWorkflow_TypedDataContext32(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext32 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext32)(__implmentationCompiledDataContextCache[61]));
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr169Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr169Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 170))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[16] == null))
                {
                    __implmentationCompiledDataContextCache[16] = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext32_ForReadOnly)(__implmentationCompiledDataContextCache[16]));
                return dc__implementation.ValueType___Expr170Get();
            }
            if ((expressionId == 171))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext35_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[18] == null))
                {
                    __implmentationCompiledDataContextCache[18] = new SqlGenerationWorkflow_TypedDataContext35_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext35_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext35_ForReadOnly)(__implmentationCompiledDataContextCache[18]));
                return dc__implementation.ValueType___Expr171Get();
            }
            if ((expressionId == 172))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext35_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[18] == null))
                {
                    __implmentationCompiledDataContextCache[18] = new SqlGenerationWorkflow_TypedDataContext35_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext35_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext35_ForReadOnly)(__implmentationCompiledDataContextCache[18]));
                return dc__implementation.ValueType___Expr172Get();
            }
            if ((expressionId == 173))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext35_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[18] == null))
                {
                    __implmentationCompiledDataContextCache[18] = new SqlGenerationWorkflow_TypedDataContext35_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext35_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext35_ForReadOnly)(__implmentationCompiledDataContextCache[18]));
                return dc__implementation.ValueType___Expr173Get();
            }
            if ((expressionId == 174))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext35_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[18] == null))
                {
                    __implmentationCompiledDataContextCache[18] = new SqlGenerationWorkflow_TypedDataContext35_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext35_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext35_ForReadOnly)(__implmentationCompiledDataContextCache[18]));
                return dc__implementation.ValueType___Expr174Get();
            }
            if ((expressionId == 175))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext35_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[18] == null))
                {
                    __implmentationCompiledDataContextCache[18] = new SqlGenerationWorkflow_TypedDataContext35_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext35_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext35_ForReadOnly)(__implmentationCompiledDataContextCache[18]));
                return dc__implementation.ValueType___Expr175Get();
            }
            if ((expressionId == 176))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[16] == null))
                {
                    __implmentationCompiledDataContextCache[16] = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext32_ForReadOnly)(__implmentationCompiledDataContextCache[16]));
                return dc__implementation.ValueType___Expr176Get();
            }
            if ((expressionId == 177))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[16] == null))
                {
                    __implmentationCompiledDataContextCache[16] = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext32_ForReadOnly)(__implmentationCompiledDataContextCache[16]));
                return dc__implementation.ValueType___Expr177Get();
            }
            if ((expressionId == 178))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[16] == null))
                {
                    __implmentationCompiledDataContextCache[16] = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext32_ForReadOnly)(__implmentationCompiledDataContextCache[16]));
                return dc__implementation.ValueType___Expr178Get();
            }
            if ((expressionId == 179))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext32.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[61] == null))
                {
                    __implmentationCompiledDataContextCache[61] = new SqlGenerationWorkflow_TypedDataContext32(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext32 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext32)(__implmentationCompiledDataContextCache[61]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr179Get), new System.Action<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr179Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 180))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext30_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[57] == null))
                {
                    __implmentationCompiledDataContextCache[57] = new SqlGenerationWorkflow_TypedDataContext30_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext30_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext30_ForReadOnly)(__implmentationCompiledDataContextCache[57]));
                return dc__implementation.ValueType___Expr180Get();
            }
            if ((expressionId == 181))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext30_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[57] == null))
                {
                    __implmentationCompiledDataContextCache[57] = new SqlGenerationWorkflow_TypedDataContext30_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext30_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext30_ForReadOnly)(__implmentationCompiledDataContextCache[57]));
                return dc__implementation.ValueType___Expr181Get();
            }
            if ((expressionId == 182))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr182Get();
            }
            if ((expressionId == 183))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[14] == null))
                {
                    __implmentationCompiledDataContextCache[14] = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext23_ForReadOnly)(__implmentationCompiledDataContextCache[14]));
                return dc__implementation.ValueType___Expr183Get();
            }
            if ((expressionId == 184))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[19] == null))
                {
                    __implmentationCompiledDataContextCache[19] = new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext22_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext22_ForReadOnly)(__implmentationCompiledDataContextCache[19]));
                return dc__implementation.ValueType___Expr184Get();
            }
            if ((expressionId == 185))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[19] == null))
                {
                    __implmentationCompiledDataContextCache[19] = new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext22_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext22_ForReadOnly)(__implmentationCompiledDataContextCache[19]));
                return dc__implementation.ValueType___Expr185Get();
            }
            if ((expressionId == 186))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext22.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[20] == null))
                {
                    __implmentationCompiledDataContextCache[20] = new SqlGenerationWorkflow_TypedDataContext22(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext22 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext22)(__implmentationCompiledDataContextCache[20]));
                return dc__implementation.GetLocation<List<AlterColumnChangeMethods>>(new System.Func<List<AlterColumnChangeMethods>>(dc__implementation.ValueType___Expr186Get), new System.Action<List<AlterColumnChangeMethods>>(dc__implementation.ValueType___Expr186Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 187))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[19] == null))
                {
                    __implmentationCompiledDataContextCache[19] = new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext22_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext22_ForReadOnly)(__implmentationCompiledDataContextCache[19]));
                return dc__implementation.ValueType___Expr187Get();
            }
            if ((expressionId == 188))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext37.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[21] == null))
                {
                    __implmentationCompiledDataContextCache[21] = new SqlGenerationWorkflow_TypedDataContext37(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext37 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext37)(__implmentationCompiledDataContextCache[21]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.Database.AlterColumnChangeMethods>(new System.Func<Welririx.DataDistribution.Database.AlterColumnChangeMethods>(dc__implementation.ValueType___Expr188Get), new System.Action<Welririx.DataDistribution.Database.AlterColumnChangeMethods>(dc__implementation.ValueType___Expr188Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 189))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[22] == null))
                {
                    __implmentationCompiledDataContextCache[22] = new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext37_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext37_ForReadOnly)(__implmentationCompiledDataContextCache[22]));
                return dc__implementation.ValueType___Expr189Get();
            }
            if ((expressionId == 190))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[22] == null))
                {
                    __implmentationCompiledDataContextCache[22] = new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext37_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext37_ForReadOnly)(__implmentationCompiledDataContextCache[22]));
                return dc__implementation.ValueType___Expr190Get();
            }
            if ((expressionId == 191))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[22] == null))
                {
                    __implmentationCompiledDataContextCache[22] = new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext37_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext37_ForReadOnly)(__implmentationCompiledDataContextCache[22]));
                return dc__implementation.ValueType___Expr191Get();
            }
            if ((expressionId == 192))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext37.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[21] == null))
                {
                    __implmentationCompiledDataContextCache[21] = new SqlGenerationWorkflow_TypedDataContext37(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext37 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext37)(__implmentationCompiledDataContextCache[21]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.Column>(new System.Func<Welririx.DataDistribution.Column>(dc__implementation.ValueType___Expr192Get), new System.Action<Welririx.DataDistribution.Column>(dc__implementation.ValueType___Expr192Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 193))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[22] == null))
                {
                    __implmentationCompiledDataContextCache[22] = new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext37_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext37_ForReadOnly)(__implmentationCompiledDataContextCache[22]));
                return dc__implementation.ValueType___Expr193Get();
            }
            if ((expressionId == 194))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[23] == null))
                {
                    __implmentationCompiledDataContextCache[23] = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext38_ForReadOnly)(__implmentationCompiledDataContextCache[23]));
                return dc__implementation.ValueType___Expr194Get();
            }
            if ((expressionId == 195))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[23] == null))
                {
                    __implmentationCompiledDataContextCache[23] = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext38_ForReadOnly)(__implmentationCompiledDataContextCache[23]));
                return dc__implementation.ValueType___Expr195Get();
            }
            if ((expressionId == 196))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[23] == null))
                {
                    __implmentationCompiledDataContextCache[23] = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext38_ForReadOnly)(__implmentationCompiledDataContextCache[23]));
                return dc__implementation.ValueType___Expr196Get();
            }
            if ((expressionId == 197))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext38.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[24] == null))
                {
                    __implmentationCompiledDataContextCache[24] = new SqlGenerationWorkflow_TypedDataContext38(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext38 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext38)(__implmentationCompiledDataContextCache[24]));
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr197Get), new System.Action<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr197Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 198))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[23] == null))
                {
                    __implmentationCompiledDataContextCache[23] = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext38_ForReadOnly)(__implmentationCompiledDataContextCache[23]));
                return dc__implementation.ValueType___Expr198Get();
            }
            if ((expressionId == 199))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[23] == null))
                {
                    __implmentationCompiledDataContextCache[23] = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext38_ForReadOnly)(__implmentationCompiledDataContextCache[23]));
                return dc__implementation.ValueType___Expr199Get();
            }
            if ((expressionId == 200))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[23] == null))
                {
                    __implmentationCompiledDataContextCache[23] = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext38_ForReadOnly)(__implmentationCompiledDataContextCache[23]));
                return dc__implementation.ValueType___Expr200Get();
            }
            if ((expressionId == 201))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[23] == null))
                {
                    __implmentationCompiledDataContextCache[23] = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext38_ForReadOnly)(__implmentationCompiledDataContextCache[23]));
                return dc__implementation.ValueType___Expr201Get();
            }
            if ((expressionId == 202))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext38.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[24] == null))
                {
                    __implmentationCompiledDataContextCache[24] = new SqlGenerationWorkflow_TypedDataContext38(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext38 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext38)(__implmentationCompiledDataContextCache[24]));
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords>(new System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords>(dc__implementation.ValueType___Expr202Get), new System.Action<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords>(dc__implementation.ValueType___Expr202Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 203))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[23] == null))
                {
                    __implmentationCompiledDataContextCache[23] = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext38_ForReadOnly)(__implmentationCompiledDataContextCache[23]));
                return dc__implementation.ValueType___Expr203Get();
            }
            if ((expressionId == 204))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[23] == null))
                {
                    __implmentationCompiledDataContextCache[23] = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext38_ForReadOnly)(__implmentationCompiledDataContextCache[23]));
                return dc__implementation.ValueType___Expr204Get();
            }
            if ((expressionId == 205))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[23] == null))
                {
                    __implmentationCompiledDataContextCache[23] = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext38_ForReadOnly)(__implmentationCompiledDataContextCache[23]));
                return dc__implementation.ValueType___Expr205Get();
            }
            if ((expressionId == 206))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[25] == null))
                {
                    __implmentationCompiledDataContextCache[25] = new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext39_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext39_ForReadOnly)(__implmentationCompiledDataContextCache[25]));
                return dc__implementation.ValueType___Expr206Get();
            }
            if ((expressionId == 207))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[25] == null))
                {
                    __implmentationCompiledDataContextCache[25] = new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext39_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext39_ForReadOnly)(__implmentationCompiledDataContextCache[25]));
                return dc__implementation.ValueType___Expr207Get();
            }
            if ((expressionId == 208))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext39.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[26] == null))
                {
                    __implmentationCompiledDataContextCache[26] = new SqlGenerationWorkflow_TypedDataContext39(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext39 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext39)(__implmentationCompiledDataContextCache[26]));
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords>(new System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords>(dc__implementation.ValueType___Expr208Get), new System.Action<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords>(dc__implementation.ValueType___Expr208Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 209))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[25] == null))
                {
                    __implmentationCompiledDataContextCache[25] = new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext39_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext39_ForReadOnly)(__implmentationCompiledDataContextCache[25]));
                return dc__implementation.ValueType___Expr209Get();
            }
            if ((expressionId == 210))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[25] == null))
                {
                    __implmentationCompiledDataContextCache[25] = new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext39_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext39_ForReadOnly)(__implmentationCompiledDataContextCache[25]));
                return dc__implementation.ValueType___Expr210Get();
            }
            if ((expressionId == 211))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[25] == null))
                {
                    __implmentationCompiledDataContextCache[25] = new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext39_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext39_ForReadOnly)(__implmentationCompiledDataContextCache[25]));
                return dc__implementation.ValueType___Expr211Get();
            }
            if ((expressionId == 212))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[25] == null))
                {
                    __implmentationCompiledDataContextCache[25] = new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext39_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext39_ForReadOnly)(__implmentationCompiledDataContextCache[25]));
                return dc__implementation.ValueType___Expr212Get();
            }
            if ((expressionId == 213))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext39.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[26] == null))
                {
                    __implmentationCompiledDataContextCache[26] = new SqlGenerationWorkflow_TypedDataContext39(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext39 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext39)(__implmentationCompiledDataContextCache[26]));
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr213Get), new System.Action<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr213Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 214))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[25] == null))
                {
                    __implmentationCompiledDataContextCache[25] = new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext39_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext39_ForReadOnly)(__implmentationCompiledDataContextCache[25]));
                return dc__implementation.ValueType___Expr214Get();
            }
            if ((expressionId == 215))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[25] == null))
                {
                    __implmentationCompiledDataContextCache[25] = new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext39_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext39_ForReadOnly)(__implmentationCompiledDataContextCache[25]));
                return dc__implementation.ValueType___Expr215Get();
            }
            if ((expressionId == 216))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[25] == null))
                {
                    __implmentationCompiledDataContextCache[25] = new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext39_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext39_ForReadOnly)(__implmentationCompiledDataContextCache[25]));
                return dc__implementation.ValueType___Expr216Get();
            }
            if ((expressionId == 217))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[22] == null))
                {
                    __implmentationCompiledDataContextCache[22] = new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext37_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext37_ForReadOnly)(__implmentationCompiledDataContextCache[22]));
                return dc__implementation.ValueType___Expr217Get();
            }
            if ((expressionId == 218))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext37.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[21] == null))
                {
                    __implmentationCompiledDataContextCache[21] = new SqlGenerationWorkflow_TypedDataContext37(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext37 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext37)(__implmentationCompiledDataContextCache[21]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr218Get), new System.Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr218Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 219))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[22] == null))
                {
                    __implmentationCompiledDataContextCache[22] = new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext37_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext37_ForReadOnly)(__implmentationCompiledDataContextCache[22]));
                return dc__implementation.ValueType___Expr219Get();
            }
            if ((expressionId == 220))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[22] == null))
                {
                    __implmentationCompiledDataContextCache[22] = new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext37_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext37_ForReadOnly)(__implmentationCompiledDataContextCache[22]));
                return dc__implementation.ValueType___Expr220Get();
            }
            if ((expressionId == 221))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[22] == null))
                {
                    __implmentationCompiledDataContextCache[22] = new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext37_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext37_ForReadOnly)(__implmentationCompiledDataContextCache[22]));
                return dc__implementation.ValueType___Expr221Get();
            }
            if ((expressionId == 222))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext40_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[27] == null))
                {
                    __implmentationCompiledDataContextCache[27] = new SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext40_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext40_ForReadOnly)(__implmentationCompiledDataContextCache[27]));
                return dc__implementation.ValueType___Expr222Get();
            }
            if ((expressionId == 223))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext42_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[28] == null))
                {
                    __implmentationCompiledDataContextCache[28] = new SqlGenerationWorkflow_TypedDataContext42_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext42_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext42_ForReadOnly)(__implmentationCompiledDataContextCache[28]));
                return dc__implementation.ValueType___Expr223Get();
            }
            if ((expressionId == 224))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext42.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[29] == null))
                {
                    __implmentationCompiledDataContextCache[29] = new SqlGenerationWorkflow_TypedDataContext42(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext42 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext42)(__implmentationCompiledDataContextCache[29]));
                return dc__implementation.GetLocation<ColumnCollection>(new System.Func<ColumnCollection>(dc__implementation.ValueType___Expr224Get), new System.Action<ColumnCollection>(dc__implementation.ValueType___Expr224Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 225))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext42_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[28] == null))
                {
                    __implmentationCompiledDataContextCache[28] = new SqlGenerationWorkflow_TypedDataContext42_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext42_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext42_ForReadOnly)(__implmentationCompiledDataContextCache[28]));
                return dc__implementation.ValueType___Expr225Get();
            }
            if ((expressionId == 226))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext42_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[28] == null))
                {
                    __implmentationCompiledDataContextCache[28] = new SqlGenerationWorkflow_TypedDataContext42_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext42_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext42_ForReadOnly)(__implmentationCompiledDataContextCache[28]));
                return dc__implementation.ValueType___Expr226Get();
            }
            if ((expressionId == 227))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext42_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[28] == null))
                {
                    __implmentationCompiledDataContextCache[28] = new SqlGenerationWorkflow_TypedDataContext42_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext42_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext42_ForReadOnly)(__implmentationCompiledDataContextCache[28]));
                return dc__implementation.ValueType___Expr227Get();
            }
            if ((expressionId == 228))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext42_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[28] == null))
                {
                    __implmentationCompiledDataContextCache[28] = new SqlGenerationWorkflow_TypedDataContext42_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext42_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext42_ForReadOnly)(__implmentationCompiledDataContextCache[28]));
                return dc__implementation.ValueType___Expr228Get();
            }
            if ((expressionId == 229))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext40_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[27] == null))
                {
                    __implmentationCompiledDataContextCache[27] = new SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext40_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext40_ForReadOnly)(__implmentationCompiledDataContextCache[27]));
                return dc__implementation.ValueType___Expr229Get();
            }
            if ((expressionId == 230))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext43_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[30] == null))
                {
                    __implmentationCompiledDataContextCache[30] = new SqlGenerationWorkflow_TypedDataContext43_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext43_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext43_ForReadOnly)(__implmentationCompiledDataContextCache[30]));
                return dc__implementation.ValueType___Expr230Get();
            }
            if ((expressionId == 231))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext43.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[31] == null))
                {
                    __implmentationCompiledDataContextCache[31] = new SqlGenerationWorkflow_TypedDataContext43(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext43 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext43)(__implmentationCompiledDataContextCache[31]));
                return dc__implementation.GetLocation<ColumnCollection>(new System.Func<ColumnCollection>(dc__implementation.ValueType___Expr231Get), new System.Action<ColumnCollection>(dc__implementation.ValueType___Expr231Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 232))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext43_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[30] == null))
                {
                    __implmentationCompiledDataContextCache[30] = new SqlGenerationWorkflow_TypedDataContext43_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext43_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext43_ForReadOnly)(__implmentationCompiledDataContextCache[30]));
                return dc__implementation.ValueType___Expr232Get();
            }
            if ((expressionId == 233))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext43_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[30] == null))
                {
                    __implmentationCompiledDataContextCache[30] = new SqlGenerationWorkflow_TypedDataContext43_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext43_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext43_ForReadOnly)(__implmentationCompiledDataContextCache[30]));
                return dc__implementation.ValueType___Expr233Get();
            }
            if ((expressionId == 234))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext43_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[30] == null))
                {
                    __implmentationCompiledDataContextCache[30] = new SqlGenerationWorkflow_TypedDataContext43_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext43_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext43_ForReadOnly)(__implmentationCompiledDataContextCache[30]));
                return dc__implementation.ValueType___Expr234Get();
            }
            if ((expressionId == 235))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext40_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[27] == null))
                {
                    __implmentationCompiledDataContextCache[27] = new SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext40_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext40_ForReadOnly)(__implmentationCompiledDataContextCache[27]));
                return dc__implementation.ValueType___Expr235Get();
            }
            if ((expressionId == 236))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext40_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[27] == null))
                {
                    __implmentationCompiledDataContextCache[27] = new SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext40_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext40_ForReadOnly)(__implmentationCompiledDataContextCache[27]));
                return dc__implementation.ValueType___Expr236Get();
            }
            if ((expressionId == 237))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext40.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[32] == null))
                {
                    __implmentationCompiledDataContextCache[32] = new SqlGenerationWorkflow_TypedDataContext40(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext40 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext40)(__implmentationCompiledDataContextCache[32]));
                return dc__implementation.GetLocation<ColumnCollection>(new System.Func<ColumnCollection>(dc__implementation.ValueType___Expr237Get), new System.Action<ColumnCollection>(dc__implementation.ValueType___Expr237Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 238))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext40_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[27] == null))
                {
                    __implmentationCompiledDataContextCache[27] = new SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext40_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext40_ForReadOnly)(__implmentationCompiledDataContextCache[27]));
                return dc__implementation.ValueType___Expr238Get();
            }
            if ((expressionId == 239))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext40_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[27] == null))
                {
                    __implmentationCompiledDataContextCache[27] = new SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext40_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext40_ForReadOnly)(__implmentationCompiledDataContextCache[27]));
                return dc__implementation.ValueType___Expr239Get();
            }
            if ((expressionId == 240))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[19] == null))
                {
                    __implmentationCompiledDataContextCache[19] = new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext22_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext22_ForReadOnly)(__implmentationCompiledDataContextCache[19]));
                return dc__implementation.ValueType___Expr240Get();
            }
            if ((expressionId == 241))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[19] == null))
                {
                    __implmentationCompiledDataContextCache[19] = new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext22_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext22_ForReadOnly)(__implmentationCompiledDataContextCache[19]));
                return dc__implementation.ValueType___Expr241Get();
            }
            if ((expressionId == 242))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[19] == null))
                {
                    __implmentationCompiledDataContextCache[19] = new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext22_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext22_ForReadOnly)(__implmentationCompiledDataContextCache[19]));
                return dc__implementation.ValueType___Expr242Get();
            }
            if ((expressionId == 243))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[19] == null))
                {
                    __implmentationCompiledDataContextCache[19] = new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext22_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext22_ForReadOnly)(__implmentationCompiledDataContextCache[19]));
                return dc__implementation.ValueType___Expr243Get();
            }
            if ((expressionId == 244))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext44_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[33] == null))
                {
                    __implmentationCompiledDataContextCache[33] = new SqlGenerationWorkflow_TypedDataContext44_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext44_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext44_ForReadOnly)(__implmentationCompiledDataContextCache[33]));
                return dc__implementation.ValueType___Expr244Get();
            }
            if ((expressionId == 245))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext44.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[34] == null))
                {
                    __implmentationCompiledDataContextCache[34] = new SqlGenerationWorkflow_TypedDataContext44(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext44 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext44)(__implmentationCompiledDataContextCache[34]));
                return dc__implementation.GetLocation<ColumnCollection>(new System.Func<ColumnCollection>(dc__implementation.ValueType___Expr245Get), new System.Action<ColumnCollection>(dc__implementation.ValueType___Expr245Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 246))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext44_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[33] == null))
                {
                    __implmentationCompiledDataContextCache[33] = new SqlGenerationWorkflow_TypedDataContext44_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext44_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext44_ForReadOnly)(__implmentationCompiledDataContextCache[33]));
                return dc__implementation.ValueType___Expr246Get();
            }
            if ((expressionId == 247))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext46_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[35] == null))
                {
                    __implmentationCompiledDataContextCache[35] = new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext46_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext46_ForReadOnly)(__implmentationCompiledDataContextCache[35]));
                return dc__implementation.ValueType___Expr247Get();
            }
            if ((expressionId == 248))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext46.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[36] == null))
                {
                    __implmentationCompiledDataContextCache[36] = new SqlGenerationWorkflow_TypedDataContext46(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext46 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext46)(__implmentationCompiledDataContextCache[36]));
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr248Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr248Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 249))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext46_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[35] == null))
                {
                    __implmentationCompiledDataContextCache[35] = new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext46_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext46_ForReadOnly)(__implmentationCompiledDataContextCache[35]));
                return dc__implementation.ValueType___Expr249Get();
            }
            if ((expressionId == 250))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext46.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[36] == null))
                {
                    __implmentationCompiledDataContextCache[36] = new SqlGenerationWorkflow_TypedDataContext46(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext46 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext46)(__implmentationCompiledDataContextCache[36]));
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>(dc__implementation.ValueType___Expr250Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>(dc__implementation.ValueType___Expr250Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 251))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext46_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[35] == null))
                {
                    __implmentationCompiledDataContextCache[35] = new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext46_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext46_ForReadOnly)(__implmentationCompiledDataContextCache[35]));
                return dc__implementation.ValueType___Expr251Get();
            }
            if ((expressionId == 252))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[37] == null))
                {
                    __implmentationCompiledDataContextCache[37] = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext48_ForReadOnly)(__implmentationCompiledDataContextCache[37]));
                return dc__implementation.ValueType___Expr252Get();
            }
            if ((expressionId == 253))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[37] == null))
                {
                    __implmentationCompiledDataContextCache[37] = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext48_ForReadOnly)(__implmentationCompiledDataContextCache[37]));
                return dc__implementation.ValueType___Expr253Get();
            }
            if ((expressionId == 254))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext48.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[38] == null))
                {
                    __implmentationCompiledDataContextCache[38] = new SqlGenerationWorkflow_TypedDataContext48(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext48 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext48)(__implmentationCompiledDataContextCache[38]));
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr254Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr254Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 255))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[37] == null))
                {
                    __implmentationCompiledDataContextCache[37] = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext48_ForReadOnly)(__implmentationCompiledDataContextCache[37]));
                return dc__implementation.ValueType___Expr255Get();
            }
            if ((expressionId == 256))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[37] == null))
                {
                    __implmentationCompiledDataContextCache[37] = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext48_ForReadOnly)(__implmentationCompiledDataContextCache[37]));
                return dc__implementation.ValueType___Expr256Get();
            }
            if ((expressionId == 257))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[37] == null))
                {
                    __implmentationCompiledDataContextCache[37] = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext48_ForReadOnly)(__implmentationCompiledDataContextCache[37]));
                return dc__implementation.ValueType___Expr257Get();
            }
            if ((expressionId == 258))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[37] == null))
                {
                    __implmentationCompiledDataContextCache[37] = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext48_ForReadOnly)(__implmentationCompiledDataContextCache[37]));
                return dc__implementation.ValueType___Expr258Get();
            }
            if ((expressionId == 259))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext49_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[39] == null))
                {
                    __implmentationCompiledDataContextCache[39] = new SqlGenerationWorkflow_TypedDataContext49_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext49_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext49_ForReadOnly)(__implmentationCompiledDataContextCache[39]));
                return dc__implementation.ValueType___Expr259Get();
            }
            if ((expressionId == 260))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext49_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[39] == null))
                {
                    __implmentationCompiledDataContextCache[39] = new SqlGenerationWorkflow_TypedDataContext49_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext49_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext49_ForReadOnly)(__implmentationCompiledDataContextCache[39]));
                return dc__implementation.ValueType___Expr260Get();
            }
            if ((expressionId == 261))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext49_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[39] == null))
                {
                    __implmentationCompiledDataContextCache[39] = new SqlGenerationWorkflow_TypedDataContext49_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext49_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext49_ForReadOnly)(__implmentationCompiledDataContextCache[39]));
                return dc__implementation.ValueType___Expr261Get();
            }
            if ((expressionId == 262))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext49_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[39] == null))
                {
                    __implmentationCompiledDataContextCache[39] = new SqlGenerationWorkflow_TypedDataContext49_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext49_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext49_ForReadOnly)(__implmentationCompiledDataContextCache[39]));
                return dc__implementation.ValueType___Expr262Get();
            }
            if ((expressionId == 263))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext49_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[39] == null))
                {
                    __implmentationCompiledDataContextCache[39] = new SqlGenerationWorkflow_TypedDataContext49_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext49_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext49_ForReadOnly)(__implmentationCompiledDataContextCache[39]));
                return dc__implementation.ValueType___Expr263Get();
            }
            if ((expressionId == 264))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[37] == null))
                {
                    __implmentationCompiledDataContextCache[37] = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext48_ForReadOnly)(__implmentationCompiledDataContextCache[37]));
                return dc__implementation.ValueType___Expr264Get();
            }
            if ((expressionId == 265))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[37] == null))
                {
                    __implmentationCompiledDataContextCache[37] = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext48_ForReadOnly)(__implmentationCompiledDataContextCache[37]));
                return dc__implementation.ValueType___Expr265Get();
            }
            if ((expressionId == 266))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext48.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[38] == null))
                {
                    __implmentationCompiledDataContextCache[38] = new SqlGenerationWorkflow_TypedDataContext48(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext48 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext48)(__implmentationCompiledDataContextCache[38]));
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr266Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr266Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 267))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[37] == null))
                {
                    __implmentationCompiledDataContextCache[37] = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext48_ForReadOnly)(__implmentationCompiledDataContextCache[37]));
                return dc__implementation.ValueType___Expr267Get();
            }
            if ((expressionId == 268))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext51_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[40] == null))
                {
                    __implmentationCompiledDataContextCache[40] = new SqlGenerationWorkflow_TypedDataContext51_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext51_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext51_ForReadOnly)(__implmentationCompiledDataContextCache[40]));
                return dc__implementation.ValueType___Expr268Get();
            }
            if ((expressionId == 269))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext51_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[40] == null))
                {
                    __implmentationCompiledDataContextCache[40] = new SqlGenerationWorkflow_TypedDataContext51_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext51_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext51_ForReadOnly)(__implmentationCompiledDataContextCache[40]));
                return dc__implementation.ValueType___Expr269Get();
            }
            if ((expressionId == 270))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext51_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[40] == null))
                {
                    __implmentationCompiledDataContextCache[40] = new SqlGenerationWorkflow_TypedDataContext51_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext51_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext51_ForReadOnly)(__implmentationCompiledDataContextCache[40]));
                return dc__implementation.ValueType___Expr270Get();
            }
            if ((expressionId == 271))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext51_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[40] == null))
                {
                    __implmentationCompiledDataContextCache[40] = new SqlGenerationWorkflow_TypedDataContext51_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext51_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext51_ForReadOnly)(__implmentationCompiledDataContextCache[40]));
                return dc__implementation.ValueType___Expr271Get();
            }
            if ((expressionId == 272))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext51_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[40] == null))
                {
                    __implmentationCompiledDataContextCache[40] = new SqlGenerationWorkflow_TypedDataContext51_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext51_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext51_ForReadOnly)(__implmentationCompiledDataContextCache[40]));
                return dc__implementation.ValueType___Expr272Get();
            }
            if ((expressionId == 273))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[37] == null))
                {
                    __implmentationCompiledDataContextCache[37] = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext48_ForReadOnly)(__implmentationCompiledDataContextCache[37]));
                return dc__implementation.ValueType___Expr273Get();
            }
            if ((expressionId == 274))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[37] == null))
                {
                    __implmentationCompiledDataContextCache[37] = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext48_ForReadOnly)(__implmentationCompiledDataContextCache[37]));
                return dc__implementation.ValueType___Expr274Get();
            }
            if ((expressionId == 275))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[37] == null))
                {
                    __implmentationCompiledDataContextCache[37] = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext48_ForReadOnly)(__implmentationCompiledDataContextCache[37]));
                return dc__implementation.ValueType___Expr275Get();
            }
            if ((expressionId == 276))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext48.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[38] == null))
                {
                    __implmentationCompiledDataContextCache[38] = new SqlGenerationWorkflow_TypedDataContext48(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext48 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext48)(__implmentationCompiledDataContextCache[38]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr276Get), new System.Action<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr276Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 277))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext46_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[35] == null))
                {
                    __implmentationCompiledDataContextCache[35] = new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext46_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext46_ForReadOnly)(__implmentationCompiledDataContextCache[35]));
                return dc__implementation.ValueType___Expr277Get();
            }
            if ((expressionId == 278))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext46_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[35] == null))
                {
                    __implmentationCompiledDataContextCache[35] = new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext46_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext46_ForReadOnly)(__implmentationCompiledDataContextCache[35]));
                return dc__implementation.ValueType___Expr278Get();
            }
            if ((expressionId == 279))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext46_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[35] == null))
                {
                    __implmentationCompiledDataContextCache[35] = new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext46_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext46_ForReadOnly)(__implmentationCompiledDataContextCache[35]));
                return dc__implementation.ValueType___Expr279Get();
            }
            if ((expressionId == 280))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext46_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[35] == null))
                {
                    __implmentationCompiledDataContextCache[35] = new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext46_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext46_ForReadOnly)(__implmentationCompiledDataContextCache[35]));
                return dc__implementation.ValueType___Expr280Get();
            }
            if ((expressionId == 281))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext52_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[41] == null))
                {
                    __implmentationCompiledDataContextCache[41] = new SqlGenerationWorkflow_TypedDataContext52_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext52_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext52_ForReadOnly)(__implmentationCompiledDataContextCache[41]));
                return dc__implementation.ValueType___Expr281Get();
            }
            if ((expressionId == 282))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext53_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[42] == null))
                {
                    __implmentationCompiledDataContextCache[42] = new SqlGenerationWorkflow_TypedDataContext53_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext53_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext53_ForReadOnly)(__implmentationCompiledDataContextCache[42]));
                return dc__implementation.ValueType___Expr282Get();
            }
            if ((expressionId == 283))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext53.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[43] == null))
                {
                    __implmentationCompiledDataContextCache[43] = new SqlGenerationWorkflow_TypedDataContext53(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext53 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext53)(__implmentationCompiledDataContextCache[43]));
                return dc__implementation.GetLocation<ColumnCollection>(new System.Func<ColumnCollection>(dc__implementation.ValueType___Expr283Get), new System.Action<ColumnCollection>(dc__implementation.ValueType___Expr283Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 284))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext53_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[42] == null))
                {
                    __implmentationCompiledDataContextCache[42] = new SqlGenerationWorkflow_TypedDataContext53_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext53_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext53_ForReadOnly)(__implmentationCompiledDataContextCache[42]));
                return dc__implementation.ValueType___Expr284Get();
            }
            if ((expressionId == 285))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext53_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[42] == null))
                {
                    __implmentationCompiledDataContextCache[42] = new SqlGenerationWorkflow_TypedDataContext53_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext53_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext53_ForReadOnly)(__implmentationCompiledDataContextCache[42]));
                return dc__implementation.ValueType___Expr285Get();
            }
            if ((expressionId == 286))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext53_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[42] == null))
                {
                    __implmentationCompiledDataContextCache[42] = new SqlGenerationWorkflow_TypedDataContext53_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext53_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext53_ForReadOnly)(__implmentationCompiledDataContextCache[42]));
                return dc__implementation.ValueType___Expr286Get();
            }
            if ((expressionId == 287))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext44_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[33] == null))
                {
                    __implmentationCompiledDataContextCache[33] = new SqlGenerationWorkflow_TypedDataContext44_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext44_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext44_ForReadOnly)(__implmentationCompiledDataContextCache[33]));
                return dc__implementation.ValueType___Expr287Get();
            }
            if ((expressionId == 288))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext54_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[44] == null))
                {
                    __implmentationCompiledDataContextCache[44] = new SqlGenerationWorkflow_TypedDataContext54_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext54_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext54_ForReadOnly)(__implmentationCompiledDataContextCache[44]));
                return dc__implementation.ValueType___Expr288Get();
            }
            if ((expressionId == 289))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext54_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[44] == null))
                {
                    __implmentationCompiledDataContextCache[44] = new SqlGenerationWorkflow_TypedDataContext54_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext54_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext54_ForReadOnly)(__implmentationCompiledDataContextCache[44]));
                return dc__implementation.ValueType___Expr289Get();
            }
            if ((expressionId == 290))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext54_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[44] == null))
                {
                    __implmentationCompiledDataContextCache[44] = new SqlGenerationWorkflow_TypedDataContext54_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext54_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext54_ForReadOnly)(__implmentationCompiledDataContextCache[44]));
                return dc__implementation.ValueType___Expr290Get();
            }
            if ((expressionId == 291))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext44_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[33] == null))
                {
                    __implmentationCompiledDataContextCache[33] = new SqlGenerationWorkflow_TypedDataContext44_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext44_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext44_ForReadOnly)(__implmentationCompiledDataContextCache[33]));
                return dc__implementation.ValueType___Expr291Get();
            }
            if ((expressionId == 292))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext55_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[45] == null))
                {
                    __implmentationCompiledDataContextCache[45] = new SqlGenerationWorkflow_TypedDataContext55_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext55_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext55_ForReadOnly)(__implmentationCompiledDataContextCache[45]));
                return dc__implementation.ValueType___Expr292Get();
            }
            if ((expressionId == 293))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext55_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[45] == null))
                {
                    __implmentationCompiledDataContextCache[45] = new SqlGenerationWorkflow_TypedDataContext55_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext55_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext55_ForReadOnly)(__implmentationCompiledDataContextCache[45]));
                return dc__implementation.ValueType___Expr293Get();
            }
            if ((expressionId == 294))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext55_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[45] == null))
                {
                    __implmentationCompiledDataContextCache[45] = new SqlGenerationWorkflow_TypedDataContext55_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext55_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext55_ForReadOnly)(__implmentationCompiledDataContextCache[45]));
                return dc__implementation.ValueType___Expr294Get();
            }
            if ((expressionId == 295))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext56_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[46] == null))
                {
                    __implmentationCompiledDataContextCache[46] = new SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext56_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext56_ForReadOnly)(__implmentationCompiledDataContextCache[46]));
                return dc__implementation.ValueType___Expr295Get();
            }
            if ((expressionId == 296))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext56_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[46] == null))
                {
                    __implmentationCompiledDataContextCache[46] = new SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext56_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext56_ForReadOnly)(__implmentationCompiledDataContextCache[46]));
                return dc__implementation.ValueType___Expr296Get();
            }
            if ((expressionId == 297))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext56_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[46] == null))
                {
                    __implmentationCompiledDataContextCache[46] = new SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext56_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext56_ForReadOnly)(__implmentationCompiledDataContextCache[46]));
                return dc__implementation.ValueType___Expr297Get();
            }
            if ((expressionId == 298))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext56_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[46] == null))
                {
                    __implmentationCompiledDataContextCache[46] = new SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext56_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext56_ForReadOnly)(__implmentationCompiledDataContextCache[46]));
                return dc__implementation.ValueType___Expr298Get();
            }
            if ((expressionId == 299))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext56_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[46] == null))
                {
                    __implmentationCompiledDataContextCache[46] = new SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext56_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext56_ForReadOnly)(__implmentationCompiledDataContextCache[46]));
                return dc__implementation.ValueType___Expr299Get();
            }
            if ((expressionId == 300))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext56_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[46] == null))
                {
                    __implmentationCompiledDataContextCache[46] = new SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext56_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext56_ForReadOnly)(__implmentationCompiledDataContextCache[46]));
                return dc__implementation.ValueType___Expr300Get();
            }
            if ((expressionId == 301))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[19] == null))
                {
                    __implmentationCompiledDataContextCache[19] = new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext22_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext22_ForReadOnly)(__implmentationCompiledDataContextCache[19]));
                return dc__implementation.ValueType___Expr301Get();
            }
            if ((expressionId == 302))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr302Get();
            }
            if ((expressionId == 303))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext58_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[47] == null))
                {
                    __implmentationCompiledDataContextCache[47] = new SqlGenerationWorkflow_TypedDataContext58_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext58_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext58_ForReadOnly)(__implmentationCompiledDataContextCache[47]));
                return dc__implementation.ValueType___Expr303Get();
            }
            if ((expressionId == 304))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext58.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[48] == null))
                {
                    __implmentationCompiledDataContextCache[48] = new SqlGenerationWorkflow_TypedDataContext58(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext58 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext58)(__implmentationCompiledDataContextCache[48]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.ColumnCollection>(new System.Func<Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr304Get), new System.Action<Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr304Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 305))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext58_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[47] == null))
                {
                    __implmentationCompiledDataContextCache[47] = new SqlGenerationWorkflow_TypedDataContext58_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext58_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext58_ForReadOnly)(__implmentationCompiledDataContextCache[47]));
                return dc__implementation.ValueType___Expr305Get();
            }
            if ((expressionId == 306))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext58_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[47] == null))
                {
                    __implmentationCompiledDataContextCache[47] = new SqlGenerationWorkflow_TypedDataContext58_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext58_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext58_ForReadOnly)(__implmentationCompiledDataContextCache[47]));
                return dc__implementation.ValueType___Expr306Get();
            }
            if ((expressionId == 307))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext58_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[47] == null))
                {
                    __implmentationCompiledDataContextCache[47] = new SqlGenerationWorkflow_TypedDataContext58_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext58_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext58_ForReadOnly)(__implmentationCompiledDataContextCache[47]));
                return dc__implementation.ValueType___Expr307Get();
            }
            if ((expressionId == 308))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr308Get();
            }
            if ((expressionId == 309))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext60_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[49] == null))
                {
                    __implmentationCompiledDataContextCache[49] = new SqlGenerationWorkflow_TypedDataContext60_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext60_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext60_ForReadOnly)(__implmentationCompiledDataContextCache[49]));
                return dc__implementation.ValueType___Expr309Get();
            }
            if ((expressionId == 310))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext60.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[50] == null))
                {
                    __implmentationCompiledDataContextCache[50] = new SqlGenerationWorkflow_TypedDataContext60(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext60 dc__implementation = ((SqlGenerationWorkflow_TypedDataContext60)(__implmentationCompiledDataContextCache[50]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>(new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>(dc__implementation.ValueType___Expr310Get), new System.Action<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>(dc__implementation.ValueType___Expr310Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 311))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext60_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[49] == null))
                {
                    __implmentationCompiledDataContextCache[49] = new SqlGenerationWorkflow_TypedDataContext60_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext60_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext60_ForReadOnly)(__implmentationCompiledDataContextCache[49]));
                return dc__implementation.ValueType___Expr311Get();
            }
            if ((expressionId == 312))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext60_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[49] == null))
                {
                    __implmentationCompiledDataContextCache[49] = new SqlGenerationWorkflow_TypedDataContext60_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext60_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext60_ForReadOnly)(__implmentationCompiledDataContextCache[49]));
                return dc__implementation.ValueType___Expr312Get();
            }
            if ((expressionId == 313))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 62);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((SqlGenerationWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr313Get();
            }
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((expressionId == 0))
            {
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                SqlGenerationWorkflow_TypedDataContext4_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext4_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                SqlGenerationWorkflow_TypedDataContext4 dc__implementation = new SqlGenerationWorkflow_TypedDataContext4(locations, true);
                return dc__implementation.GetLocation<SQLCreateOwner>(new System.Func<SQLCreateOwner>(dc__implementation.ValueType___Expr3Get), new System.Action<SQLCreateOwner>(dc__implementation.ValueType___Expr3Set));
            }
            if ((expressionId == 4))
            {
                SqlGenerationWorkflow_TypedDataContext4_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext4_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                SqlGenerationWorkflow_TypedDataContext4_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext4_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                SqlGenerationWorkflow_TypedDataContext4_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext4_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                SqlGenerationWorkflow_TypedDataContext6_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext6_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                SqlGenerationWorkflow_TypedDataContext6_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext6_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                SqlGenerationWorkflow_TypedDataContext6 dc__implementation = new SqlGenerationWorkflow_TypedDataContext6(locations, true);
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr11Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr11Set));
            }
            if ((expressionId == 12))
            {
                SqlGenerationWorkflow_TypedDataContext6_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext6_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                SqlGenerationWorkflow_TypedDataContext7_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr13Get();
            }
            if ((expressionId == 14))
            {
                SqlGenerationWorkflow_TypedDataContext7_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr14Get();
            }
            if ((expressionId == 15))
            {
                SqlGenerationWorkflow_TypedDataContext7_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr15Get();
            }
            if ((expressionId == 16))
            {
                SqlGenerationWorkflow_TypedDataContext7_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr16Get();
            }
            if ((expressionId == 17))
            {
                SqlGenerationWorkflow_TypedDataContext7_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr17Get();
            }
            if ((expressionId == 18))
            {
                SqlGenerationWorkflow_TypedDataContext7_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr18Get();
            }
            if ((expressionId == 19))
            {
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr19Get();
            }
            if ((expressionId == 20))
            {
                SqlGenerationWorkflow_TypedDataContext9_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr20Get();
            }
            if ((expressionId == 21))
            {
                SqlGenerationWorkflow_TypedDataContext9_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr21Get();
            }
            if ((expressionId == 22))
            {
                SqlGenerationWorkflow_TypedDataContext9 dc__implementation = new SqlGenerationWorkflow_TypedDataContext9(locations, true);
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr22Get), new System.Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr22Set));
            }
            if ((expressionId == 23))
            {
                SqlGenerationWorkflow_TypedDataContext9_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr23Get();
            }
            if ((expressionId == 24))
            {
                SqlGenerationWorkflow_TypedDataContext9_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr24Get();
            }
            if ((expressionId == 25))
            {
                SqlGenerationWorkflow_TypedDataContext9_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr25Get();
            }
            if ((expressionId == 26))
            {
                SqlGenerationWorkflow_TypedDataContext9_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr26Get();
            }
            if ((expressionId == 27))
            {
                SqlGenerationWorkflow_TypedDataContext9_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr27Get();
            }
            if ((expressionId == 28))
            {
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr28Get();
            }
            if ((expressionId == 29))
            {
                SqlGenerationWorkflow_TypedDataContext11_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr29Get();
            }
            if ((expressionId == 30))
            {
                SqlGenerationWorkflow_TypedDataContext11_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr30Get();
            }
            if ((expressionId == 31))
            {
                SqlGenerationWorkflow_TypedDataContext11 dc__implementation = new SqlGenerationWorkflow_TypedDataContext11(locations, true);
                return dc__implementation.GetLocation<SQLAlterTable>(new System.Func<SQLAlterTable>(dc__implementation.ValueType___Expr31Get), new System.Action<SQLAlterTable>(dc__implementation.ValueType___Expr31Set));
            }
            if ((expressionId == 32))
            {
                SqlGenerationWorkflow_TypedDataContext11_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr32Get();
            }
            if ((expressionId == 33))
            {
                SqlGenerationWorkflow_TypedDataContext11_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr33Get();
            }
            if ((expressionId == 34))
            {
                SqlGenerationWorkflow_TypedDataContext11_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr34Get();
            }
            if ((expressionId == 35))
            {
                SqlGenerationWorkflow_TypedDataContext11_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr35Get();
            }
            if ((expressionId == 36))
            {
                SqlGenerationWorkflow_TypedDataContext11_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr36Get();
            }
            if ((expressionId == 37))
            {
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr37Get();
            }
            if ((expressionId == 38))
            {
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr38Get();
            }
            if ((expressionId == 39))
            {
                SqlGenerationWorkflow_TypedDataContext13 dc__implementation = new SqlGenerationWorkflow_TypedDataContext13(locations, true);
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.ColumnCollection>(new System.Func<global::Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr39Get), new System.Action<global::Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr39Set));
            }
            if ((expressionId == 40))
            {
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr40Get();
            }
            if ((expressionId == 41))
            {
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr41Get();
            }
            if ((expressionId == 42))
            {
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr42Get();
            }
            if ((expressionId == 43))
            {
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr43Get();
            }
            if ((expressionId == 44))
            {
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr44Get();
            }
            if ((expressionId == 45))
            {
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr45Get();
            }
            if ((expressionId == 46))
            {
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr46Get();
            }
            if ((expressionId == 47))
            {
                SqlGenerationWorkflow_TypedDataContext14_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext14_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr47Get();
            }
            if ((expressionId == 48))
            {
                SqlGenerationWorkflow_TypedDataContext14_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext14_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr48Get();
            }
            if ((expressionId == 49))
            {
                SqlGenerationWorkflow_TypedDataContext14_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext14_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr49Get();
            }
            if ((expressionId == 50))
            {
                SqlGenerationWorkflow_TypedDataContext14_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext14_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr50Get();
            }
            if ((expressionId == 51))
            {
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr51Get();
            }
            if ((expressionId == 52))
            {
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr52Get();
            }
            if ((expressionId == 53))
            {
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr53Get();
            }
            if ((expressionId == 54))
            {
                SqlGenerationWorkflow_TypedDataContext15_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext15_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr54Get();
            }
            if ((expressionId == 55))
            {
                SqlGenerationWorkflow_TypedDataContext15_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext15_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr55Get();
            }
            if ((expressionId == 56))
            {
                SqlGenerationWorkflow_TypedDataContext15_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext15_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr56Get();
            }
            if ((expressionId == 57))
            {
                SqlGenerationWorkflow_TypedDataContext13_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr57Get();
            }
            if ((expressionId == 58))
            {
                SqlGenerationWorkflow_TypedDataContext16_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext16_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr58Get();
            }
            if ((expressionId == 59))
            {
                SqlGenerationWorkflow_TypedDataContext16_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext16_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr59Get();
            }
            if ((expressionId == 60))
            {
                SqlGenerationWorkflow_TypedDataContext16_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext16_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr60Get();
            }
            if ((expressionId == 61))
            {
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr61Get();
            }
            if ((expressionId == 62))
            {
                SqlGenerationWorkflow_TypedDataContext2 dc__implementation = new SqlGenerationWorkflow_TypedDataContext2(locations, true);
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>(dc__implementation.ValueType___Expr62Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>(dc__implementation.ValueType___Expr62Set));
            }
            if ((expressionId == 63))
            {
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr63Get();
            }
            if ((expressionId == 64))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr64Get();
            }
            if ((expressionId == 65))
            {
                SqlGenerationWorkflow_TypedDataContext18 dc__implementation = new SqlGenerationWorkflow_TypedDataContext18(locations, true);
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>(new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>(dc__implementation.ValueType___Expr65Get), new System.Action<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>(dc__implementation.ValueType___Expr65Set));
            }
            if ((expressionId == 66))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr66Get();
            }
            if ((expressionId == 67))
            {
                SqlGenerationWorkflow_TypedDataContext18 dc__implementation = new SqlGenerationWorkflow_TypedDataContext18(locations, true);
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>(new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>(dc__implementation.ValueType___Expr67Get), new System.Action<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>(dc__implementation.ValueType___Expr67Set));
            }
            if ((expressionId == 68))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr68Get();
            }
            if ((expressionId == 69))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr69Get();
            }
            if ((expressionId == 70))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr70Get();
            }
            if ((expressionId == 71))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr71Get();
            }
            if ((expressionId == 72))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr72Get();
            }
            if ((expressionId == 73))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr73Get();
            }
            if ((expressionId == 74))
            {
                SqlGenerationWorkflow_TypedDataContext18 dc__implementation = new SqlGenerationWorkflow_TypedDataContext18(locations, true);
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr74Get), new System.Action<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr74Set));
            }
            if ((expressionId == 75))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr75Get();
            }
            if ((expressionId == 76))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr76Get();
            }
            if ((expressionId == 77))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr77Get();
            }
            if ((expressionId == 78))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr78Get();
            }
            if ((expressionId == 79))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr79Get();
            }
            if ((expressionId == 80))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr80Get();
            }
            if ((expressionId == 81))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr81Get();
            }
            if ((expressionId == 82))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr82Get();
            }
            if ((expressionId == 83))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr83Get();
            }
            if ((expressionId == 84))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr84Get();
            }
            if ((expressionId == 85))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr85Get();
            }
            if ((expressionId == 86))
            {
                SqlGenerationWorkflow_TypedDataContext19_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr86Get();
            }
            if ((expressionId == 87))
            {
                SqlGenerationWorkflow_TypedDataContext19_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr87Get();
            }
            if ((expressionId == 88))
            {
                SqlGenerationWorkflow_TypedDataContext19_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr88Get();
            }
            if ((expressionId == 89))
            {
                SqlGenerationWorkflow_TypedDataContext19_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr89Get();
            }
            if ((expressionId == 90))
            {
                SqlGenerationWorkflow_TypedDataContext19_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr90Get();
            }
            if ((expressionId == 91))
            {
                SqlGenerationWorkflow_TypedDataContext20_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext20_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr91Get();
            }
            if ((expressionId == 92))
            {
                SqlGenerationWorkflow_TypedDataContext20_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext20_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr92Get();
            }
            if ((expressionId == 93))
            {
                SqlGenerationWorkflow_TypedDataContext20_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext20_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr93Get();
            }
            if ((expressionId == 94))
            {
                SqlGenerationWorkflow_TypedDataContext19_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr94Get();
            }
            if ((expressionId == 95))
            {
                SqlGenerationWorkflow_TypedDataContext19_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr95Get();
            }
            if ((expressionId == 96))
            {
                SqlGenerationWorkflow_TypedDataContext22_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr96Get();
            }
            if ((expressionId == 97))
            {
                SqlGenerationWorkflow_TypedDataContext30_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext30_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr97Get();
            }
            if ((expressionId == 100))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr100Get();
            }
            if ((expressionId == 101))
            {
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr101Get();
            }
            if ((expressionId == 102))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr102Get();
            }
            if ((expressionId == 103))
            {
                SqlGenerationWorkflow_TypedDataContext23 dc__implementation = new SqlGenerationWorkflow_TypedDataContext23(locations, true);
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr103Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr103Set));
            }
            if ((expressionId == 104))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr104Get();
            }
            if ((expressionId == 105))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr105Get();
            }
            if ((expressionId == 106))
            {
                SqlGenerationWorkflow_TypedDataContext23 dc__implementation = new SqlGenerationWorkflow_TypedDataContext23(locations, true);
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr106Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr106Set));
            }
            if ((expressionId == 107))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr107Get();
            }
            if ((expressionId == 108))
            {
                SqlGenerationWorkflow_TypedDataContext25_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext25_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr108Get();
            }
            if ((expressionId == 109))
            {
                SqlGenerationWorkflow_TypedDataContext25_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext25_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr109Get();
            }
            if ((expressionId == 110))
            {
                SqlGenerationWorkflow_TypedDataContext25_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext25_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr110Get();
            }
            if ((expressionId == 111))
            {
                SqlGenerationWorkflow_TypedDataContext25_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext25_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr111Get();
            }
            if ((expressionId == 112))
            {
                SqlGenerationWorkflow_TypedDataContext25_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext25_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr112Get();
            }
            if ((expressionId == 113))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr113Get();
            }
            if ((expressionId == 114))
            {
                SqlGenerationWorkflow_TypedDataContext23 dc__implementation = new SqlGenerationWorkflow_TypedDataContext23(locations, true);
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr114Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr114Set));
            }
            if ((expressionId == 115))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr115Get();
            }
            if ((expressionId == 116))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr116Get();
            }
            if ((expressionId == 117))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr117Get();
            }
            if ((expressionId == 118))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr118Get();
            }
            if ((expressionId == 124))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr124Get();
            }
            if ((expressionId == 125))
            {
                SqlGenerationWorkflow_TypedDataContext23 dc__implementation = new SqlGenerationWorkflow_TypedDataContext23(locations, true);
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr125Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr125Set));
            }
            if ((expressionId == 126))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr126Get();
            }
            if ((expressionId == 127))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr127Get();
            }
            if ((expressionId == 128))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr128Get();
            }
            if ((expressionId == 129))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr129Get();
            }
            if ((expressionId == 130))
            {
                SqlGenerationWorkflow_TypedDataContext23 dc__implementation = new SqlGenerationWorkflow_TypedDataContext23(locations, true);
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr130Get), new System.Action<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr130Set));
            }
            if ((expressionId == 131))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr131Get();
            }
            if ((expressionId == 132))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr132Get();
            }
            if ((expressionId == 133))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr133Get();
            }
            if ((expressionId == 134))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr134Get();
            }
            if ((expressionId == 135))
            {
                SqlGenerationWorkflow_TypedDataContext23 dc__implementation = new SqlGenerationWorkflow_TypedDataContext23(locations, true);
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr135Get), new System.Action<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr135Set));
            }
            if ((expressionId == 136))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr136Get();
            }
            if ((expressionId == 137))
            {
                SqlGenerationWorkflow_TypedDataContext23 dc__implementation = new SqlGenerationWorkflow_TypedDataContext23(locations, true);
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr137Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr137Set));
            }
            if ((expressionId == 138))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr138Get();
            }
            if ((expressionId == 139))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr139Get();
            }
            if ((expressionId == 140))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr140Get();
            }
            if ((expressionId == 141))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr141Get();
            }
            if ((expressionId == 142))
            {
                SqlGenerationWorkflow_TypedDataContext28_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext28_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr142Get();
            }
            if ((expressionId == 143))
            {
                SqlGenerationWorkflow_TypedDataContext28_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext28_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr143Get();
            }
            if ((expressionId == 144))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr144Get();
            }
            if ((expressionId == 145))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr145Get();
            }
            if ((expressionId == 146))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr146Get();
            }
            if ((expressionId == 147))
            {
                SqlGenerationWorkflow_TypedDataContext23 dc__implementation = new SqlGenerationWorkflow_TypedDataContext23(locations, true);
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr147Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr147Set));
            }
            if ((expressionId == 148))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr148Get();
            }
            if ((expressionId == 149))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr149Get();
            }
            if ((expressionId == 150))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr150Get();
            }
            if ((expressionId == 151))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr151Get();
            }
            if ((expressionId == 152))
            {
                SqlGenerationWorkflow_TypedDataContext30_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext30_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr152Get();
            }
            if ((expressionId == 153))
            {
                SqlGenerationWorkflow_TypedDataContext30 dc__implementation = new SqlGenerationWorkflow_TypedDataContext30(locations, true);
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>(dc__implementation.ValueType___Expr153Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>(dc__implementation.ValueType___Expr153Set));
            }
            if ((expressionId == 154))
            {
                SqlGenerationWorkflow_TypedDataContext30_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext30_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr154Get();
            }
            if ((expressionId == 155))
            {
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr155Get();
            }
            if ((expressionId == 156))
            {
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr156Get();
            }
            if ((expressionId == 157))
            {
                SqlGenerationWorkflow_TypedDataContext32 dc__implementation = new SqlGenerationWorkflow_TypedDataContext32(locations, true);
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr157Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr157Set));
            }
            if ((expressionId == 158))
            {
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr158Get();
            }
            if ((expressionId == 159))
            {
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr159Get();
            }
            if ((expressionId == 160))
            {
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr160Get();
            }
            if ((expressionId == 161))
            {
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr161Get();
            }
            if ((expressionId == 162))
            {
                SqlGenerationWorkflow_TypedDataContext33_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext33_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr162Get();
            }
            if ((expressionId == 163))
            {
                SqlGenerationWorkflow_TypedDataContext33_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext33_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr163Get();
            }
            if ((expressionId == 164))
            {
                SqlGenerationWorkflow_TypedDataContext33_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext33_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr164Get();
            }
            if ((expressionId == 165))
            {
                SqlGenerationWorkflow_TypedDataContext33_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext33_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr165Get();
            }
            if ((expressionId == 166))
            {
                SqlGenerationWorkflow_TypedDataContext33_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext33_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr166Get();
            }
            if ((expressionId == 167))
            {
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr167Get();
            }
            if ((expressionId == 168))
            {
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr168Get();
            }
            if ((expressionId == 169))
            {
                SqlGenerationWorkflow_TypedDataContext32 dc__implementation = new SqlGenerationWorkflow_TypedDataContext32(locations, true);
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr169Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr169Set));
            }
            if ((expressionId == 170))
            {
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr170Get();
            }
            if ((expressionId == 171))
            {
                SqlGenerationWorkflow_TypedDataContext35_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext35_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr171Get();
            }
            if ((expressionId == 172))
            {
                SqlGenerationWorkflow_TypedDataContext35_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext35_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr172Get();
            }
            if ((expressionId == 173))
            {
                SqlGenerationWorkflow_TypedDataContext35_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext35_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr173Get();
            }
            if ((expressionId == 174))
            {
                SqlGenerationWorkflow_TypedDataContext35_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext35_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr174Get();
            }
            if ((expressionId == 175))
            {
                SqlGenerationWorkflow_TypedDataContext35_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext35_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr175Get();
            }
            if ((expressionId == 176))
            {
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr176Get();
            }
            if ((expressionId == 177))
            {
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr177Get();
            }
            if ((expressionId == 178))
            {
                SqlGenerationWorkflow_TypedDataContext32_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr178Get();
            }
            if ((expressionId == 179))
            {
                SqlGenerationWorkflow_TypedDataContext32 dc__implementation = new SqlGenerationWorkflow_TypedDataContext32(locations, true);
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr179Get), new System.Action<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr179Set));
            }
            if ((expressionId == 180))
            {
                SqlGenerationWorkflow_TypedDataContext30_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext30_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr180Get();
            }
            if ((expressionId == 181))
            {
                SqlGenerationWorkflow_TypedDataContext30_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext30_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr181Get();
            }
            if ((expressionId == 182))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr182Get();
            }
            if ((expressionId == 183))
            {
                SqlGenerationWorkflow_TypedDataContext23_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr183Get();
            }
            if ((expressionId == 184))
            {
                SqlGenerationWorkflow_TypedDataContext22_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr184Get();
            }
            if ((expressionId == 185))
            {
                SqlGenerationWorkflow_TypedDataContext22_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr185Get();
            }
            if ((expressionId == 186))
            {
                SqlGenerationWorkflow_TypedDataContext22 dc__implementation = new SqlGenerationWorkflow_TypedDataContext22(locations, true);
                return dc__implementation.GetLocation<List<AlterColumnChangeMethods>>(new System.Func<List<AlterColumnChangeMethods>>(dc__implementation.ValueType___Expr186Get), new System.Action<List<AlterColumnChangeMethods>>(dc__implementation.ValueType___Expr186Set));
            }
            if ((expressionId == 187))
            {
                SqlGenerationWorkflow_TypedDataContext22_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr187Get();
            }
            if ((expressionId == 188))
            {
                SqlGenerationWorkflow_TypedDataContext37 dc__implementation = new SqlGenerationWorkflow_TypedDataContext37(locations, true);
                return dc__implementation.GetLocation<Welririx.DataDistribution.Database.AlterColumnChangeMethods>(new System.Func<Welririx.DataDistribution.Database.AlterColumnChangeMethods>(dc__implementation.ValueType___Expr188Get), new System.Action<Welririx.DataDistribution.Database.AlterColumnChangeMethods>(dc__implementation.ValueType___Expr188Set));
            }
            if ((expressionId == 189))
            {
                SqlGenerationWorkflow_TypedDataContext37_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr189Get();
            }
            if ((expressionId == 190))
            {
                SqlGenerationWorkflow_TypedDataContext37_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr190Get();
            }
            if ((expressionId == 191))
            {
                SqlGenerationWorkflow_TypedDataContext37_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr191Get();
            }
            if ((expressionId == 192))
            {
                SqlGenerationWorkflow_TypedDataContext37 dc__implementation = new SqlGenerationWorkflow_TypedDataContext37(locations, true);
                return dc__implementation.GetLocation<Welririx.DataDistribution.Column>(new System.Func<Welririx.DataDistribution.Column>(dc__implementation.ValueType___Expr192Get), new System.Action<Welririx.DataDistribution.Column>(dc__implementation.ValueType___Expr192Set));
            }
            if ((expressionId == 193))
            {
                SqlGenerationWorkflow_TypedDataContext37_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr193Get();
            }
            if ((expressionId == 194))
            {
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr194Get();
            }
            if ((expressionId == 195))
            {
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr195Get();
            }
            if ((expressionId == 196))
            {
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr196Get();
            }
            if ((expressionId == 197))
            {
                SqlGenerationWorkflow_TypedDataContext38 dc__implementation = new SqlGenerationWorkflow_TypedDataContext38(locations, true);
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr197Get), new System.Action<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr197Set));
            }
            if ((expressionId == 198))
            {
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr198Get();
            }
            if ((expressionId == 199))
            {
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr199Get();
            }
            if ((expressionId == 200))
            {
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr200Get();
            }
            if ((expressionId == 201))
            {
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr201Get();
            }
            if ((expressionId == 202))
            {
                SqlGenerationWorkflow_TypedDataContext38 dc__implementation = new SqlGenerationWorkflow_TypedDataContext38(locations, true);
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords>(new System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords>(dc__implementation.ValueType___Expr202Get), new System.Action<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords>(dc__implementation.ValueType___Expr202Set));
            }
            if ((expressionId == 203))
            {
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr203Get();
            }
            if ((expressionId == 204))
            {
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr204Get();
            }
            if ((expressionId == 205))
            {
                SqlGenerationWorkflow_TypedDataContext38_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr205Get();
            }
            if ((expressionId == 206))
            {
                SqlGenerationWorkflow_TypedDataContext39_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr206Get();
            }
            if ((expressionId == 207))
            {
                SqlGenerationWorkflow_TypedDataContext39_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr207Get();
            }
            if ((expressionId == 208))
            {
                SqlGenerationWorkflow_TypedDataContext39 dc__implementation = new SqlGenerationWorkflow_TypedDataContext39(locations, true);
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords>(new System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords>(dc__implementation.ValueType___Expr208Get), new System.Action<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords>(dc__implementation.ValueType___Expr208Set));
            }
            if ((expressionId == 209))
            {
                SqlGenerationWorkflow_TypedDataContext39_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr209Get();
            }
            if ((expressionId == 210))
            {
                SqlGenerationWorkflow_TypedDataContext39_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr210Get();
            }
            if ((expressionId == 211))
            {
                SqlGenerationWorkflow_TypedDataContext39_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr211Get();
            }
            if ((expressionId == 212))
            {
                SqlGenerationWorkflow_TypedDataContext39_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr212Get();
            }
            if ((expressionId == 213))
            {
                SqlGenerationWorkflow_TypedDataContext39 dc__implementation = new SqlGenerationWorkflow_TypedDataContext39(locations, true);
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr213Get), new System.Action<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr213Set));
            }
            if ((expressionId == 214))
            {
                SqlGenerationWorkflow_TypedDataContext39_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr214Get();
            }
            if ((expressionId == 215))
            {
                SqlGenerationWorkflow_TypedDataContext39_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr215Get();
            }
            if ((expressionId == 216))
            {
                SqlGenerationWorkflow_TypedDataContext39_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr216Get();
            }
            if ((expressionId == 217))
            {
                SqlGenerationWorkflow_TypedDataContext37_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr217Get();
            }
            if ((expressionId == 218))
            {
                SqlGenerationWorkflow_TypedDataContext37 dc__implementation = new SqlGenerationWorkflow_TypedDataContext37(locations, true);
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr218Get), new System.Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr218Set));
            }
            if ((expressionId == 219))
            {
                SqlGenerationWorkflow_TypedDataContext37_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr219Get();
            }
            if ((expressionId == 220))
            {
                SqlGenerationWorkflow_TypedDataContext37_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr220Get();
            }
            if ((expressionId == 221))
            {
                SqlGenerationWorkflow_TypedDataContext37_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr221Get();
            }
            if ((expressionId == 222))
            {
                SqlGenerationWorkflow_TypedDataContext40_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr222Get();
            }
            if ((expressionId == 223))
            {
                SqlGenerationWorkflow_TypedDataContext42_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext42_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr223Get();
            }
            if ((expressionId == 224))
            {
                SqlGenerationWorkflow_TypedDataContext42 dc__implementation = new SqlGenerationWorkflow_TypedDataContext42(locations, true);
                return dc__implementation.GetLocation<ColumnCollection>(new System.Func<ColumnCollection>(dc__implementation.ValueType___Expr224Get), new System.Action<ColumnCollection>(dc__implementation.ValueType___Expr224Set));
            }
            if ((expressionId == 225))
            {
                SqlGenerationWorkflow_TypedDataContext42_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext42_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr225Get();
            }
            if ((expressionId == 226))
            {
                SqlGenerationWorkflow_TypedDataContext42_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext42_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr226Get();
            }
            if ((expressionId == 227))
            {
                SqlGenerationWorkflow_TypedDataContext42_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext42_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr227Get();
            }
            if ((expressionId == 228))
            {
                SqlGenerationWorkflow_TypedDataContext42_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext42_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr228Get();
            }
            if ((expressionId == 229))
            {
                SqlGenerationWorkflow_TypedDataContext40_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr229Get();
            }
            if ((expressionId == 230))
            {
                SqlGenerationWorkflow_TypedDataContext43_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext43_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr230Get();
            }
            if ((expressionId == 231))
            {
                SqlGenerationWorkflow_TypedDataContext43 dc__implementation = new SqlGenerationWorkflow_TypedDataContext43(locations, true);
                return dc__implementation.GetLocation<ColumnCollection>(new System.Func<ColumnCollection>(dc__implementation.ValueType___Expr231Get), new System.Action<ColumnCollection>(dc__implementation.ValueType___Expr231Set));
            }
            if ((expressionId == 232))
            {
                SqlGenerationWorkflow_TypedDataContext43_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext43_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr232Get();
            }
            if ((expressionId == 233))
            {
                SqlGenerationWorkflow_TypedDataContext43_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext43_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr233Get();
            }
            if ((expressionId == 234))
            {
                SqlGenerationWorkflow_TypedDataContext43_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext43_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr234Get();
            }
            if ((expressionId == 235))
            {
                SqlGenerationWorkflow_TypedDataContext40_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr235Get();
            }
            if ((expressionId == 236))
            {
                SqlGenerationWorkflow_TypedDataContext40_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr236Get();
            }
            if ((expressionId == 237))
            {
                SqlGenerationWorkflow_TypedDataContext40 dc__implementation = new SqlGenerationWorkflow_TypedDataContext40(locations, true);
                return dc__implementation.GetLocation<ColumnCollection>(new System.Func<ColumnCollection>(dc__implementation.ValueType___Expr237Get), new System.Action<ColumnCollection>(dc__implementation.ValueType___Expr237Set));
            }
            if ((expressionId == 238))
            {
                SqlGenerationWorkflow_TypedDataContext40_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr238Get();
            }
            if ((expressionId == 239))
            {
                SqlGenerationWorkflow_TypedDataContext40_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr239Get();
            }
            if ((expressionId == 240))
            {
                SqlGenerationWorkflow_TypedDataContext22_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr240Get();
            }
            if ((expressionId == 241))
            {
                SqlGenerationWorkflow_TypedDataContext22_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr241Get();
            }
            if ((expressionId == 242))
            {
                SqlGenerationWorkflow_TypedDataContext22_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr242Get();
            }
            if ((expressionId == 243))
            {
                SqlGenerationWorkflow_TypedDataContext22_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr243Get();
            }
            if ((expressionId == 244))
            {
                SqlGenerationWorkflow_TypedDataContext44_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext44_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr244Get();
            }
            if ((expressionId == 245))
            {
                SqlGenerationWorkflow_TypedDataContext44 dc__implementation = new SqlGenerationWorkflow_TypedDataContext44(locations, true);
                return dc__implementation.GetLocation<ColumnCollection>(new System.Func<ColumnCollection>(dc__implementation.ValueType___Expr245Get), new System.Action<ColumnCollection>(dc__implementation.ValueType___Expr245Set));
            }
            if ((expressionId == 246))
            {
                SqlGenerationWorkflow_TypedDataContext44_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext44_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr246Get();
            }
            if ((expressionId == 247))
            {
                SqlGenerationWorkflow_TypedDataContext46_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr247Get();
            }
            if ((expressionId == 248))
            {
                SqlGenerationWorkflow_TypedDataContext46 dc__implementation = new SqlGenerationWorkflow_TypedDataContext46(locations, true);
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr248Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr248Set));
            }
            if ((expressionId == 249))
            {
                SqlGenerationWorkflow_TypedDataContext46_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr249Get();
            }
            if ((expressionId == 250))
            {
                SqlGenerationWorkflow_TypedDataContext46 dc__implementation = new SqlGenerationWorkflow_TypedDataContext46(locations, true);
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>(dc__implementation.ValueType___Expr250Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>(dc__implementation.ValueType___Expr250Set));
            }
            if ((expressionId == 251))
            {
                SqlGenerationWorkflow_TypedDataContext46_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr251Get();
            }
            if ((expressionId == 252))
            {
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr252Get();
            }
            if ((expressionId == 253))
            {
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr253Get();
            }
            if ((expressionId == 254))
            {
                SqlGenerationWorkflow_TypedDataContext48 dc__implementation = new SqlGenerationWorkflow_TypedDataContext48(locations, true);
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr254Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr254Set));
            }
            if ((expressionId == 255))
            {
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr255Get();
            }
            if ((expressionId == 256))
            {
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr256Get();
            }
            if ((expressionId == 257))
            {
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr257Get();
            }
            if ((expressionId == 258))
            {
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr258Get();
            }
            if ((expressionId == 259))
            {
                SqlGenerationWorkflow_TypedDataContext49_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext49_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr259Get();
            }
            if ((expressionId == 260))
            {
                SqlGenerationWorkflow_TypedDataContext49_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext49_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr260Get();
            }
            if ((expressionId == 261))
            {
                SqlGenerationWorkflow_TypedDataContext49_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext49_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr261Get();
            }
            if ((expressionId == 262))
            {
                SqlGenerationWorkflow_TypedDataContext49_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext49_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr262Get();
            }
            if ((expressionId == 263))
            {
                SqlGenerationWorkflow_TypedDataContext49_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext49_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr263Get();
            }
            if ((expressionId == 264))
            {
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr264Get();
            }
            if ((expressionId == 265))
            {
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr265Get();
            }
            if ((expressionId == 266))
            {
                SqlGenerationWorkflow_TypedDataContext48 dc__implementation = new SqlGenerationWorkflow_TypedDataContext48(locations, true);
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr266Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr266Set));
            }
            if ((expressionId == 267))
            {
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr267Get();
            }
            if ((expressionId == 268))
            {
                SqlGenerationWorkflow_TypedDataContext51_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext51_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr268Get();
            }
            if ((expressionId == 269))
            {
                SqlGenerationWorkflow_TypedDataContext51_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext51_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr269Get();
            }
            if ((expressionId == 270))
            {
                SqlGenerationWorkflow_TypedDataContext51_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext51_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr270Get();
            }
            if ((expressionId == 271))
            {
                SqlGenerationWorkflow_TypedDataContext51_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext51_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr271Get();
            }
            if ((expressionId == 272))
            {
                SqlGenerationWorkflow_TypedDataContext51_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext51_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr272Get();
            }
            if ((expressionId == 273))
            {
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr273Get();
            }
            if ((expressionId == 274))
            {
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr274Get();
            }
            if ((expressionId == 275))
            {
                SqlGenerationWorkflow_TypedDataContext48_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr275Get();
            }
            if ((expressionId == 276))
            {
                SqlGenerationWorkflow_TypedDataContext48 dc__implementation = new SqlGenerationWorkflow_TypedDataContext48(locations, true);
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr276Get), new System.Action<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr276Set));
            }
            if ((expressionId == 277))
            {
                SqlGenerationWorkflow_TypedDataContext46_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr277Get();
            }
            if ((expressionId == 278))
            {
                SqlGenerationWorkflow_TypedDataContext46_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr278Get();
            }
            if ((expressionId == 279))
            {
                SqlGenerationWorkflow_TypedDataContext46_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr279Get();
            }
            if ((expressionId == 280))
            {
                SqlGenerationWorkflow_TypedDataContext46_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr280Get();
            }
            if ((expressionId == 281))
            {
                SqlGenerationWorkflow_TypedDataContext52_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext52_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr281Get();
            }
            if ((expressionId == 282))
            {
                SqlGenerationWorkflow_TypedDataContext53_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext53_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr282Get();
            }
            if ((expressionId == 283))
            {
                SqlGenerationWorkflow_TypedDataContext53 dc__implementation = new SqlGenerationWorkflow_TypedDataContext53(locations, true);
                return dc__implementation.GetLocation<ColumnCollection>(new System.Func<ColumnCollection>(dc__implementation.ValueType___Expr283Get), new System.Action<ColumnCollection>(dc__implementation.ValueType___Expr283Set));
            }
            if ((expressionId == 284))
            {
                SqlGenerationWorkflow_TypedDataContext53_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext53_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr284Get();
            }
            if ((expressionId == 285))
            {
                SqlGenerationWorkflow_TypedDataContext53_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext53_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr285Get();
            }
            if ((expressionId == 286))
            {
                SqlGenerationWorkflow_TypedDataContext53_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext53_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr286Get();
            }
            if ((expressionId == 287))
            {
                SqlGenerationWorkflow_TypedDataContext44_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext44_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr287Get();
            }
            if ((expressionId == 288))
            {
                SqlGenerationWorkflow_TypedDataContext54_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext54_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr288Get();
            }
            if ((expressionId == 289))
            {
                SqlGenerationWorkflow_TypedDataContext54_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext54_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr289Get();
            }
            if ((expressionId == 290))
            {
                SqlGenerationWorkflow_TypedDataContext54_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext54_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr290Get();
            }
            if ((expressionId == 291))
            {
                SqlGenerationWorkflow_TypedDataContext44_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext44_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr291Get();
            }
            if ((expressionId == 292))
            {
                SqlGenerationWorkflow_TypedDataContext55_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext55_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr292Get();
            }
            if ((expressionId == 293))
            {
                SqlGenerationWorkflow_TypedDataContext55_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext55_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr293Get();
            }
            if ((expressionId == 294))
            {
                SqlGenerationWorkflow_TypedDataContext55_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext55_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr294Get();
            }
            if ((expressionId == 295))
            {
                SqlGenerationWorkflow_TypedDataContext56_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr295Get();
            }
            if ((expressionId == 296))
            {
                SqlGenerationWorkflow_TypedDataContext56_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr296Get();
            }
            if ((expressionId == 297))
            {
                SqlGenerationWorkflow_TypedDataContext56_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr297Get();
            }
            if ((expressionId == 298))
            {
                SqlGenerationWorkflow_TypedDataContext56_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr298Get();
            }
            if ((expressionId == 299))
            {
                SqlGenerationWorkflow_TypedDataContext56_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr299Get();
            }
            if ((expressionId == 300))
            {
                SqlGenerationWorkflow_TypedDataContext56_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr300Get();
            }
            if ((expressionId == 301))
            {
                SqlGenerationWorkflow_TypedDataContext22_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr301Get();
            }
            if ((expressionId == 302))
            {
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr302Get();
            }
            if ((expressionId == 303))
            {
                SqlGenerationWorkflow_TypedDataContext58_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext58_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr303Get();
            }
            if ((expressionId == 304))
            {
                SqlGenerationWorkflow_TypedDataContext58 dc__implementation = new SqlGenerationWorkflow_TypedDataContext58(locations, true);
                return dc__implementation.GetLocation<Welririx.DataDistribution.ColumnCollection>(new System.Func<Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr304Get), new System.Action<Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr304Set));
            }
            if ((expressionId == 305))
            {
                SqlGenerationWorkflow_TypedDataContext58_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext58_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr305Get();
            }
            if ((expressionId == 306))
            {
                SqlGenerationWorkflow_TypedDataContext58_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext58_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr306Get();
            }
            if ((expressionId == 307))
            {
                SqlGenerationWorkflow_TypedDataContext58_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext58_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr307Get();
            }
            if ((expressionId == 308))
            {
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr308Get();
            }
            if ((expressionId == 309))
            {
                SqlGenerationWorkflow_TypedDataContext60_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext60_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr309Get();
            }
            if ((expressionId == 310))
            {
                SqlGenerationWorkflow_TypedDataContext60 dc__implementation = new SqlGenerationWorkflow_TypedDataContext60(locations, true);
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>(new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>(dc__implementation.ValueType___Expr310Get), new System.Action<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>(dc__implementation.ValueType___Expr310Set));
            }
            if ((expressionId == 311))
            {
                SqlGenerationWorkflow_TypedDataContext60_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext60_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr311Get();
            }
            if ((expressionId == 312))
            {
                SqlGenerationWorkflow_TypedDataContext60_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext60_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr312Get();
            }
            if ((expressionId == 313))
            {
                SqlGenerationWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr313Get();
            }
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            if ((((expressionText == "new List<string>()") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 0;
                return true;
            }
            if ((((expressionText == "System.Linq.Enumerable.Cast<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner>(System.Linq.Enumerable.Select<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>(System.Linq.Enumerable.Where<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>(((System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>)(Schema.Entities)), ((System.Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, bool>)((System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity> kvp) => (((kvp.Key.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Add) && (kvp.Key.From == Welririx.DataDistribution.SQLGenerators.Schemas.Source.Delta)) && (kvp.Key.Type == typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner)))))), ((System.Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>)((System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity> kvp) => kvp.Value))))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 1;
                return true;
            }
            if ((((expressionText == "new SQLCreateOwner(owner.Name)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext4_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 2;
                return true;
            }
            if ((((expressionText == "createOwnerSql") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext4.Validate(locations, true, 0) == true)))
            {
                expressionId = 3;
                return true;
            }
            if ((((expressionText == "owner.Name") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext4_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 4;
                return true;
            }
            if ((((expressionText == "createOwnerSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext4_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 5;
                return true;
            }
            if ((((expressionText == "ModificationTypes.Add") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext4_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 6;
                return true;
            }
            if ((((expressionText == "Welririx.DataDistribution.Database.ApplyMethods.Before") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 7;
                return true;
            }
            if ((((expressionText == "System.Linq.Enumerable.Select<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>(System.Linq.Enumerable.Where<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>(((System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>)(Schema.Entities)), ((System.Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, bool>)((System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity> e) => ((((e.Key.From == Welririx.DataDistribution.SQLGenerators.Schemas.Source.Delta) && (e.Key.Type == typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference))) && (e.Key.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Delete)) && (e.Value.Cast<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>().Parent is Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey))))), ((System.Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>)((System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity> e) => e.Value.Cast<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>())))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 8;
                return true;
            }
            if ((((expressionText == "localColumnReference.Column") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext6_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 9;
                return true;
            }
            if ((((expressionText == "Schema") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext6_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 10;
                return true;
            }
            if ((((expressionText == "referencingForeignKeys") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext6.Validate(locations, true, 0) == true)))
            {
                expressionId = 11;
                return true;
            }
            if ((((expressionText == "referencingForeignKeys.Cast<ForeignKey>()") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext6_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 12;
                return true;
            }
            if ((((expressionText == "!DroppedConstraints.Contains(foreignKey.Id.Name)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext7_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 13;
                return true;
            }
            if ((((expressionText == "foreignKey.Parent.Id.Name") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext7_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 14;
                return true;
            }
            if ((((expressionText == "new SQLAlterTable(foreignKey.Parent.Parent.Name, foreignKey.Parent.Name, new DropConstraint(foreignKey.Name))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext7_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 15;
                return true;
            }
            if ((((expressionText == "ModificationTypes.Delete") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext7_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 16;
                return true;
            }
            if ((((expressionText == "DroppedConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext7_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 17;
                return true;
            }
            if ((((expressionText == "foreignKey.Id.Name") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext7_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 18;
                return true;
            }
            if ((((expressionText == "System.Linq.Enumerable.Select(System.Linq.Enumerable.Where( Schema.Entities, e => (e.Key.From == Source.Delta ) && (e.Key.Type == typeof(ForeignKey)) && (e.Value.Cast<ForeignKey>().Parent.Id.Change == DeltaChange.Delete)), e => e.Value.Cast<ForeignKey>())") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 19;
                return true;
            }
            if ((((expressionText == "!DroppedConstraints.Contains(foreignKey.Id.Name)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext9_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 20;
                return true;
            }
            if ((((expressionText == "new SQLAlterTable(foreignKey.Parent.Parent.Name, foreignKey.Parent.Name, new DropConstraint(foreignKey.Name))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext9_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 21;
                return true;
            }
            if ((((expressionText == "dropForeignKeySql") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext9.Validate(locations, true, 0) == true)))
            {
                expressionId = 22;
                return true;
            }
            if ((((expressionText == "foreignKey.Parent.Id.Name") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext9_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 23;
                return true;
            }
            if ((((expressionText == "dropForeignKeySql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext9_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 24;
                return true;
            }
            if ((((expressionText == "ModificationTypes.Delete") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext9_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 25;
                return true;
            }
            if ((((expressionText == "DroppedConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext9_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 26;
                return true;
            }
            if ((((expressionText == "foreignKey.Id.Name") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext9_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 27;
                return true;
            }
            if ((((expressionText == "System.Linq.Enumerable.Select(System.Linq.Enumerable.Where( Schema.Entities, e => (e.Key.From == Source.Delta ) && (e.Key.Type == typeof(ForeignKey)) && (e.Value.Cast<ForeignKey>().Id.Change == DeltaChange.Delete)), e => e.Value.Cast<ForeignKey>())") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 28;
                return true;
            }
            if ((((expressionText == "DroppedConstraints.Contains(foreignKey.Id.Name)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext11_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 29;
                return true;
            }
            if ((((expressionText == "new SQLAlterTable(foreignKey.Parent.Parent.Name, foreignKey.Parent.Name, new DropConstraint(foreignKey.Name))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext11_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 30;
                return true;
            }
            if ((((expressionText == "dropForeignKeySql") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext11.Validate(locations, true, 0) == true)))
            {
                expressionId = 31;
                return true;
            }
            if ((((expressionText == "foreignKey.Parent.Id.Name") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext11_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 32;
                return true;
            }
            if ((((expressionText == "dropForeignKeySql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext11_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 33;
                return true;
            }
            if ((((expressionText == "global::Welririx.DataDistribution.Database.ModificationTypes.Delete") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext11_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 34;
                return true;
            }
            if ((((expressionText == "DroppedConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext11_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 35;
                return true;
            }
            if ((((expressionText == "foreignKey.Id.Name") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext11_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 36;
                return true;
            }
            if ((((expressionText == "Enumerable.Select(Enumerable.Where((System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>)Schema.Entities, new Func<KeyValuePair<SchemaId, ISchemaEntity>, bool>((KeyValuePair<SchemaId, ISchemaEntity> e) => e.Key.From == Source.Delta && e.Key.Type == typeof(Table) && e.Value.Id.Change == DeltaChange.Add)), new Func<KeyValuePair<SchemaId, ISchemaEntity>, Table>((KeyValuePair<SchemaId, ISchemaEntity> e) => e.Value.Cast<Table>()))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 37;
                return true;
            }
            if ((((expressionText == "table") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 38;
                return true;
            }
            if ((((expressionText == "columnsSql") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext13.Validate(locations, true, 0) == true)))
            {
                expressionId = 39;
                return true;
            }
            if ((((expressionText == "Schema") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 40;
                return true;
            }
            if ((((expressionText == "columnsSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 41;
                return true;
            }
            if ((((expressionText == "table") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 42;
                return true;
            }
            if ((((expressionText == "Schema") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 43;
                return true;
            }
            if ((((expressionText == "columnsSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 44;
                return true;
            }
            if ((((expressionText == "table") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 45;
                return true;
            }
            if ((((expressionText == "table.Indices") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 46;
                return true;
            }
            if ((((expressionText == "Schema") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext14_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 47;
                return true;
            }
            if ((((expressionText == "columnsSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext14_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 48;
                return true;
            }
            if ((((expressionText == "table") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext14_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 49;
                return true;
            }
            if ((((expressionText == "index") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext14_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 50;
                return true;
            }
            if ((((expressionText == "columnsSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 51;
                return true;
            }
            if ((((expressionText == "table") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 52;
                return true;
            }
            if ((((expressionText == "table.UniqueConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 53;
                return true;
            }
            if ((((expressionText == "columnsSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext15_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 54;
                return true;
            }
            if ((((expressionText == "table") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext15_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 55;
                return true;
            }
            if ((((expressionText == "uniqueConstraint") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext15_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 56;
                return true;
            }
            if ((((expressionText == "table.CheckConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext13_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 57;
                return true;
            }
            if ((((expressionText == "columnsSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext16_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 58;
                return true;
            }
            if ((((expressionText == "table") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext16_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 59;
                return true;
            }
            if ((((expressionText == "checkConstraint") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext16_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 60;
                return true;
            }
            if ((((expressionText == "new List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>()") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 61;
                return true;
            }
            if ((((expressionText == "temporarilyDroppedForeignKeys") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext2.Validate(locations, true, 0) == true)))
            {
                expressionId = 62;
                return true;
            }
            if ((((expressionText == "Enumerable.Select(Enumerable.Where((System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>)Schema.Entities, new Func<KeyValuePair<SchemaId, ISchemaEntity>, bool>((KeyValuePair<SchemaId, ISchemaEntity> e) => e.Key.From == Source.Delta && e.Key.Type == typeof(Table) && (e.Value.Id.Change == DeltaChange.Change || e.Value.Id.Change == DeltaChange.NoChange || e.Value.Id.Change == DeltaChange.None))), new Func<KeyValuePair<SchemaId, ISchemaEntity>, Table>((KeyValuePair<SchemaId, ISchemaEntity> e) => e.Value.Cast<Table>()))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 63;
                return true;
            }
            if ((((expressionText == "(Schema.Entities[deltaTable.Id.ChangeTo(Welririx.DataDistribution.SQLGenerators.Schemas.Source.Original)] as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 64;
                return true;
            }
            if ((((expressionText == "originalTable") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext18.Validate(locations, true, 0) == true)))
            {
                expressionId = 65;
                return true;
            }
            if ((((expressionText == "(Schema.Entities[deltaTable.Id.ChangeTo(Welririx.DataDistribution.SQLGenerators.Schemas.Source.Updated)] as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 66;
                return true;
            }
            if ((((expressionText == "updatedTable") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext18.Validate(locations, true, 0) == true)))
            {
                expressionId = 67;
                return true;
            }
            if ((((expressionText == "deltaTable") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 68;
                return true;
            }
            if ((((expressionText == "Schema") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 69;
                return true;
            }
            if ((((expressionText == "DroppedConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 70;
                return true;
            }
            if ((((expressionText == "deltaTable.PrimaryKeys") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 71;
                return true;
            }
            if ((((expressionText == "System.Linq.Enumerable.Any<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(deltaTable.PrimaryKeys, (pk) => (pk.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Delete))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 72;
                return true;
            }
            if ((((expressionText == "updatedTable.Primarykey") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 73;
                return true;
            }
            if ((((expressionText == "droppedPrimaryKey") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext18.Validate(locations, true, 0) == true)))
            {
                expressionId = 74;
                return true;
            }
            if ((((expressionText == "Schema") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 75;
                return true;
            }
            if ((((expressionText == "DroppedConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 76;
                return true;
            }
            if ((((expressionText == "deltaTable.UniqueConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 77;
                return true;
            }
            if ((((expressionText == "Schema") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 78;
                return true;
            }
            if ((((expressionText == "DroppedConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 79;
                return true;
            }
            if ((((expressionText == "deltaTable.CheckConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 80;
                return true;
            }
            if ((((expressionText == "originalTable") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 81;
                return true;
            }
            if ((((expressionText == "Schema") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 82;
                return true;
            }
            if ((((expressionText == "DroppedConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 83;
                return true;
            }
            if ((((expressionText == "temporarilyDroppedForeignKeys") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 84;
                return true;
            }
            if ((((expressionText == "deltaTable") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 85;
                return true;
            }
            if ((((expressionText == "new List<ForeignKey>()") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext19_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 86;
                return true;
            }
            if ((((expressionText == "deltaTable.ForiengKeys") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext19_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 87;
                return true;
            }
            if ((((expressionText == "deltaTable") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext19_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 88;
                return true;
            }
            if ((((expressionText == "foreignKeysToRename") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext19_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 89;
                return true;
            }
            if ((((expressionText == "deltaTable.PrimaryKeys") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext19_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 90;
                return true;
            }
            if ((((expressionText == "!temporarilyDroppedForeignKeys.Any<ForeignKey>(fk => fk.Id.Name == deltaForeignKey.Id.Name)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext20_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 91;
                return true;
            }
            if ((((expressionText == "foreignKeysToRename") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext20_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 92;
                return true;
            }
            if ((((expressionText == "deltaForeignKey") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext20_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 93;
                return true;
            }
            if ((((expressionText == "deltaTable.UniqueConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext19_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 94;
                return true;
            }
            if ((((expressionText == "deltaTable.CheckConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext19_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 95;
                return true;
            }
            if ((((expressionText == "ModificationTypes.Delete") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 96;
                return true;
            }
            if ((((expressionText == "ModificationTypes.Delete") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext30_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 97;
                return true;
            }
            if ((((expressionText == "deltaTable") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 100;
                return true;
            }
            if ((((expressionText == "deltaTable.Columns.Values.Where(c => c.Change == DeltaChange.Add || c.Change == DeltaChange.Delete || c.Change == DeltaChange.Change)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 101;
                return true;
            }
            if ((((expressionText == "new System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>()") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 102;
                return true;
            }
            if ((((expressionText == "temporarilyDroppedConstraintsOrIndices") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext23.Validate(locations, true, 0) == true)))
            {
                expressionId = 103;
                return true;
            }
            if ((((expressionText == "changedColumn") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 104;
                return true;
            }
            if ((((expressionText == "Schema") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 105;
                return true;
            }
            if ((((expressionText == "affectedItems") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext23.Validate(locations, true, 0) == true)))
            {
                expressionId = 106;
                return true;
            }
            if ((((expressionText == "affectedItems") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 107;
                return true;
            }
            if ((((expressionText == "!(global::System.Linq.Enumerable.Any<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>(temporarilyDroppedForeignKeys, ((global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey, bool>)((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey fk) => (fk.Id.Name == foreignKey.Id.Name)))))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext25_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 108;
                return true;
            }
            if ((((expressionText == "foreignKey.Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext25_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 109;
                return true;
            }
            if ((((expressionText == "(foreignKey as global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext25_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 110;
                return true;
            }
            if ((((expressionText == "temporarilyDroppedForeignKeys") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext25_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 111;
                return true;
            }
            if ((((expressionText == "(((object)(foreignKey)) as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext25_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 112;
                return true;
            }
            if ((((expressionText == "deltaTable.ForiengKeys") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 113;
                return true;
            }
            if ((((expressionText == "affectedItems") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext23.Validate(locations, true, 0) == true)))
            {
                expressionId = 114;
                return true;
            }
            if ((((expressionText == "changedColumn") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 115;
                return true;
            }
            if ((((expressionText == "updatedTable.ForiengKeys") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 116;
                return true;
            }
            if ((((expressionText == "originalTable.ForiengKeys") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 117;
                return true;
            }
            if ((((expressionText == "affectedItems") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 118;
                return true;
            }
            if ((((expressionText == "deltaTable.PrimaryKeys") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 124;
                return true;
            }
            if ((((expressionText == "affectedItems") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext23.Validate(locations, true, 0) == true)))
            {
                expressionId = 125;
                return true;
            }
            if ((((expressionText == "changedColumn") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 126;
                return true;
            }
            if ((((expressionText == "updatedTable.PrimaryKeys") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 127;
                return true;
            }
            if ((((expressionText == "originalTable.PrimaryKeys") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 128;
                return true;
            }
            if ((((expressionText == "((affectedItems.FirstOrDefault() == null) ? (Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey)null : ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity)(affectedItems.FirstOrDefault())).Cast<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>())") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 129;
                return true;
            }
            if ((((expressionText == "primaryKey") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext23.Validate(locations, true, 0) == true)))
            {
                expressionId = 130;
                return true;
            }
            if ((((expressionText == "((primaryKey != null) && (droppedPrimaryKey == null))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 131;
                return true;
            }
            if ((((expressionText == "deltaTable") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 132;
                return true;
            }
            if ((((expressionText == "((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity)(affectedItems.FirstOrDefault())).Cast<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>()") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 133;
                return true;
            }
            if ((((expressionText == "((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity)(affectedItems.FirstOrDefault())).Cast<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>()") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 134;
                return true;
            }
            if ((((expressionText == "droppedPrimaryKey") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext23.Validate(locations, true, 0) == true)))
            {
                expressionId = 135;
                return true;
            }
            if ((((expressionText == "deltaTable.UniqueConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 136;
                return true;
            }
            if ((((expressionText == "affectedItems") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext23.Validate(locations, true, 0) == true)))
            {
                expressionId = 137;
                return true;
            }
            if ((((expressionText == "changedColumn") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 138;
                return true;
            }
            if ((((expressionText == "updatedTable.UniqueConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 139;
                return true;
            }
            if ((((expressionText == "originalTable.UniqueConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 140;
                return true;
            }
            if ((((expressionText == "affectedItems") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 141;
                return true;
            }
            if ((((expressionText == "uniqueConstraint.Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext28_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 142;
                return true;
            }
            if ((((expressionText == "(uniqueConstraint as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext28_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 143;
                return true;
            }
            if ((((expressionText == "affectedItems") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 144;
                return true;
            }
            if ((((expressionText == "temporarilyDroppedConstraintsOrIndices") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 145;
                return true;
            }
            if ((((expressionText == "deltaTable.Indices") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 146;
                return true;
            }
            if ((((expressionText == "affectedItems") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext23.Validate(locations, true, 0) == true)))
            {
                expressionId = 147;
                return true;
            }
            if ((((expressionText == "changedColumn") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 148;
                return true;
            }
            if ((((expressionText == "updatedTable.Indices") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 149;
                return true;
            }
            if ((((expressionText == "originalTable.Indices") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 150;
                return true;
            }
            if ((((expressionText == "affectedItems") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 151;
                return true;
            }
            if ((((expressionText == "new System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>(System.Linq.Enumerable.Select(index.LocalColumns, (System.Collections.Generic.KeyValuePair<int, LocalColumnReference> lcr) => lcr.Value.Column))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext30_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 152;
                return true;
            }
            if ((((expressionText == "indexColumns") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext30.Validate(locations, true, 0) == true)))
            {
                expressionId = 153;
                return true;
            }
            if ((((expressionText == "indexColumns") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext30_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 154;
                return true;
            }
            if ((((expressionText == "((primaryKey == null && droppedPrimaryKey == null && originalTable.Primarykey != null && updatedTable.Primarykey != null && updatedTable.Primarykey.LocalColumns.Any<System.Collections.Generic.KeyValuePair<Int32, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>>((System.Collections.Generic.KeyValuePair<Int32, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference> lcr) => ((indexColumn.Id.Name == lcr.Value.Column.Id.Name)))))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 155;
                return true;
            }
            if ((((expressionText == "((deltaTable.UniqueConstraints))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 156;
                return true;
            }
            if ((((expressionText == "affectedIndexItems") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext32.Validate(locations, true, 0) == true)))
            {
                expressionId = 157;
                return true;
            }
            if ((((expressionText == "((indexColumn))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 158;
                return true;
            }
            if ((((expressionText == "((updatedTable.UniqueConstraints))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 159;
                return true;
            }
            if ((((expressionText == "((originalTable.UniqueConstraints))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 160;
                return true;
            }
            if ((((expressionText == "((affectedIndexItems))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 161;
                return true;
            }
            if ((((expressionText == "global::System.Linq.Enumerable.Any<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>(temporarilyDroppedConstraintsOrIndices, ((global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer, bool>)((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer c) => (c.Id.Name == uniqueConstraint.Id.Name))))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext33_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 162;
                return true;
            }
            if ((((expressionText == "uniqueConstraint.Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext33_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 163;
                return true;
            }
            if ((((expressionText == "(uniqueConstraint as global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext33_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 164;
                return true;
            }
            if ((((expressionText == "temporarilyDroppedConstraintsOrIndices") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext33_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 165;
                return true;
            }
            if ((((expressionText == "uniqueConstraint") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext33_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 166;
                return true;
            }
            if ((((expressionText == "((indexColumn))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 167;
                return true;
            }
            if ((((expressionText == "((Schema))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 168;
                return true;
            }
            if ((((expressionText == "affectedIndexItems") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext32.Validate(locations, true, 0) == true)))
            {
                expressionId = 169;
                return true;
            }
            if ((((expressionText == "((affectedIndexItems))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 170;
                return true;
            }
            if ((((expressionText == "!(global::System.Linq.Enumerable.Any<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>(temporarilyDroppedForeignKeys, ((global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey, bool>)((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey fk) => (fk.Id.Name == foreignKey.Id.Name)))))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext35_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 171;
                return true;
            }
            if ((((expressionText == "foreignKey.Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext35_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 172;
                return true;
            }
            if ((((expressionText == "(foreignKey as global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext35_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 173;
                return true;
            }
            if ((((expressionText == "temporarilyDroppedForeignKeys") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext35_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 174;
                return true;
            }
            if ((((expressionText == "(((object)(foreignKey)) as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext35_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 175;
                return true;
            }
            if ((((expressionText == "((deltaTable))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 176;
                return true;
            }
            if ((((expressionText == "((updatedTable.Primarykey))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 177;
                return true;
            }
            if ((((expressionText == "((updatedTable.Primarykey))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 178;
                return true;
            }
            if ((((expressionText == "droppedPrimaryKey") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext32.Validate(locations, true, 0) == true)))
            {
                expressionId = 179;
                return true;
            }
            if ((((expressionText == "index.Parent.Id.Name") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext30_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 180;
                return true;
            }
            if ((((expressionText == "new SQLDropIndex(index.Name, index.Parent.Parent.Name, index.Parent.Name)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext30_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 181;
                return true;
            }
            if ((((expressionText == "affectedItems") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 182;
                return true;
            }
            if ((((expressionText == "temporarilyDroppedConstraintsOrIndices") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 183;
                return true;
            }
            if ((((expressionText == "changedColumn.Change") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 184;
                return true;
            }
            if ((((expressionText == "new List<AlterColumnChangeMethods>()") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 185;
                return true;
            }
            if ((((expressionText == "columnPropertyChangesApplied") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext22.Validate(locations, true, 0) == true)))
            {
                expressionId = 186;
                return true;
            }
            if ((((expressionText == "changedColumn.AttributesChanged") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 187;
                return true;
            }
            if ((((expressionText == "((Welririx.DataDistribution.Database.AlterColumnChangeMethods)(propertyChange))") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext37.Validate(locations, true, 0) == true)))
            {
                expressionId = 188;
                return true;
            }
            if ((((expressionText == "((string)(columnPropertyChange))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 189;
                return true;
            }
            if ((((expressionText == "(!(columnPropertyChangesApplied.Contains(propertyChange)) && (propertyChange != ((Welririx.DataDistribution.Database.AlterColumnChangeMethods)(AlterColumnChangeMethods.Invalid))))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 190;
                return true;
            }
            if ((((expressionText == "((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)(changedColumn))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 191;
                return true;
            }
            if ((((expressionText == "((Welririx.DataDistribution.Column)(columnSql))") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext37.Validate(locations, true, 0) == true)))
            {
                expressionId = 192;
                return true;
            }
            if ((((expressionText == "((Welririx.DataDistribution.Database.AlterColumnChangeMethods)(propertyChange))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 193;
                return true;
            }
            if ((((expressionText == "!columnSql.HasIdentity") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 194;
                return true;
            }
            if ((((expressionText == "!columnSql.IsNullable") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 195;
                return true;
            }
            if ((((expressionText == "new global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable(deltaTable.Parent.Name, deltaTable.Name, new global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.AlterColumn(columnSql, global::Welririx.DataDistribution.Database.AlterColumnChangeMethods.Default))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 196;
                return true;
            }
            if ((((expressionText == "modifyColumnSql") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext38.Validate(locations, true, 0) == true)))
            {
                expressionId = 197;
                return true;
            }
            if ((((expressionText == "deltaTable.Id.Name") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 198;
                return true;
            }
            if ((((expressionText == "modifyColumnSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 199;
                return true;
            }
            if ((((expressionText == "global::Welririx.DataDistribution.Database.ModificationTypes.Modify") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 200;
                return true;
            }
            if ((((expressionText == "new global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLUpdateNullRecords(deltaTable.Parent.Name, deltaTable.Name, columnSql, columnSql.DefaultValue)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 201;
                return true;
            }
            if ((((expressionText == "updateNullRecordSql") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext38.Validate(locations, true, 0) == true)))
            {
                expressionId = 202;
                return true;
            }
            if ((((expressionText == "deltaTable.Id.Name") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 203;
                return true;
            }
            if ((((expressionText == "updateNullRecordSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 204;
                return true;
            }
            if ((((expressionText == "global::Welririx.DataDistribution.Database.ModificationTypes.Modify") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext38_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 205;
                return true;
            }
            if ((((expressionText == "!(columnSql.HasIdentity)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 206;
                return true;
            }
            if ((((expressionText == "new SQLUpdateNullRecords(deltaTable.Parent.Name, deltaTable.Name, columnSql, columnSql.DefaultValue)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 207;
                return true;
            }
            if ((((expressionText == "updateNullRecordSql") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext39.Validate(locations, true, 0) == true)))
            {
                expressionId = 208;
                return true;
            }
            if ((((expressionText == "deltaTable.Id.Name") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 209;
                return true;
            }
            if ((((expressionText == "updateNullRecordSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 210;
                return true;
            }
            if ((((expressionText == "Welririx.DataDistribution.Database.ModificationTypes.Modify") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 211;
                return true;
            }
            if ((((expressionText == "new SQLAlterTable(deltaTable.Parent.Name, deltaTable.Name, new AlterColumn(columnSql, Welririx.DataDistribution.Database.AlterColumnChangeMethods.Nullable))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 212;
                return true;
            }
            if ((((expressionText == "modifyColumnSql") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext39.Validate(locations, true, 0) == true)))
            {
                expressionId = 213;
                return true;
            }
            if ((((expressionText == "deltaTable.Id.Name") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 214;
                return true;
            }
            if ((((expressionText == "modifyColumnSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 215;
                return true;
            }
            if ((((expressionText == "Welririx.DataDistribution.Database.ModificationTypes.Modify") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext39_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 216;
                return true;
            }
            if ((((expressionText == "new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable(deltaTable.Parent.Name, deltaTable.Name, new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.AlterColumn(columnSql, Welririx.DataDistribution.Database.AlterColumnChangeMethods.DataTypeOrSize))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 217;
                return true;
            }
            if ((((expressionText == "((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(modifyColumnSql))") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext37.Validate(locations, true, 0) == true)))
            {
                expressionId = 218;
                return true;
            }
            if ((((expressionText == "deltaTable.Id.Name") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 219;
                return true;
            }
            if ((((expressionText == "((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject)(modifyColumnSql))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 220;
                return true;
            }
            if ((((expressionText == "Welririx.DataDistribution.Database.ModificationTypes.Modify") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext37_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 221;
                return true;
            }
            if ((((expressionText == "Enumerable.Cast<Index>(((IEnumerable)(Enumerable.Where<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>(temporarilyDroppedConstraintsOrIndices, (i) => ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(i) is Index)))))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext40_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 222;
                return true;
            }
            if ((((expressionText == "index.Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext42_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 223;
                return true;
            }
            if ((((expressionText == "columnsSql") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext42.Validate(locations, true, 0) == true)))
            {
                expressionId = 224;
                return true;
            }
            if ((((expressionText == "Schema") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext42_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 225;
                return true;
            }
            if ((((expressionText == "columnsSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext42_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 226;
                return true;
            }
            if ((((expressionText == "index.Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext42_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 227;
                return true;
            }
            if ((((expressionText == "index") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext42_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 228;
                return true;
            }
            if ((((expressionText == "Enumerable.Cast<UniqueConstraint>(Enumerable.Where<IColumnReferenceContainer>(temporarilyDroppedConstraintsOrIndices, delegate(IColumnReferenceContainer i) { return i is UniqueConstraint; }))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext40_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 229;
                return true;
            }
            if ((((expressionText == "uniqueConstraint.Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext43_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 230;
                return true;
            }
            if ((((expressionText == "columnsSql") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext43.Validate(locations, true, 0) == true)))
            {
                expressionId = 231;
                return true;
            }
            if ((((expressionText == "columnsSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext43_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 232;
                return true;
            }
            if ((((expressionText == "uniqueConstraint.Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext43_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 233;
                return true;
            }
            if ((((expressionText == "uniqueConstraint") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext43_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 234;
                return true;
            }
            if ((((expressionText == "Enumerable.Any<IColumnReferenceContainer>(temporarilyDroppedConstraintsOrIndices, delegate(IColumnReferenceContainer c) { return c is PrimaryKey; })") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext40_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 235;
                return true;
            }
            if ((((expressionText == "Enumerable.Where<IColumnReferenceContainer>(temporarilyDroppedConstraintsOrIndices, delegate(IColumnReferenceContainer c) { return c is PrimaryKey; }).FirstOrDefault<IColumnReferenceContainer>().Cast<PrimaryKey>().Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext40_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 236;
                return true;
            }
            if ((((expressionText == "columnsSql") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext40.Validate(locations, true, 0) == true)))
            {
                expressionId = 237;
                return true;
            }
            if ((((expressionText == "columnsSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext40_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 238;
                return true;
            }
            if ((((expressionText == "Enumerable.Where<IColumnReferenceContainer>(temporarilyDroppedConstraintsOrIndices, delegate(IColumnReferenceContainer c) { return c is PrimaryKey; }).FirstOrDefault<IColumnReferenceContainer>().Cast<PrimaryKey>().Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext40_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 239;
                return true;
            }
            if ((((expressionText == "changedColumn") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 240;
                return true;
            }
            if ((((expressionText == "deltaTable.Id.Name") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 241;
                return true;
            }
            if ((((expressionText == "new SQLAlterTable(deltaTable.Parent.Name, deltaTable.Name, new AddColumn(new Welririx.DataDistribution.Column(changedColumn.Name, changedColumn.Type, changedColumn.Length, changedColumn.DefaultValue, changedColumn.IsNullable, changedColumn.Scale, changedColumn.Precision)))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 242;
                return true;
            }
            if ((((expressionText == "ModificationTypes.Add") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 243;
                return true;
            }
            if ((((expressionText == "updatedTable") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext44_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 244;
                return true;
            }
            if ((((expressionText == "updatedColumnsSql") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext44.Validate(locations, true, 0) == true)))
            {
                expressionId = 245;
                return true;
            }
            if ((((expressionText == "System.Linq.Enumerable.Where<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index>(((System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index>)(deltaTable.Indices)), new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index, bool>(i => (i.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Add)))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext44_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 246;
                return true;
            }
            if ((((expressionText == "new System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>()") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext46_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 247;
                return true;
            }
            if ((((expressionText == "temporarilyDroppedConstraintsOrIndices") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext46.Validate(locations, true, 0) == true)))
            {
                expressionId = 248;
                return true;
            }
            if ((((expressionText == "new System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>(System.Linq.Enumerable.Select(index.LocalColumns, (System.Collections.Generic.KeyValuePair<int, LocalColumnReference> lcr) => lcr.Value.Column))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext46_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 249;
                return true;
            }
            if ((((expressionText == "indexColumns") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext46.Validate(locations, true, 0) == true)))
            {
                expressionId = 250;
                return true;
            }
            if ((((expressionText == "indexColumns") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext46_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 251;
                return true;
            }
            if ((((expressionText == "((((droppedPrimaryKey == null) && (originalTable.Primarykey != null)) && (updatedTable.Primarykey != null)) && System.Linq.Enumerable.Any(updatedTable.Primarykey.LocalColumns, lcr => (indexColumn.Id.Name == lcr.Value.Column.Id.Name)))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 252;
                return true;
            }
            if ((((expressionText == "deltaTable.UniqueConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 253;
                return true;
            }
            if ((((expressionText == "affectedIndexItems") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext48.Validate(locations, true, 0) == true)))
            {
                expressionId = 254;
                return true;
            }
            if ((((expressionText == "indexColumn") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 255;
                return true;
            }
            if ((((expressionText == "updatedTable.UniqueConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 256;
                return true;
            }
            if ((((expressionText == "originalTable.UniqueConstraints") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 257;
                return true;
            }
            if ((((expressionText == "affectedIndexItems") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 258;
                return true;
            }
            if ((((expressionText == "temporarilyDroppedConstraintsOrIndices.Any<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer c) => (c.Id.Name == uniqueConstraint.Id.Name))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext49_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 259;
                return true;
            }
            if ((((expressionText == "uniqueConstraint.Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext49_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 260;
                return true;
            }
            if ((((expressionText == "(uniqueConstraint as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext49_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 261;
                return true;
            }
            if ((((expressionText == "temporarilyDroppedConstraintsOrIndices") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext49_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 262;
                return true;
            }
            if ((((expressionText == "uniqueConstraint") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext49_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 263;
                return true;
            }
            if ((((expressionText == "indexColumn") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 264;
                return true;
            }
            if ((((expressionText == "Schema") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 265;
                return true;
            }
            if ((((expressionText == "affectedIndexItems") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext48.Validate(locations, true, 0) == true)))
            {
                expressionId = 266;
                return true;
            }
            if ((((expressionText == "affectedIndexItems") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 267;
                return true;
            }
            if ((((expressionText == "!(((System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>)(temporarilyDroppedForeignKeys)).Any(((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey fk) => (fk.Id.Name == foreignKey.Id.Name))))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext51_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 268;
                return true;
            }
            if ((((expressionText == "foreignKey.Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext51_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 269;
                return true;
            }
            if ((((expressionText == "(foreignKey as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext51_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 270;
                return true;
            }
            if ((((expressionText == "temporarilyDroppedForeignKeys") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext51_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 271;
                return true;
            }
            if ((((expressionText == "(foreignKey as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext51_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 272;
                return true;
            }
            if ((((expressionText == "deltaTable") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 273;
                return true;
            }
            if ((((expressionText == "updatedTable.Primarykey") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 274;
                return true;
            }
            if ((((expressionText == "updatedTable.Primarykey") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext48_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 275;
                return true;
            }
            if ((((expressionText == "droppedPrimaryKey") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext48.Validate(locations, true, 0) == true)))
            {
                expressionId = 276;
                return true;
            }
            if ((((expressionText == "Schema") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext46_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 277;
                return true;
            }
            if ((((expressionText == "updatedColumnsSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext46_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 278;
                return true;
            }
            if ((((expressionText == "index.Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext46_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 279;
                return true;
            }
            if ((((expressionText == "index") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext46_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 280;
                return true;
            }
            if ((((expressionText == "((System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint>)(((System.Collections.IEnumerable)(((System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(temporarilyDroppedConstraintsOrIndices)).Where(((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer i) => (i is Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint))))).Cast<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint>()))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext52_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 281;
                return true;
            }
            if ((((expressionText == "uniqueConstraint.Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext53_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 282;
                return true;
            }
            if ((((expressionText == "columnsSql") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext53.Validate(locations, true, 0) == true)))
            {
                expressionId = 283;
                return true;
            }
            if ((((expressionText == "columnsSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext53_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 284;
                return true;
            }
            if ((((expressionText == "uniqueConstraint.Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext53_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 285;
                return true;
            }
            if ((((expressionText == "uniqueConstraint") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext53_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 286;
                return true;
            }
            if ((((expressionText == "System.Linq.Enumerable.Where(deltaTable.CheckConstraints, (Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint cc) => (cc.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Add))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext44_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 287;
                return true;
            }
            if ((((expressionText == "updatedColumnsSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext54_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 288;
                return true;
            }
            if ((((expressionText == "checkConstraint.Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext54_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 289;
                return true;
            }
            if ((((expressionText == "checkConstraint") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext54_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 290;
                return true;
            }
            if ((((expressionText == "System.Linq.Enumerable.Where(deltaTable.UniqueConstraints, (Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint uc) => (uc.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Add))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext44_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 291;
                return true;
            }
            if ((((expressionText == "updatedColumnsSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext55_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 292;
                return true;
            }
            if ((((expressionText == "uniqueConstraint.Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext55_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 293;
                return true;
            }
            if ((((expressionText == "uniqueConstraint") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext55_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 294;
                return true;
            }
            if ((((expressionText == "((deltaTable.Primarykey != null) && (deltaTable.Primarykey.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Add))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext56_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 295;
                return true;
            }
            if ((((expressionText == "(droppedPrimaryKey != null)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext56_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 296;
                return true;
            }
            if ((((expressionText == "updatedColumnsSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext56_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 297;
                return true;
            }
            if ((((expressionText == "droppedPrimaryKey.Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext56_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 298;
                return true;
            }
            if ((((expressionText == "updatedColumnsSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext56_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 299;
                return true;
            }
            if ((((expressionText == "updatedTable") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext56_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 300;
                return true;
            }
            if ((((expressionText == "new SQLAlterTable(deltaTable.Parent.Name, deltaTable.Name, new DropColumn(new Welririx.DataDistribution.Column(changedColumn.Name, changedColumn.Type, changedColumn.Length, changedColumn.DefaultValue, changedColumn.IsNullable, changedColumn.Scale, changedColumn.Precision)))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext22_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 301;
                return true;
            }
            if ((((expressionText == "temporarilyDroppedForeignKeys") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 302;
                return true;
            }
            if ((((expressionText == "foreignKey.Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext58_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 303;
                return true;
            }
            if ((((expressionText == "columnsSql") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext58.Validate(locations, true, 0) == true)))
            {
                expressionId = 304;
                return true;
            }
            if ((((expressionText == "columnsSql") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext58_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 305;
                return true;
            }
            if ((((expressionText == "foreignKey.Parent") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext58_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 306;
                return true;
            }
            if ((((expressionText == "foreignKey") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext58_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 307;
                return true;
            }
            if ((((expressionText == "System.Linq.Enumerable.Select<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, ForeignKey>(System.Linq.Enumerable.Where<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>(((System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>>)(Schema.Entities)), ((System.Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, bool>)((System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity> e) => ((e.Key.From == Source.Delta) && (e.Key.Type == typeof(ForeignKey))) && (e.Value.Id.Change == DeltaChange.Add)))), ((System.Func<System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>)((System.Collections.Generic.KeyValuePair<Welririx.DataDistribution.SQLGenerators.Schemas.SchemaId, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity> e) => e.Value.Cast<ForeignKey>())))") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 308;
                return true;
            }
            if ((((expressionText == "(Schema.Entities[foreignKey.Parent.Id.ChangeTo(Welririx.DataDistribution.SQLGenerators.Schemas.Source.Updated)] as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext60_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 309;
                return true;
            }
            if ((((expressionText == "updatedTable") 
                        && (isReference == true)) 
                        && (SqlGenerationWorkflow_TypedDataContext60.Validate(locations, true, 0) == true)))
            {
                expressionId = 310;
                return true;
            }
            if ((((expressionText == "updatedTable") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext60_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 311;
                return true;
            }
            if ((((expressionText == "foreignKey") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext60_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 312;
                return true;
            }
            if ((((expressionText == "ApplyMethods.After") 
                        && (isReference == false)) 
                        && (SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 313;
                return true;
            }
            expressionId = -1;
            return false;
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId)
        {
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
        {
            if ((expressionId == 0))
            {
                return new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                return new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                return new SqlGenerationWorkflow_TypedDataContext4_ForReadOnly(locationReferences).__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                return new SqlGenerationWorkflow_TypedDataContext4(locationReferences).__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                return new SqlGenerationWorkflow_TypedDataContext4_ForReadOnly(locationReferences).__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                return new SqlGenerationWorkflow_TypedDataContext4_ForReadOnly(locationReferences).__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                return new SqlGenerationWorkflow_TypedDataContext4_ForReadOnly(locationReferences).__Expr6GetTree();
            }
            if ((expressionId == 7))
            {
                return new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr7GetTree();
            }
            if ((expressionId == 8))
            {
                return new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr8GetTree();
            }
            if ((expressionId == 9))
            {
                return new SqlGenerationWorkflow_TypedDataContext6_ForReadOnly(locationReferences).__Expr9GetTree();
            }
            if ((expressionId == 10))
            {
                return new SqlGenerationWorkflow_TypedDataContext6_ForReadOnly(locationReferences).__Expr10GetTree();
            }
            if ((expressionId == 11))
            {
                return new SqlGenerationWorkflow_TypedDataContext6(locationReferences).__Expr11GetTree();
            }
            if ((expressionId == 12))
            {
                return new SqlGenerationWorkflow_TypedDataContext6_ForReadOnly(locationReferences).__Expr12GetTree();
            }
            if ((expressionId == 13))
            {
                return new SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(locationReferences).__Expr13GetTree();
            }
            if ((expressionId == 14))
            {
                return new SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(locationReferences).__Expr14GetTree();
            }
            if ((expressionId == 15))
            {
                return new SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(locationReferences).__Expr15GetTree();
            }
            if ((expressionId == 16))
            {
                return new SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(locationReferences).__Expr16GetTree();
            }
            if ((expressionId == 17))
            {
                return new SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(locationReferences).__Expr17GetTree();
            }
            if ((expressionId == 18))
            {
                return new SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(locationReferences).__Expr18GetTree();
            }
            if ((expressionId == 19))
            {
                return new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr19GetTree();
            }
            if ((expressionId == 20))
            {
                return new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locationReferences).__Expr20GetTree();
            }
            if ((expressionId == 21))
            {
                return new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locationReferences).__Expr21GetTree();
            }
            if ((expressionId == 22))
            {
                return new SqlGenerationWorkflow_TypedDataContext9(locationReferences).__Expr22GetTree();
            }
            if ((expressionId == 23))
            {
                return new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locationReferences).__Expr23GetTree();
            }
            if ((expressionId == 24))
            {
                return new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locationReferences).__Expr24GetTree();
            }
            if ((expressionId == 25))
            {
                return new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locationReferences).__Expr25GetTree();
            }
            if ((expressionId == 26))
            {
                return new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locationReferences).__Expr26GetTree();
            }
            if ((expressionId == 27))
            {
                return new SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(locationReferences).__Expr27GetTree();
            }
            if ((expressionId == 28))
            {
                return new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr28GetTree();
            }
            if ((expressionId == 29))
            {
                return new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locationReferences).__Expr29GetTree();
            }
            if ((expressionId == 30))
            {
                return new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locationReferences).__Expr30GetTree();
            }
            if ((expressionId == 31))
            {
                return new SqlGenerationWorkflow_TypedDataContext11(locationReferences).__Expr31GetTree();
            }
            if ((expressionId == 32))
            {
                return new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locationReferences).__Expr32GetTree();
            }
            if ((expressionId == 33))
            {
                return new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locationReferences).__Expr33GetTree();
            }
            if ((expressionId == 34))
            {
                return new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locationReferences).__Expr34GetTree();
            }
            if ((expressionId == 35))
            {
                return new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locationReferences).__Expr35GetTree();
            }
            if ((expressionId == 36))
            {
                return new SqlGenerationWorkflow_TypedDataContext11_ForReadOnly(locationReferences).__Expr36GetTree();
            }
            if ((expressionId == 37))
            {
                return new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr37GetTree();
            }
            if ((expressionId == 38))
            {
                return new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locationReferences).__Expr38GetTree();
            }
            if ((expressionId == 39))
            {
                return new SqlGenerationWorkflow_TypedDataContext13(locationReferences).__Expr39GetTree();
            }
            if ((expressionId == 40))
            {
                return new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locationReferences).__Expr40GetTree();
            }
            if ((expressionId == 41))
            {
                return new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locationReferences).__Expr41GetTree();
            }
            if ((expressionId == 42))
            {
                return new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locationReferences).__Expr42GetTree();
            }
            if ((expressionId == 43))
            {
                return new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locationReferences).__Expr43GetTree();
            }
            if ((expressionId == 44))
            {
                return new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locationReferences).__Expr44GetTree();
            }
            if ((expressionId == 45))
            {
                return new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locationReferences).__Expr45GetTree();
            }
            if ((expressionId == 46))
            {
                return new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locationReferences).__Expr46GetTree();
            }
            if ((expressionId == 47))
            {
                return new SqlGenerationWorkflow_TypedDataContext14_ForReadOnly(locationReferences).__Expr47GetTree();
            }
            if ((expressionId == 48))
            {
                return new SqlGenerationWorkflow_TypedDataContext14_ForReadOnly(locationReferences).__Expr48GetTree();
            }
            if ((expressionId == 49))
            {
                return new SqlGenerationWorkflow_TypedDataContext14_ForReadOnly(locationReferences).__Expr49GetTree();
            }
            if ((expressionId == 50))
            {
                return new SqlGenerationWorkflow_TypedDataContext14_ForReadOnly(locationReferences).__Expr50GetTree();
            }
            if ((expressionId == 51))
            {
                return new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locationReferences).__Expr51GetTree();
            }
            if ((expressionId == 52))
            {
                return new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locationReferences).__Expr52GetTree();
            }
            if ((expressionId == 53))
            {
                return new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locationReferences).__Expr53GetTree();
            }
            if ((expressionId == 54))
            {
                return new SqlGenerationWorkflow_TypedDataContext15_ForReadOnly(locationReferences).__Expr54GetTree();
            }
            if ((expressionId == 55))
            {
                return new SqlGenerationWorkflow_TypedDataContext15_ForReadOnly(locationReferences).__Expr55GetTree();
            }
            if ((expressionId == 56))
            {
                return new SqlGenerationWorkflow_TypedDataContext15_ForReadOnly(locationReferences).__Expr56GetTree();
            }
            if ((expressionId == 57))
            {
                return new SqlGenerationWorkflow_TypedDataContext13_ForReadOnly(locationReferences).__Expr57GetTree();
            }
            if ((expressionId == 58))
            {
                return new SqlGenerationWorkflow_TypedDataContext16_ForReadOnly(locationReferences).__Expr58GetTree();
            }
            if ((expressionId == 59))
            {
                return new SqlGenerationWorkflow_TypedDataContext16_ForReadOnly(locationReferences).__Expr59GetTree();
            }
            if ((expressionId == 60))
            {
                return new SqlGenerationWorkflow_TypedDataContext16_ForReadOnly(locationReferences).__Expr60GetTree();
            }
            if ((expressionId == 61))
            {
                return new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr61GetTree();
            }
            if ((expressionId == 62))
            {
                return new SqlGenerationWorkflow_TypedDataContext2(locationReferences).__Expr62GetTree();
            }
            if ((expressionId == 63))
            {
                return new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr63GetTree();
            }
            if ((expressionId == 64))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr64GetTree();
            }
            if ((expressionId == 65))
            {
                return new SqlGenerationWorkflow_TypedDataContext18(locationReferences).__Expr65GetTree();
            }
            if ((expressionId == 66))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr66GetTree();
            }
            if ((expressionId == 67))
            {
                return new SqlGenerationWorkflow_TypedDataContext18(locationReferences).__Expr67GetTree();
            }
            if ((expressionId == 68))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr68GetTree();
            }
            if ((expressionId == 69))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr69GetTree();
            }
            if ((expressionId == 70))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr70GetTree();
            }
            if ((expressionId == 71))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr71GetTree();
            }
            if ((expressionId == 72))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr72GetTree();
            }
            if ((expressionId == 73))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr73GetTree();
            }
            if ((expressionId == 74))
            {
                return new SqlGenerationWorkflow_TypedDataContext18(locationReferences).__Expr74GetTree();
            }
            if ((expressionId == 75))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr75GetTree();
            }
            if ((expressionId == 76))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr76GetTree();
            }
            if ((expressionId == 77))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr77GetTree();
            }
            if ((expressionId == 78))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr78GetTree();
            }
            if ((expressionId == 79))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr79GetTree();
            }
            if ((expressionId == 80))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr80GetTree();
            }
            if ((expressionId == 81))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr81GetTree();
            }
            if ((expressionId == 82))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr82GetTree();
            }
            if ((expressionId == 83))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr83GetTree();
            }
            if ((expressionId == 84))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr84GetTree();
            }
            if ((expressionId == 85))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr85GetTree();
            }
            if ((expressionId == 86))
            {
                return new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locationReferences).__Expr86GetTree();
            }
            if ((expressionId == 87))
            {
                return new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locationReferences).__Expr87GetTree();
            }
            if ((expressionId == 88))
            {
                return new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locationReferences).__Expr88GetTree();
            }
            if ((expressionId == 89))
            {
                return new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locationReferences).__Expr89GetTree();
            }
            if ((expressionId == 90))
            {
                return new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locationReferences).__Expr90GetTree();
            }
            if ((expressionId == 91))
            {
                return new SqlGenerationWorkflow_TypedDataContext20_ForReadOnly(locationReferences).__Expr91GetTree();
            }
            if ((expressionId == 92))
            {
                return new SqlGenerationWorkflow_TypedDataContext20_ForReadOnly(locationReferences).__Expr92GetTree();
            }
            if ((expressionId == 93))
            {
                return new SqlGenerationWorkflow_TypedDataContext20_ForReadOnly(locationReferences).__Expr93GetTree();
            }
            if ((expressionId == 94))
            {
                return new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locationReferences).__Expr94GetTree();
            }
            if ((expressionId == 95))
            {
                return new SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(locationReferences).__Expr95GetTree();
            }
            if ((expressionId == 96))
            {
                return new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locationReferences).__Expr96GetTree();
            }
            if ((expressionId == 97))
            {
                return new SqlGenerationWorkflow_TypedDataContext30_ForReadOnly(locationReferences).__Expr97GetTree();
            }
            if ((expressionId == 100))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr100GetTree();
            }
            if ((expressionId == 101))
            {
                return new SqlGenerationWorkflow_TypedDataContext18_ForReadOnly(locationReferences).__Expr101GetTree();
            }
            if ((expressionId == 102))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr102GetTree();
            }
            if ((expressionId == 103))
            {
                return new SqlGenerationWorkflow_TypedDataContext23(locationReferences).__Expr103GetTree();
            }
            if ((expressionId == 104))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr104GetTree();
            }
            if ((expressionId == 105))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr105GetTree();
            }
            if ((expressionId == 106))
            {
                return new SqlGenerationWorkflow_TypedDataContext23(locationReferences).__Expr106GetTree();
            }
            if ((expressionId == 107))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr107GetTree();
            }
            if ((expressionId == 108))
            {
                return new SqlGenerationWorkflow_TypedDataContext25_ForReadOnly(locationReferences).__Expr108GetTree();
            }
            if ((expressionId == 109))
            {
                return new SqlGenerationWorkflow_TypedDataContext25_ForReadOnly(locationReferences).__Expr109GetTree();
            }
            if ((expressionId == 110))
            {
                return new SqlGenerationWorkflow_TypedDataContext25_ForReadOnly(locationReferences).__Expr110GetTree();
            }
            if ((expressionId == 111))
            {
                return new SqlGenerationWorkflow_TypedDataContext25_ForReadOnly(locationReferences).__Expr111GetTree();
            }
            if ((expressionId == 112))
            {
                return new SqlGenerationWorkflow_TypedDataContext25_ForReadOnly(locationReferences).__Expr112GetTree();
            }
            if ((expressionId == 113))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr113GetTree();
            }
            if ((expressionId == 114))
            {
                return new SqlGenerationWorkflow_TypedDataContext23(locationReferences).__Expr114GetTree();
            }
            if ((expressionId == 115))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr115GetTree();
            }
            if ((expressionId == 116))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr116GetTree();
            }
            if ((expressionId == 117))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr117GetTree();
            }
            if ((expressionId == 118))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr118GetTree();
            }
            if ((expressionId == 124))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr124GetTree();
            }
            if ((expressionId == 125))
            {
                return new SqlGenerationWorkflow_TypedDataContext23(locationReferences).__Expr125GetTree();
            }
            if ((expressionId == 126))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr126GetTree();
            }
            if ((expressionId == 127))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr127GetTree();
            }
            if ((expressionId == 128))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr128GetTree();
            }
            if ((expressionId == 129))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr129GetTree();
            }
            if ((expressionId == 130))
            {
                return new SqlGenerationWorkflow_TypedDataContext23(locationReferences).__Expr130GetTree();
            }
            if ((expressionId == 131))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr131GetTree();
            }
            if ((expressionId == 132))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr132GetTree();
            }
            if ((expressionId == 133))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr133GetTree();
            }
            if ((expressionId == 134))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr134GetTree();
            }
            if ((expressionId == 135))
            {
                return new SqlGenerationWorkflow_TypedDataContext23(locationReferences).__Expr135GetTree();
            }
            if ((expressionId == 136))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr136GetTree();
            }
            if ((expressionId == 137))
            {
                return new SqlGenerationWorkflow_TypedDataContext23(locationReferences).__Expr137GetTree();
            }
            if ((expressionId == 138))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr138GetTree();
            }
            if ((expressionId == 139))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr139GetTree();
            }
            if ((expressionId == 140))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr140GetTree();
            }
            if ((expressionId == 141))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr141GetTree();
            }
            if ((expressionId == 142))
            {
                return new SqlGenerationWorkflow_TypedDataContext28_ForReadOnly(locationReferences).__Expr142GetTree();
            }
            if ((expressionId == 143))
            {
                return new SqlGenerationWorkflow_TypedDataContext28_ForReadOnly(locationReferences).__Expr143GetTree();
            }
            if ((expressionId == 144))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr144GetTree();
            }
            if ((expressionId == 145))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr145GetTree();
            }
            if ((expressionId == 146))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr146GetTree();
            }
            if ((expressionId == 147))
            {
                return new SqlGenerationWorkflow_TypedDataContext23(locationReferences).__Expr147GetTree();
            }
            if ((expressionId == 148))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr148GetTree();
            }
            if ((expressionId == 149))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr149GetTree();
            }
            if ((expressionId == 150))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr150GetTree();
            }
            if ((expressionId == 151))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr151GetTree();
            }
            if ((expressionId == 152))
            {
                return new SqlGenerationWorkflow_TypedDataContext30_ForReadOnly(locationReferences).__Expr152GetTree();
            }
            if ((expressionId == 153))
            {
                return new SqlGenerationWorkflow_TypedDataContext30(locationReferences).__Expr153GetTree();
            }
            if ((expressionId == 154))
            {
                return new SqlGenerationWorkflow_TypedDataContext30_ForReadOnly(locationReferences).__Expr154GetTree();
            }
            if ((expressionId == 155))
            {
                return new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locationReferences).__Expr155GetTree();
            }
            if ((expressionId == 156))
            {
                return new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locationReferences).__Expr156GetTree();
            }
            if ((expressionId == 157))
            {
                return new SqlGenerationWorkflow_TypedDataContext32(locationReferences).__Expr157GetTree();
            }
            if ((expressionId == 158))
            {
                return new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locationReferences).__Expr158GetTree();
            }
            if ((expressionId == 159))
            {
                return new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locationReferences).__Expr159GetTree();
            }
            if ((expressionId == 160))
            {
                return new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locationReferences).__Expr160GetTree();
            }
            if ((expressionId == 161))
            {
                return new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locationReferences).__Expr161GetTree();
            }
            if ((expressionId == 162))
            {
                return new SqlGenerationWorkflow_TypedDataContext33_ForReadOnly(locationReferences).__Expr162GetTree();
            }
            if ((expressionId == 163))
            {
                return new SqlGenerationWorkflow_TypedDataContext33_ForReadOnly(locationReferences).__Expr163GetTree();
            }
            if ((expressionId == 164))
            {
                return new SqlGenerationWorkflow_TypedDataContext33_ForReadOnly(locationReferences).__Expr164GetTree();
            }
            if ((expressionId == 165))
            {
                return new SqlGenerationWorkflow_TypedDataContext33_ForReadOnly(locationReferences).__Expr165GetTree();
            }
            if ((expressionId == 166))
            {
                return new SqlGenerationWorkflow_TypedDataContext33_ForReadOnly(locationReferences).__Expr166GetTree();
            }
            if ((expressionId == 167))
            {
                return new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locationReferences).__Expr167GetTree();
            }
            if ((expressionId == 168))
            {
                return new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locationReferences).__Expr168GetTree();
            }
            if ((expressionId == 169))
            {
                return new SqlGenerationWorkflow_TypedDataContext32(locationReferences).__Expr169GetTree();
            }
            if ((expressionId == 170))
            {
                return new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locationReferences).__Expr170GetTree();
            }
            if ((expressionId == 171))
            {
                return new SqlGenerationWorkflow_TypedDataContext35_ForReadOnly(locationReferences).__Expr171GetTree();
            }
            if ((expressionId == 172))
            {
                return new SqlGenerationWorkflow_TypedDataContext35_ForReadOnly(locationReferences).__Expr172GetTree();
            }
            if ((expressionId == 173))
            {
                return new SqlGenerationWorkflow_TypedDataContext35_ForReadOnly(locationReferences).__Expr173GetTree();
            }
            if ((expressionId == 174))
            {
                return new SqlGenerationWorkflow_TypedDataContext35_ForReadOnly(locationReferences).__Expr174GetTree();
            }
            if ((expressionId == 175))
            {
                return new SqlGenerationWorkflow_TypedDataContext35_ForReadOnly(locationReferences).__Expr175GetTree();
            }
            if ((expressionId == 176))
            {
                return new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locationReferences).__Expr176GetTree();
            }
            if ((expressionId == 177))
            {
                return new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locationReferences).__Expr177GetTree();
            }
            if ((expressionId == 178))
            {
                return new SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(locationReferences).__Expr178GetTree();
            }
            if ((expressionId == 179))
            {
                return new SqlGenerationWorkflow_TypedDataContext32(locationReferences).__Expr179GetTree();
            }
            if ((expressionId == 180))
            {
                return new SqlGenerationWorkflow_TypedDataContext30_ForReadOnly(locationReferences).__Expr180GetTree();
            }
            if ((expressionId == 181))
            {
                return new SqlGenerationWorkflow_TypedDataContext30_ForReadOnly(locationReferences).__Expr181GetTree();
            }
            if ((expressionId == 182))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr182GetTree();
            }
            if ((expressionId == 183))
            {
                return new SqlGenerationWorkflow_TypedDataContext23_ForReadOnly(locationReferences).__Expr183GetTree();
            }
            if ((expressionId == 184))
            {
                return new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locationReferences).__Expr184GetTree();
            }
            if ((expressionId == 185))
            {
                return new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locationReferences).__Expr185GetTree();
            }
            if ((expressionId == 186))
            {
                return new SqlGenerationWorkflow_TypedDataContext22(locationReferences).__Expr186GetTree();
            }
            if ((expressionId == 187))
            {
                return new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locationReferences).__Expr187GetTree();
            }
            if ((expressionId == 188))
            {
                return new SqlGenerationWorkflow_TypedDataContext37(locationReferences).__Expr188GetTree();
            }
            if ((expressionId == 189))
            {
                return new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locationReferences).__Expr189GetTree();
            }
            if ((expressionId == 190))
            {
                return new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locationReferences).__Expr190GetTree();
            }
            if ((expressionId == 191))
            {
                return new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locationReferences).__Expr191GetTree();
            }
            if ((expressionId == 192))
            {
                return new SqlGenerationWorkflow_TypedDataContext37(locationReferences).__Expr192GetTree();
            }
            if ((expressionId == 193))
            {
                return new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locationReferences).__Expr193GetTree();
            }
            if ((expressionId == 194))
            {
                return new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locationReferences).__Expr194GetTree();
            }
            if ((expressionId == 195))
            {
                return new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locationReferences).__Expr195GetTree();
            }
            if ((expressionId == 196))
            {
                return new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locationReferences).__Expr196GetTree();
            }
            if ((expressionId == 197))
            {
                return new SqlGenerationWorkflow_TypedDataContext38(locationReferences).__Expr197GetTree();
            }
            if ((expressionId == 198))
            {
                return new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locationReferences).__Expr198GetTree();
            }
            if ((expressionId == 199))
            {
                return new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locationReferences).__Expr199GetTree();
            }
            if ((expressionId == 200))
            {
                return new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locationReferences).__Expr200GetTree();
            }
            if ((expressionId == 201))
            {
                return new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locationReferences).__Expr201GetTree();
            }
            if ((expressionId == 202))
            {
                return new SqlGenerationWorkflow_TypedDataContext38(locationReferences).__Expr202GetTree();
            }
            if ((expressionId == 203))
            {
                return new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locationReferences).__Expr203GetTree();
            }
            if ((expressionId == 204))
            {
                return new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locationReferences).__Expr204GetTree();
            }
            if ((expressionId == 205))
            {
                return new SqlGenerationWorkflow_TypedDataContext38_ForReadOnly(locationReferences).__Expr205GetTree();
            }
            if ((expressionId == 206))
            {
                return new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locationReferences).__Expr206GetTree();
            }
            if ((expressionId == 207))
            {
                return new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locationReferences).__Expr207GetTree();
            }
            if ((expressionId == 208))
            {
                return new SqlGenerationWorkflow_TypedDataContext39(locationReferences).__Expr208GetTree();
            }
            if ((expressionId == 209))
            {
                return new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locationReferences).__Expr209GetTree();
            }
            if ((expressionId == 210))
            {
                return new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locationReferences).__Expr210GetTree();
            }
            if ((expressionId == 211))
            {
                return new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locationReferences).__Expr211GetTree();
            }
            if ((expressionId == 212))
            {
                return new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locationReferences).__Expr212GetTree();
            }
            if ((expressionId == 213))
            {
                return new SqlGenerationWorkflow_TypedDataContext39(locationReferences).__Expr213GetTree();
            }
            if ((expressionId == 214))
            {
                return new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locationReferences).__Expr214GetTree();
            }
            if ((expressionId == 215))
            {
                return new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locationReferences).__Expr215GetTree();
            }
            if ((expressionId == 216))
            {
                return new SqlGenerationWorkflow_TypedDataContext39_ForReadOnly(locationReferences).__Expr216GetTree();
            }
            if ((expressionId == 217))
            {
                return new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locationReferences).__Expr217GetTree();
            }
            if ((expressionId == 218))
            {
                return new SqlGenerationWorkflow_TypedDataContext37(locationReferences).__Expr218GetTree();
            }
            if ((expressionId == 219))
            {
                return new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locationReferences).__Expr219GetTree();
            }
            if ((expressionId == 220))
            {
                return new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locationReferences).__Expr220GetTree();
            }
            if ((expressionId == 221))
            {
                return new SqlGenerationWorkflow_TypedDataContext37_ForReadOnly(locationReferences).__Expr221GetTree();
            }
            if ((expressionId == 222))
            {
                return new SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(locationReferences).__Expr222GetTree();
            }
            if ((expressionId == 223))
            {
                return new SqlGenerationWorkflow_TypedDataContext42_ForReadOnly(locationReferences).__Expr223GetTree();
            }
            if ((expressionId == 224))
            {
                return new SqlGenerationWorkflow_TypedDataContext42(locationReferences).__Expr224GetTree();
            }
            if ((expressionId == 225))
            {
                return new SqlGenerationWorkflow_TypedDataContext42_ForReadOnly(locationReferences).__Expr225GetTree();
            }
            if ((expressionId == 226))
            {
                return new SqlGenerationWorkflow_TypedDataContext42_ForReadOnly(locationReferences).__Expr226GetTree();
            }
            if ((expressionId == 227))
            {
                return new SqlGenerationWorkflow_TypedDataContext42_ForReadOnly(locationReferences).__Expr227GetTree();
            }
            if ((expressionId == 228))
            {
                return new SqlGenerationWorkflow_TypedDataContext42_ForReadOnly(locationReferences).__Expr228GetTree();
            }
            if ((expressionId == 229))
            {
                return new SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(locationReferences).__Expr229GetTree();
            }
            if ((expressionId == 230))
            {
                return new SqlGenerationWorkflow_TypedDataContext43_ForReadOnly(locationReferences).__Expr230GetTree();
            }
            if ((expressionId == 231))
            {
                return new SqlGenerationWorkflow_TypedDataContext43(locationReferences).__Expr231GetTree();
            }
            if ((expressionId == 232))
            {
                return new SqlGenerationWorkflow_TypedDataContext43_ForReadOnly(locationReferences).__Expr232GetTree();
            }
            if ((expressionId == 233))
            {
                return new SqlGenerationWorkflow_TypedDataContext43_ForReadOnly(locationReferences).__Expr233GetTree();
            }
            if ((expressionId == 234))
            {
                return new SqlGenerationWorkflow_TypedDataContext43_ForReadOnly(locationReferences).__Expr234GetTree();
            }
            if ((expressionId == 235))
            {
                return new SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(locationReferences).__Expr235GetTree();
            }
            if ((expressionId == 236))
            {
                return new SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(locationReferences).__Expr236GetTree();
            }
            if ((expressionId == 237))
            {
                return new SqlGenerationWorkflow_TypedDataContext40(locationReferences).__Expr237GetTree();
            }
            if ((expressionId == 238))
            {
                return new SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(locationReferences).__Expr238GetTree();
            }
            if ((expressionId == 239))
            {
                return new SqlGenerationWorkflow_TypedDataContext40_ForReadOnly(locationReferences).__Expr239GetTree();
            }
            if ((expressionId == 240))
            {
                return new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locationReferences).__Expr240GetTree();
            }
            if ((expressionId == 241))
            {
                return new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locationReferences).__Expr241GetTree();
            }
            if ((expressionId == 242))
            {
                return new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locationReferences).__Expr242GetTree();
            }
            if ((expressionId == 243))
            {
                return new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locationReferences).__Expr243GetTree();
            }
            if ((expressionId == 244))
            {
                return new SqlGenerationWorkflow_TypedDataContext44_ForReadOnly(locationReferences).__Expr244GetTree();
            }
            if ((expressionId == 245))
            {
                return new SqlGenerationWorkflow_TypedDataContext44(locationReferences).__Expr245GetTree();
            }
            if ((expressionId == 246))
            {
                return new SqlGenerationWorkflow_TypedDataContext44_ForReadOnly(locationReferences).__Expr246GetTree();
            }
            if ((expressionId == 247))
            {
                return new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locationReferences).__Expr247GetTree();
            }
            if ((expressionId == 248))
            {
                return new SqlGenerationWorkflow_TypedDataContext46(locationReferences).__Expr248GetTree();
            }
            if ((expressionId == 250))
            {
                return new SqlGenerationWorkflow_TypedDataContext46(locationReferences).__Expr250GetTree();
            }
            if ((expressionId == 251))
            {
                return new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locationReferences).__Expr251GetTree();
            }
            if ((expressionId == 252))
            {
                return new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locationReferences).__Expr252GetTree();
            }
            if ((expressionId == 253))
            {
                return new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locationReferences).__Expr253GetTree();
            }
            if ((expressionId == 254))
            {
                return new SqlGenerationWorkflow_TypedDataContext48(locationReferences).__Expr254GetTree();
            }
            if ((expressionId == 255))
            {
                return new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locationReferences).__Expr255GetTree();
            }
            if ((expressionId == 256))
            {
                return new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locationReferences).__Expr256GetTree();
            }
            if ((expressionId == 257))
            {
                return new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locationReferences).__Expr257GetTree();
            }
            if ((expressionId == 258))
            {
                return new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locationReferences).__Expr258GetTree();
            }
            if ((expressionId == 259))
            {
                return new SqlGenerationWorkflow_TypedDataContext49_ForReadOnly(locationReferences).__Expr259GetTree();
            }
            if ((expressionId == 260))
            {
                return new SqlGenerationWorkflow_TypedDataContext49_ForReadOnly(locationReferences).__Expr260GetTree();
            }
            if ((expressionId == 261))
            {
                return new SqlGenerationWorkflow_TypedDataContext49_ForReadOnly(locationReferences).__Expr261GetTree();
            }
            if ((expressionId == 262))
            {
                return new SqlGenerationWorkflow_TypedDataContext49_ForReadOnly(locationReferences).__Expr262GetTree();
            }
            if ((expressionId == 263))
            {
                return new SqlGenerationWorkflow_TypedDataContext49_ForReadOnly(locationReferences).__Expr263GetTree();
            }
            if ((expressionId == 264))
            {
                return new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locationReferences).__Expr264GetTree();
            }
            if ((expressionId == 265))
            {
                return new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locationReferences).__Expr265GetTree();
            }
            if ((expressionId == 266))
            {
                return new SqlGenerationWorkflow_TypedDataContext48(locationReferences).__Expr266GetTree();
            }
            if ((expressionId == 267))
            {
                return new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locationReferences).__Expr267GetTree();
            }
            if ((expressionId == 268))
            {
                return new SqlGenerationWorkflow_TypedDataContext51_ForReadOnly(locationReferences).__Expr268GetTree();
            }
            if ((expressionId == 269))
            {
                return new SqlGenerationWorkflow_TypedDataContext51_ForReadOnly(locationReferences).__Expr269GetTree();
            }
            if ((expressionId == 270))
            {
                return new SqlGenerationWorkflow_TypedDataContext51_ForReadOnly(locationReferences).__Expr270GetTree();
            }
            if ((expressionId == 271))
            {
                return new SqlGenerationWorkflow_TypedDataContext51_ForReadOnly(locationReferences).__Expr271GetTree();
            }
            if ((expressionId == 272))
            {
                return new SqlGenerationWorkflow_TypedDataContext51_ForReadOnly(locationReferences).__Expr272GetTree();
            }
            if ((expressionId == 273))
            {
                return new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locationReferences).__Expr273GetTree();
            }
            if ((expressionId == 274))
            {
                return new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locationReferences).__Expr274GetTree();
            }
            if ((expressionId == 275))
            {
                return new SqlGenerationWorkflow_TypedDataContext48_ForReadOnly(locationReferences).__Expr275GetTree();
            }
            if ((expressionId == 276))
            {
                return new SqlGenerationWorkflow_TypedDataContext48(locationReferences).__Expr276GetTree();
            }
            if ((expressionId == 277))
            {
                return new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locationReferences).__Expr277GetTree();
            }
            if ((expressionId == 278))
            {
                return new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locationReferences).__Expr278GetTree();
            }
            if ((expressionId == 279))
            {
                return new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locationReferences).__Expr279GetTree();
            }
            if ((expressionId == 280))
            {
                return new SqlGenerationWorkflow_TypedDataContext46_ForReadOnly(locationReferences).__Expr280GetTree();
            }
            if ((expressionId == 281))
            {
                return new SqlGenerationWorkflow_TypedDataContext52_ForReadOnly(locationReferences).__Expr281GetTree();
            }
            if ((expressionId == 282))
            {
                return new SqlGenerationWorkflow_TypedDataContext53_ForReadOnly(locationReferences).__Expr282GetTree();
            }
            if ((expressionId == 283))
            {
                return new SqlGenerationWorkflow_TypedDataContext53(locationReferences).__Expr283GetTree();
            }
            if ((expressionId == 284))
            {
                return new SqlGenerationWorkflow_TypedDataContext53_ForReadOnly(locationReferences).__Expr284GetTree();
            }
            if ((expressionId == 285))
            {
                return new SqlGenerationWorkflow_TypedDataContext53_ForReadOnly(locationReferences).__Expr285GetTree();
            }
            if ((expressionId == 286))
            {
                return new SqlGenerationWorkflow_TypedDataContext53_ForReadOnly(locationReferences).__Expr286GetTree();
            }
            if ((expressionId == 287))
            {
                return new SqlGenerationWorkflow_TypedDataContext44_ForReadOnly(locationReferences).__Expr287GetTree();
            }
            if ((expressionId == 288))
            {
                return new SqlGenerationWorkflow_TypedDataContext54_ForReadOnly(locationReferences).__Expr288GetTree();
            }
            if ((expressionId == 289))
            {
                return new SqlGenerationWorkflow_TypedDataContext54_ForReadOnly(locationReferences).__Expr289GetTree();
            }
            if ((expressionId == 290))
            {
                return new SqlGenerationWorkflow_TypedDataContext54_ForReadOnly(locationReferences).__Expr290GetTree();
            }
            if ((expressionId == 291))
            {
                return new SqlGenerationWorkflow_TypedDataContext44_ForReadOnly(locationReferences).__Expr291GetTree();
            }
            if ((expressionId == 292))
            {
                return new SqlGenerationWorkflow_TypedDataContext55_ForReadOnly(locationReferences).__Expr292GetTree();
            }
            if ((expressionId == 293))
            {
                return new SqlGenerationWorkflow_TypedDataContext55_ForReadOnly(locationReferences).__Expr293GetTree();
            }
            if ((expressionId == 294))
            {
                return new SqlGenerationWorkflow_TypedDataContext55_ForReadOnly(locationReferences).__Expr294GetTree();
            }
            if ((expressionId == 295))
            {
                return new SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(locationReferences).__Expr295GetTree();
            }
            if ((expressionId == 296))
            {
                return new SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(locationReferences).__Expr296GetTree();
            }
            if ((expressionId == 297))
            {
                return new SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(locationReferences).__Expr297GetTree();
            }
            if ((expressionId == 298))
            {
                return new SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(locationReferences).__Expr298GetTree();
            }
            if ((expressionId == 299))
            {
                return new SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(locationReferences).__Expr299GetTree();
            }
            if ((expressionId == 300))
            {
                return new SqlGenerationWorkflow_TypedDataContext56_ForReadOnly(locationReferences).__Expr300GetTree();
            }
            if ((expressionId == 301))
            {
                return new SqlGenerationWorkflow_TypedDataContext22_ForReadOnly(locationReferences).__Expr301GetTree();
            }
            if ((expressionId == 302))
            {
                return new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr302GetTree();
            }
            if ((expressionId == 303))
            {
                return new SqlGenerationWorkflow_TypedDataContext58_ForReadOnly(locationReferences).__Expr303GetTree();
            }
            if ((expressionId == 304))
            {
                return new SqlGenerationWorkflow_TypedDataContext58(locationReferences).__Expr304GetTree();
            }
            if ((expressionId == 305))
            {
                return new SqlGenerationWorkflow_TypedDataContext58_ForReadOnly(locationReferences).__Expr305GetTree();
            }
            if ((expressionId == 306))
            {
                return new SqlGenerationWorkflow_TypedDataContext58_ForReadOnly(locationReferences).__Expr306GetTree();
            }
            if ((expressionId == 307))
            {
                return new SqlGenerationWorkflow_TypedDataContext58_ForReadOnly(locationReferences).__Expr307GetTree();
            }
            if ((expressionId == 308))
            {
                return new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr308GetTree();
            }
            if ((expressionId == 309))
            {
                return new SqlGenerationWorkflow_TypedDataContext60_ForReadOnly(locationReferences).__Expr309GetTree();
            }
            if ((expressionId == 310))
            {
                return new SqlGenerationWorkflow_TypedDataContext60(locationReferences).__Expr310GetTree();
            }
            if ((expressionId == 311))
            {
                return new SqlGenerationWorkflow_TypedDataContext60_ForReadOnly(locationReferences).__Expr311GetTree();
            }
            if ((expressionId == 312))
            {
                return new SqlGenerationWorkflow_TypedDataContext60_ForReadOnly(locationReferences).__Expr312GetTree();
            }
            if ((expressionId == 313))
            {
                return new SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr313GetTree();
            }
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext0.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext0.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0)))
                {
                    return false;
                }
                SqlGenerationWorkflow_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0)))
                {
                    return false;
                }
                SqlGenerationWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext1 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext0
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext1.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext1.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation Schema
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation)(this.GetVariableValue(this.locationsOffset)));
                }
                set
                {
                    this.SetVariableValue(this.locationsOffset, value);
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 1)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 1);
                }
                SqlGenerationWorkflow_TypedDataContext1.expectedLocationsCount = 1;
                if (((locationReferences[offset].Name != "Schema") 
                            || (locationReferences[offset].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext1_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext0_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation Schema
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation)(this.GetVariableValue(this.locationsOffset)));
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 1)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 1);
                }
                SqlGenerationWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount = 1;
                if (((locationReferences[offset].Name != "Schema") 
                            || (locationReferences[offset].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private partial class SqlGenerationWorkflow_TypedDataContext2 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext1
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext2.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext2.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected System.Collections.Generic.List<string> DroppedConstraints
            {
                get
                {
                    return ((System.Collections.Generic.List<string>)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }

            protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> temporarilyDroppedForeignKeys
            {
                get
                {
                    return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((2 + this.locationsOffset), value);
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 3)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 3);
                }
                SqlGenerationWorkflow_TypedDataContext2.expectedLocationsCount = 3;
                if (((locationReferences[(offset + 1)].Name != "DroppedConstraints") 
                            || (locationReferences[(offset + 1)].Type != typeof(System.Collections.Generic.List<string>))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "temporarilyDroppedForeignKeys") 
                            || (locationReferences[(offset + 2)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }

        private partial class SqlGenerationWorkflow_TypedDataContext2_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext1_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected System.Collections.Generic.List<string> DroppedConstraints
            {
                get
                {
                    return ((System.Collections.Generic.List<string>)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }

            protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> temporarilyDroppedForeignKeys
            {
                get
                {
                    return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>)(this.GetVariableValue((2 + this.locationsOffset))));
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

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext8_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext8_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext8_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext8_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext8_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext8_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey foreignKey
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)(this.GetVariableValue((3 + this.locationsOffset))));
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 4)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 4);
                }
                SqlGenerationWorkflow_TypedDataContext8_ForReadOnly.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "foreignKey") 
                            || (locationReferences[(offset + 3)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        private partial class SqlGenerationWorkflow_TypedDataContext9_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext8_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext9_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext9_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext9_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable dropForeignKeySql
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue((4 + this.locationsOffset))));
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

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private partial class SqlGenerationWorkflow_TypedDataContext19_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext18_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext19_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext19_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext19_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> foreignKeysToRename
            {
                get
                {
                    return ((System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>)(this.GetVariableValue((7 + this.locationsOffset))));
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 8)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 8);
                }
                SqlGenerationWorkflow_TypedDataContext19_ForReadOnly.expectedLocationsCount = 8;
                if (((locationReferences[(offset + 7)].Name != "foreignKeysToRename") 
                            || (locationReferences[(offset + 7)].Type != typeof(System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private partial class SqlGenerationWorkflow_TypedDataContext29 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext23
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext29(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext29.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext29(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext29.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext29(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer index
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((12 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((12 + this.locationsOffset), value);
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 13)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 13);
                }
                SqlGenerationWorkflow_TypedDataContext29.expectedLocationsCount = 13;
                if (((locationReferences[(offset + 12)].Name != "index") 
                            || (locationReferences[(offset + 12)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext23.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private partial class SqlGenerationWorkflow_TypedDataContext29_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext23_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext29_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext29_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext29_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext29_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext29_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer index
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((12 + this.locationsOffset))));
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 13)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 13);
                }
                SqlGenerationWorkflow_TypedDataContext29_ForReadOnly.expectedLocationsCount = 13;
                if (((locationReferences[(offset + 12)].Name != "index") 
                            || (locationReferences[(offset + 12)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private partial class SqlGenerationWorkflow_TypedDataContext30 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext29
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext30(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext30.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext30(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext30.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext30(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> indexColumns
            {
                get
                {
                    return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>)(this.GetVariableValue((13 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((13 + this.locationsOffset), value);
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 14)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 14);
                }
                SqlGenerationWorkflow_TypedDataContext30.expectedLocationsCount = 14;
                if (((locationReferences[(offset + 13)].Name != "indexColumns") 
                            || (locationReferences[(offset + 13)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext29.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private partial class SqlGenerationWorkflow_TypedDataContext30_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext29_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext30_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext30_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext30_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext30_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext30_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> indexColumns
            {
                get
                {
                    return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>)(this.GetVariableValue((13 + this.locationsOffset))));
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 14)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 14);
                }
                SqlGenerationWorkflow_TypedDataContext30_ForReadOnly.expectedLocationsCount = 14;
                if (((locationReferences[(offset + 13)].Name != "indexColumns") 
                            || (locationReferences[(offset + 13)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext29_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext31 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext30
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext31(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext31.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext31(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext31.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext31(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column indexColumn
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)(this.GetVariableValue((14 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((14 + this.locationsOffset), value);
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 15)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 15);
                }
                SqlGenerationWorkflow_TypedDataContext31.expectedLocationsCount = 15;
                if (((locationReferences[(offset + 14)].Name != "indexColumn") 
                            || (locationReferences[(offset + 14)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext30.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext31_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext30_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext31_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext31_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext31_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext31_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext31_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column indexColumn
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)(this.GetVariableValue((14 + this.locationsOffset))));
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 15)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 15);
                }
                SqlGenerationWorkflow_TypedDataContext31_ForReadOnly.expectedLocationsCount = 15;
                if (((locationReferences[(offset + 14)].Name != "indexColumn") 
                            || (locationReferences[(offset + 14)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext30_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private partial class SqlGenerationWorkflow_TypedDataContext32 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext31
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext32(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext32.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext32(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext32.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext32(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> affectedIndexItems
            {
                get
                {
                    return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((15 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((15 + this.locationsOffset), value);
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 16)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 16);
                }
                SqlGenerationWorkflow_TypedDataContext32.expectedLocationsCount = 16;
                if (((locationReferences[(offset + 15)].Name != "affectedIndexItems") 
                            || (locationReferences[(offset + 15)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext31.Validate(locationReferences, false, offset);
            }
        }

        private partial class SqlGenerationWorkflow_TypedDataContext32_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext31_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext32_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext32_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> affectedIndexItems
            {
                get
                {
                    return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((15 + this.locationsOffset))));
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
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext5 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext5(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext5.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext5(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext5.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext5(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference localColumnReference
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference)(this.GetVariableValue((3 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((3 + this.locationsOffset), value);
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 4)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 4);
                }
                SqlGenerationWorkflow_TypedDataContext5.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "localColumnReference") 
                            || (locationReferences[(offset + 3)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext5_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext5_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext5_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext5_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext5_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext5_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference localColumnReference
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference)(this.GetVariableValue((3 + this.locationsOffset))));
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 4)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 4);
                }
                SqlGenerationWorkflow_TypedDataContext5_ForReadOnly.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "localColumnReference") 
                            || (locationReferences[(offset + 3)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext6 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext5
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext6(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext6.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext6(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext6.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext6(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> referencingForeignKeys
            {
                get
                {
                    return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((4 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((4 + this.locationsOffset), value);
                }
            }

            internal System.Linq.Expressions.Expression __Expr11GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> expression = () => referencingForeignKeys;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr11Get()
            {
                return referencingForeignKeys;
            }

            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr11Get()
            {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr11Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                referencingForeignKeys = value;
            }

            public void ValueType___Expr11Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.GetValueTypeValues();
                this.__Expr11Set(value);
                this.SetValueTypeValues();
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 5)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 5);
                }
                SqlGenerationWorkflow_TypedDataContext6.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 4)].Name != "referencingForeignKeys") 
                            || (locationReferences[(offset + 4)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext5.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext6_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext5_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext6_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext6_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext6_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext6_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext6_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> referencingForeignKeys
            {
                get
                {
                    return ((System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((4 + this.locationsOffset))));
                }
            }

            internal System.Linq.Expressions.Expression __Expr9GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>> expression = () => localColumnReference.Column;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column __Expr9Get()
            {
                return localColumnReference.Column;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column ValueType___Expr9Get()
            {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }

            internal System.Linq.Expressions.Expression __Expr10GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation>> expression = () => Schema;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation __Expr10Get()
            {
                return Schema;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation ValueType___Expr10Get()
            {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }

            internal System.Linq.Expressions.Expression __Expr12GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>> expression = () => referencingForeignKeys.Cast<ForeignKey>();
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> __Expr12Get()
            {
                return referencingForeignKeys.Cast<ForeignKey>();
            }

            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> ValueType___Expr12Get()
            {
                this.GetValueTypeValues();
                return this.__Expr12Get();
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 5)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 5);
                }
                SqlGenerationWorkflow_TypedDataContext6_ForReadOnly.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 4)].Name != "referencingForeignKeys") 
                            || (locationReferences[(offset + 4)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext5_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext7_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext6_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext7_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext7_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext7_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey foreignKey
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)(this.GetVariableValue((5 + this.locationsOffset))));
                }
            }

            internal System.Linq.Expressions.Expression __Expr13GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> expression = () => !DroppedConstraints.Contains(foreignKey.Id.Name);
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr13Get()
            {
                return !DroppedConstraints.Contains(foreignKey.Id.Name);
            }

            public bool ValueType___Expr13Get()
            {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }

            internal System.Linq.Expressions.Expression __Expr14GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expression = () => foreignKey.Parent.Id.Name;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr14Get()
            {
                return foreignKey.Parent.Id.Name;
            }

            public string ValueType___Expr14Get()
            {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }

            internal System.Linq.Expressions.Expression __Expr15GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> expression = () => new SQLAlterTable(foreignKey.Parent.Parent.Name, foreignKey.Parent.Name, new DropConstraint(foreignKey.Name));
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr15Get()
            {
                return new SQLAlterTable(foreignKey.Parent.Parent.Name, foreignKey.Parent.Name, new DropConstraint(foreignKey.Name));
            }

            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr15Get()
            {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }

            internal System.Linq.Expressions.Expression __Expr16GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.Database.ModificationTypes>> expression = () => ModificationTypes.Delete;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.Database.ModificationTypes __Expr16Get()
            {
                return ModificationTypes.Delete;
            }

            public Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr16Get()
            {
                this.GetValueTypeValues();
                return this.__Expr16Get();
            }

            internal System.Linq.Expressions.Expression __Expr17GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.ICollection<string>>> expression = () => DroppedConstraints;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.ICollection<string> __Expr17Get()
            {
                return DroppedConstraints;
            }

            public System.Collections.Generic.ICollection<string> ValueType___Expr17Get()
            {
                this.GetValueTypeValues();
                return this.__Expr17Get();
            }

            internal System.Linq.Expressions.Expression __Expr18GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expression = () => foreignKey.Id.Name;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr18Get()
            {
                return foreignKey.Id.Name;
            }

            public string ValueType___Expr18Get()
            {
                this.GetValueTypeValues();
                return this.__Expr18Get();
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 6)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 6);
                }
                SqlGenerationWorkflow_TypedDataContext7_ForReadOnly.expectedLocationsCount = 6;
                if (((locationReferences[(offset + 5)].Name != "foreignKey") 
                            || (locationReferences[(offset + 5)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext6_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext8 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext8(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext8.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext8(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext8.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext8(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey foreignKey
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)(this.GetVariableValue((3 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((3 + this.locationsOffset), value);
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 4)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 4);
                }
                SqlGenerationWorkflow_TypedDataContext8.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "foreignKey") 
                            || (locationReferences[(offset + 3)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext2.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext9 : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext8
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext9(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext9.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext9(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext9.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext9(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable dropForeignKeySql
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue((4 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((4 + this.locationsOffset), value);
                }
            }

            internal System.Linq.Expressions.Expression __Expr22GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> expression = () => dropForeignKeySql;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr22Get()
            {
                return dropForeignKeySql;
            }

            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr22Get()
            {
                this.GetValueTypeValues();
                return this.__Expr22Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr22Set(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value)
            {
                dropForeignKeySql = value;
            }

            public void ValueType___Expr22Set(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value)
            {
                this.GetValueTypeValues();
                this.__Expr22Set(value);
                this.SetValueTypeValues();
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 5)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 5);
                }
                SqlGenerationWorkflow_TypedDataContext9.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 4)].Name != "dropForeignKeySql") 
                            || (locationReferences[(offset + 4)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext8.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext24_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext23_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext24_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext24_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext24_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext24_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext24_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer foreignKey
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((12 + this.locationsOffset))));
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 13)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 13);
                }
                SqlGenerationWorkflow_TypedDataContext24_ForReadOnly.expectedLocationsCount = 13;
                if (((locationReferences[(offset + 12)].Name != "foreignKey") 
                            || (locationReferences[(offset + 12)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext25_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext24_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext25_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext25_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext25_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext25_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext25_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable dropFroeignKeySql
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue((13 + this.locationsOffset))));
                }
            }

            internal System.Linq.Expressions.Expression __Expr108GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> expression = () => !(global::System.Linq.Enumerable.Any<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>(temporarilyDroppedForeignKeys, ((global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey, bool>)((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey fk) => (fk.Id.Name == foreignKey.Id.Name)))));
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr108Get()
            {
                return !(global::System.Linq.Enumerable.Any<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>(temporarilyDroppedForeignKeys, ((global::System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey, bool>)((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey fk) => (fk.Id.Name == foreignKey.Id.Name)))));
            }

            public bool ValueType___Expr108Get()
            {
                this.GetValueTypeValues();
                return this.__Expr108Get();
            }

            internal System.Linq.Expressions.Expression __Expr109GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> expression = () => foreignKey.Parent;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr109Get()
            {
                return foreignKey.Parent;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr109Get()
            {
                this.GetValueTypeValues();
                return this.__Expr109Get();
            }

            internal System.Linq.Expressions.Expression __Expr110GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>> expression = () => (foreignKey as global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint);
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint __Expr110Get()
            {
                return (foreignKey as global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint);
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint ValueType___Expr110Get()
            {
                this.GetValueTypeValues();
                return this.__Expr110Get();
            }

            internal System.Linq.Expressions.Expression __Expr111GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>> expression = () => temporarilyDroppedForeignKeys;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> __Expr111Get()
            {
                return temporarilyDroppedForeignKeys;
            }

            public System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> ValueType___Expr111Get()
            {
                this.GetValueTypeValues();
                return this.__Expr111Get();
            }

            internal System.Linq.Expressions.Expression __Expr112GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>> expression = () => (((object)(foreignKey)) as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey);
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey __Expr112Get()
            {
                return (((object)(foreignKey)) as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey);
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey ValueType___Expr112Get()
            {
                this.GetValueTypeValues();
                return this.__Expr112Get();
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 14)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 14);
                }
                SqlGenerationWorkflow_TypedDataContext25_ForReadOnly.expectedLocationsCount = 14;
                if (((locationReferences[(offset + 13)].Name != "dropFroeignKeySql") 
                            || (locationReferences[(offset + 13)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext24_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class SqlGenerationWorkflow_TypedDataContext28_ForReadOnly : SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext23_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public SqlGenerationWorkflow_TypedDataContext28_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext28_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext28_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - SqlGenerationWorkflow_TypedDataContext28_ForReadOnly.expectedLocationsCount));
                }
            }

            public SqlGenerationWorkflow_TypedDataContext28_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer uniqueConstraint
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((12 + this.locationsOffset))));
                }
            }

            internal System.Linq.Expressions.Expression __Expr142GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> expression = () => uniqueConstraint.Parent;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr142Get()
            {
                return uniqueConstraint.Parent;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr142Get()
            {
                this.GetValueTypeValues();
                return this.__Expr142Get();
            }

            internal System.Linq.Expressions.Expression __Expr143GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>> expression = () => (uniqueConstraint as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint);
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint __Expr143Get()
            {
                return (uniqueConstraint as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint);
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint ValueType___Expr143Get()
            {
                this.GetValueTypeValues();
                return this.__Expr143Get();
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 13)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 13);
                }
                SqlGenerationWorkflow_TypedDataContext28_ForReadOnly.expectedLocationsCount = 13;
                if (((locationReferences[(offset + 12)].Name != "uniqueConstraint") 
                            || (locationReferences[(offset + 12)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext23_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        private partial class SqlGenerationWorkflow_TypedDataContext2_ForReadOnly
        {

            internal System.Linq.Expressions.Expression __Expr0GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<string>>> expression = () => new List<string>();
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.List<string> __Expr0Get()
            {
                return new List<string>();
            }

            public System.Collections.Generic.List<string> ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
        }

        private partial class SqlGenerationWorkflow_TypedDataContext9_ForReadOnly
        {

            internal System.Linq.Expressions.Expression __Expr20GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> expression = () => !DroppedConstraints.Contains(foreignKey.Id.Name);
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr20Get()
            {
                return !DroppedConstraints.Contains(foreignKey.Id.Name);
            }

            public bool ValueType___Expr20Get()
            {
                this.GetValueTypeValues();
                return this.__Expr20Get();
            }
        }

        private partial class SqlGenerationWorkflow_TypedDataContext2
        {

            internal System.Linq.Expressions.Expression __Expr62GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>> expression = () => temporarilyDroppedForeignKeys;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> __Expr62Get()
            {
                return temporarilyDroppedForeignKeys;
            }

            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> ValueType___Expr62Get()
            {
                this.GetValueTypeValues();
                return this.__Expr62Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr62Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> value)
            {
                temporarilyDroppedForeignKeys = value;
            }

            public void ValueType___Expr62Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> value)
            {
                this.GetValueTypeValues();
                this.__Expr62Set(value);
                this.SetValueTypeValues();
            }
        }

        private partial class SqlGenerationWorkflow_TypedDataContext19_ForReadOnly
        {

            internal System.Linq.Expressions.Expression __Expr86GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>> expression = () => new List<ForeignKey>();
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> __Expr86Get()
            {
                return new List<ForeignKey>();
            }

            public System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> ValueType___Expr86Get()
            {
                this.GetValueTypeValues();
                return this.__Expr86Get();
            }

            internal System.Linq.Expressions.Expression __Expr87GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>> expression = () => deltaTable.ForiengKeys;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> __Expr87Get()
            {
                return deltaTable.ForiengKeys;
            }

            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> ValueType___Expr87Get()
            {
                this.GetValueTypeValues();
                return this.__Expr87Get();
            }

            internal System.Linq.Expressions.Expression __Expr88GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> expression = () => deltaTable;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr88Get()
            {
                return deltaTable;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr88Get()
            {
                this.GetValueTypeValues();
                return this.__Expr88Get();
            }

            internal System.Linq.Expressions.Expression __Expr89GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>>> expression = () => foreignKeysToRename;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> __Expr89Get()
            {
                return foreignKeysToRename;
            }

            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> ValueType___Expr89Get()
            {
                this.GetValueTypeValues();
                return this.__Expr89Get();
            }

            internal System.Linq.Expressions.Expression __Expr90GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>>> expression = () => deltaTable.PrimaryKeys;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> __Expr90Get()
            {
                return deltaTable.PrimaryKeys;
            }

            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> ValueType___Expr90Get()
            {
                this.GetValueTypeValues();
                return this.__Expr90Get();
            }

            internal System.Linq.Expressions.Expression __Expr94GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>>> expression = () => deltaTable.UniqueConstraints;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> __Expr94Get()
            {
                return deltaTable.UniqueConstraints;
            }

            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> ValueType___Expr94Get()
            {
                this.GetValueTypeValues();
                return this.__Expr94Get();
            }

            internal System.Linq.Expressions.Expression __Expr95GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>>> expression = () => deltaTable.CheckConstraints;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> __Expr95Get()
            {
                return deltaTable.CheckConstraints;
            }

            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> ValueType___Expr95Get()
            {
                this.GetValueTypeValues();
                return this.__Expr95Get();
            }
        }

        private partial class SqlGenerationWorkflow_TypedDataContext22_ForReadOnly
        {

            internal System.Linq.Expressions.Expression __Expr96GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.Database.ModificationTypes>> expression = () => ModificationTypes.Delete;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.Database.ModificationTypes __Expr96Get()
            {
                return ModificationTypes.Delete;
            }

            public Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr96Get()
            {
                this.GetValueTypeValues();
                return this.__Expr96Get();
            }

            internal System.Linq.Expressions.Expression __Expr241GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expression = () => deltaTable.Id.Name;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr241Get()
            {
                return deltaTable.Id.Name;
            }

            public string ValueType___Expr241Get()
            {
                this.GetValueTypeValues();
                return this.__Expr241Get();
            }

            internal System.Linq.Expressions.Expression __Expr242GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> expression = () => new SQLAlterTable(deltaTable.Parent.Name, deltaTable.Name, new AddColumn(new Welririx.DataDistribution.Column(changedColumn.Name, changedColumn.Type, changedColumn.Length, changedColumn.DefaultValue, changedColumn.IsNullable, changedColumn.Scale, changedColumn.Precision)));
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr242Get()
            {
                return new SQLAlterTable(deltaTable.Parent.Name, deltaTable.Name, new AddColumn(new Welririx.DataDistribution.Column(changedColumn.Name, changedColumn.Type, changedColumn.Length, changedColumn.DefaultValue, changedColumn.IsNullable, changedColumn.Scale, changedColumn.Precision)));
            }

            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr242Get()
            {
                this.GetValueTypeValues();
                return this.__Expr242Get();
            }

            internal System.Linq.Expressions.Expression __Expr243GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.Database.ModificationTypes>> expression = () => ModificationTypes.Add;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.Database.ModificationTypes __Expr243Get()
            {
                return ModificationTypes.Add;
            }

            public Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr243Get()
            {
                this.GetValueTypeValues();
                return this.__Expr243Get();
            }

            internal System.Linq.Expressions.Expression __Expr301GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> expression = () => new SQLAlterTable(deltaTable.Parent.Name, deltaTable.Name, new DropColumn(new Welririx.DataDistribution.Column(changedColumn.Name, changedColumn.Type, changedColumn.Length, changedColumn.DefaultValue, changedColumn.IsNullable, changedColumn.Scale, changedColumn.Precision)));
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr301Get()
            {
                return new SQLAlterTable(deltaTable.Parent.Name, deltaTable.Name, new DropColumn(new Welririx.DataDistribution.Column(changedColumn.Name, changedColumn.Type, changedColumn.Length, changedColumn.DefaultValue, changedColumn.IsNullable, changedColumn.Scale, changedColumn.Precision)));
            }

            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr301Get()
            {
                this.GetValueTypeValues();
                return this.__Expr301Get();
            }
        }

        private partial class SqlGenerationWorkflow_TypedDataContext30_ForReadOnly
        {

            internal System.Linq.Expressions.Expression __Expr97GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.Database.ModificationTypes>> expression = () => ModificationTypes.Delete;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.Database.ModificationTypes __Expr97Get()
            {
                return ModificationTypes.Delete;
            }

            public Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr97Get()
            {
                this.GetValueTypeValues();
                return this.__Expr97Get();
            }

            internal System.Linq.Expressions.Expression __Expr152GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>> expression = () => new System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>(System.Linq.Enumerable.Select(index.LocalColumns, (System.Collections.Generic.KeyValuePair<int, LocalColumnReference> lcr) => lcr.Value.Column));
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> __Expr152Get()
            {
                return new System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>(System.Linq.Enumerable.Select(index.LocalColumns, (System.Collections.Generic.KeyValuePair<int, LocalColumnReference> lcr) => lcr.Value.Column));
            }

            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> ValueType___Expr152Get()
            {
                this.GetValueTypeValues();
                return this.__Expr152Get();
            }

            internal System.Linq.Expressions.Expression __Expr154GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>> expression = () => indexColumns;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> __Expr154Get()
            {
                return indexColumns;
            }

            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> ValueType___Expr154Get()
            {
                this.GetValueTypeValues();
                return this.__Expr154Get();
            }

            internal System.Linq.Expressions.Expression __Expr180GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expression = () => index.Parent.Id.Name;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr180Get()
            {
                return index.Parent.Id.Name;
            }

            public string ValueType___Expr180Get()
            {
                this.GetValueTypeValues();
                return this.__Expr180Get();
            }

            internal System.Linq.Expressions.Expression __Expr181GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> expression = () => new SQLDropIndex(index.Name, index.Parent.Parent.Name, index.Parent.Name);
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr181Get()
            {
                return new SQLDropIndex(index.Name, index.Parent.Parent.Name, index.Parent.Name);
            }

            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr181Get()
            {
                this.GetValueTypeValues();
                return this.__Expr181Get();
            }
        }

        private partial class SqlGenerationWorkflow_TypedDataContext18_ForReadOnly
        {

            internal System.Linq.Expressions.Expression __Expr101GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>> expression = () => deltaTable.Columns.Values.Where(c => c.Change == DeltaChange.Add || c.Change == DeltaChange.Delete || c.Change == DeltaChange.Change);
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> __Expr101Get()
            {
                return deltaTable.Columns.Values.Where(c => c.Change == DeltaChange.Add || c.Change == DeltaChange.Delete || c.Change == DeltaChange.Change);
            }

            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> ValueType___Expr101Get()
            {
                this.GetValueTypeValues();
                return this.__Expr101Get();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 7)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 7);
                }
                SqlGenerationWorkflow_TypedDataContext18_ForReadOnly.expectedLocationsCount = 7;
                if (((locationReferences[(offset + 4)].Name != "originalTable") 
                            || (locationReferences[(offset + 4)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 5)].Name != "updatedTable") 
                            || (locationReferences[(offset + 5)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 6)].Name != "droppedPrimaryKey") 
                            || (locationReferences[(offset + 6)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey))))
                {
                    return false;
                }
                return SqlGenerationWorkflow.SqlGenerationWorkflow_TypedDataContext17_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        private partial class SqlGenerationWorkflow_TypedDataContext30
        {

            internal System.Linq.Expressions.Expression __Expr153GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>> expression = () => indexColumns;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> __Expr153Get()
            {
                return indexColumns;
            }

            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> ValueType___Expr153Get()
            {
                this.GetValueTypeValues();
                return this.__Expr153Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr153Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> value)
            {
                indexColumns = value;
            }

            public void ValueType___Expr153Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> value)
            {
                this.GetValueTypeValues();
                this.__Expr153Set(value);
                this.SetValueTypeValues();
            }
        }

        private partial class SqlGenerationWorkflow_TypedDataContext32
        {

            internal System.Linq.Expressions.Expression __Expr157GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> expression = () => affectedIndexItems;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr157Get()
            {
                return affectedIndexItems;
            }

            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr157Get()
            {
                this.GetValueTypeValues();
                return this.__Expr157Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr157Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                affectedIndexItems = value;
            }

            public void ValueType___Expr157Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.GetValueTypeValues();
                this.__Expr157Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr169GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> expression = () => affectedIndexItems;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr169Get()
            {
                return affectedIndexItems;
            }

            public System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr169Get()
            {
                this.GetValueTypeValues();
                return this.__Expr169Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr169Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                affectedIndexItems = value;
            }

            public void ValueType___Expr169Set(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.GetValueTypeValues();
                this.__Expr169Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr179GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>> expression = () => droppedPrimaryKey;
                return base.RewriteExpressionTree(expression);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey __Expr179Get()
            {
                return droppedPrimaryKey;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey ValueType___Expr179Get()
            {
                this.GetValueTypeValues();
                return this.__Expr179Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr179Set(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey value)
            {
                droppedPrimaryKey = value;
            }

            public void ValueType___Expr179Set(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey value)
            {
                this.GetValueTypeValues();
                this.__Expr179Set(value);
                this.SetValueTypeValues();
            }
        }
    }
}
