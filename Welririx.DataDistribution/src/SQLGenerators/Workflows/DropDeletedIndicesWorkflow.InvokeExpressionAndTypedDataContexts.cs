namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System.ComponentModel;
    using System.Linq;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

    // The parts of the XAML build task's output for DropDeletedIndicesWorkflow that the other pieces lack:
    // InvokeExpression with an activity context and typed data contexts 5 (rest), 6, 7, 10 (rest) and 11.
    public partial class DropDeletedIndicesWorkflow
    {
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
                this.dataContextActivities = DropDeletedIndicesWorkflow_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new DropDeletedIndicesWorkflow_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext1_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext1_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new DropDeletedIndicesWorkflow_TypedDataContext3(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext3 dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext3)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr2Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr2Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 3))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext5.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[4] == null))
                {
                    __implmentationCompiledDataContextCache[4] = new DropDeletedIndicesWorkflow_TypedDataContext5(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext5 dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext5)(__implmentationCompiledDataContextCache[4]));
                return dc__implementation.GetLocation<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr8Get), new System.Action<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr8Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 9))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[5] == null))
                {
                    __implmentationCompiledDataContextCache[5] = new DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly)(__implmentationCompiledDataContextCache[5]));
                return dc__implementation.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[5] == null))
                {
                    __implmentationCompiledDataContextCache[5] = new DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly)(__implmentationCompiledDataContextCache[5]));
                return dc__implementation.ValueType___Expr11Get();
            }
            if ((expressionId == 12))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[5] == null))
                {
                    __implmentationCompiledDataContextCache[5] = new DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly)(__implmentationCompiledDataContextCache[5]));
                return dc__implementation.ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[5] == null))
                {
                    __implmentationCompiledDataContextCache[5] = new DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly)(__implmentationCompiledDataContextCache[5]));
                return dc__implementation.ValueType___Expr13Get();
            }
            if ((expressionId == 14))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[5] == null))
                {
                    __implmentationCompiledDataContextCache[5] = new DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly)(__implmentationCompiledDataContextCache[5]));
                return dc__implementation.ValueType___Expr14Get();
            }
            if ((expressionId == 15))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr15Get();
            }
            if ((expressionId == 16))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr16Get();
            }
            if ((expressionId == 17))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr17Get();
            }
            if ((expressionId == 18))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr18Get();
            }
            if ((expressionId == 19))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[6] == null))
                {
                    __implmentationCompiledDataContextCache[6] = new DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly)(__implmentationCompiledDataContextCache[6]));
                return dc__implementation.ValueType___Expr19Get();
            }
            if ((expressionId == 20))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[7] == null))
                {
                    __implmentationCompiledDataContextCache[7] = new DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly)(__implmentationCompiledDataContextCache[7]));
                return dc__implementation.ValueType___Expr20Get();
            }
            if ((expressionId == 21))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[7] == null))
                {
                    __implmentationCompiledDataContextCache[7] = new DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly)(__implmentationCompiledDataContextCache[7]));
                return dc__implementation.ValueType___Expr21Get();
            }
            if ((expressionId == 22))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[7] == null))
                {
                    __implmentationCompiledDataContextCache[7] = new DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly)(__implmentationCompiledDataContextCache[7]));
                return dc__implementation.ValueType___Expr22Get();
            }
            if ((expressionId == 23))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[7] == null))
                {
                    __implmentationCompiledDataContextCache[7] = new DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly)(__implmentationCompiledDataContextCache[7]));
                return dc__implementation.ValueType___Expr23Get();
            }
            if ((expressionId == 24))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[7] == null))
                {
                    __implmentationCompiledDataContextCache[7] = new DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext8_ForReadOnly)(__implmentationCompiledDataContextCache[7]));
                return dc__implementation.ValueType___Expr24Get();
            }
            if ((expressionId == 25))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr25Get();
            }
            if ((expressionId == 26))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[8] == null))
                {
                    __implmentationCompiledDataContextCache[8] = new DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly)(__implmentationCompiledDataContextCache[8]));
                return dc__implementation.ValueType___Expr26Get();
            }
            if ((expressionId == 27))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[8] == null))
                {
                    __implmentationCompiledDataContextCache[8] = new DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext9_ForReadOnly)(__implmentationCompiledDataContextCache[8]));
                return dc__implementation.ValueType___Expr27Get();
            }
            if ((expressionId == 28))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr28Get();
            }
            if ((expressionId == 29))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new DropDeletedIndicesWorkflow_TypedDataContext3(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext3 dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext3)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLDropIndex>(new System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLDropIndex>(dc__implementation.ValueType___Expr29Get), new System.Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLDropIndex>(dc__implementation.ValueType___Expr29Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 30))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr30Get();
            }
            if ((expressionId == 31))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr31Get();
            }
            if ((expressionId == 32))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr32Get();
            }
            if ((expressionId == 33))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr33Get();
            }
            if ((expressionId == 34))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[9] == null))
                {
                    __implmentationCompiledDataContextCache[9] = new DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly)(__implmentationCompiledDataContextCache[9]));
                return dc__implementation.ValueType___Expr34Get();
            }
            if ((expressionId == 35))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext10.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[10] == null))
                {
                    __implmentationCompiledDataContextCache[10] = new DropDeletedIndicesWorkflow_TypedDataContext10(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext10 dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext10)(__implmentationCompiledDataContextCache[10]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.ColumnCollection>(new System.Func<Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr35Get), new System.Action<Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr35Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 36))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[9] == null))
                {
                    __implmentationCompiledDataContextCache[9] = new DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly)(__implmentationCompiledDataContextCache[9]));
                return dc__implementation.ValueType___Expr36Get();
            }
            if ((expressionId == 37))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[9] == null))
                {
                    __implmentationCompiledDataContextCache[9] = new DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly)(__implmentationCompiledDataContextCache[9]));
                return dc__implementation.ValueType___Expr37Get();
            }
            if ((expressionId == 38))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[9] == null))
                {
                    __implmentationCompiledDataContextCache[9] = new DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly)(__implmentationCompiledDataContextCache[9]));
                return dc__implementation.ValueType___Expr38Get();
            }
            if ((expressionId == 39))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr39Get();
            }
            if ((expressionId == 40))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext11.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[12] == null))
                {
                    __implmentationCompiledDataContextCache[12] = new DropDeletedIndicesWorkflow_TypedDataContext11(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext11 dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext11)(__implmentationCompiledDataContextCache[12]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr40Get), new System.Action<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>(dc__implementation.ValueType___Expr40Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 41))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr41Get();
            }
            if ((expressionId == 42))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr42Get();
            }
            if ((expressionId == 43))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext11.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[12] == null))
                {
                    __implmentationCompiledDataContextCache[12] = new DropDeletedIndicesWorkflow_TypedDataContext11(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext11 dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext11)(__implmentationCompiledDataContextCache[12]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.ColumnCollection>(new System.Func<Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr43Get), new System.Action<Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr43Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 44))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr44Get();
            }
            if ((expressionId == 45))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 13);
                if ((__implmentationCompiledDataContextCache[11] == null))
                {
                    __implmentationCompiledDataContextCache[11] = new DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly dc__implementation = ((DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly)(__implmentationCompiledDataContextCache[11]));
                return dc__implementation.ValueType___Expr45Get();
            }
            return null;
        }

        private partial class DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly
        {
            internal System.Linq.Expressions.Expression __Expr9GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>> exprTree = () => affectedForiegnKeys.Cast<ForeignKey>();
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> __Expr9Get()
            {
                return affectedForiegnKeys.Cast<ForeignKey>();
            }

            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> ValueType___Expr9Get()
            {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }

            internal System.Linq.Expressions.Expression __Expr15GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => droppedConstraints.Contains(originalTable.Primarykey.Id.Name);
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr15Get()
            {
                return droppedConstraints.Contains(originalTable.Primarykey.Id.Name);
            }

            public bool ValueType___Expr15Get()
            {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }

            internal System.Linq.Expressions.Expression __Expr16GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => !affectedConstraints.Contains(originalTable.Primarykey);
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr16Get()
            {
                return !affectedConstraints.Contains(originalTable.Primarykey);
            }

            public bool ValueType___Expr16Get()
            {
                this.GetValueTypeValues();
                return this.__Expr16Get();
            }

            internal System.Linq.Expressions.Expression __Expr17GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = () => affectedConstraints;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr17Get()
            {
                return affectedConstraints;
            }

            public System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr17Get()
            {
                this.GetValueTypeValues();
                return this.__Expr17Get();
            }

            internal System.Linq.Expressions.Expression __Expr18GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> exprTree = () => originalTable.Primarykey;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer __Expr18Get()
            {
                return originalTable.Primarykey;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer ValueType___Expr18Get()
            {
                this.GetValueTypeValues();
                return this.__Expr18Get();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 11)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 11);
                }
                DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.expectedLocationsCount = 11;
                if (((locationReferences[(offset + 10)].Name != "affectedForiegnKeys") 
                            || (locationReferences[(offset + 10)].Type != typeof(System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                return DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedIndicesWorkflow_TypedDataContext6 : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext5
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public DropDeletedIndicesWorkflow_TypedDataContext6(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext6.expectedLocationsCount));
                }
            }

            public DropDeletedIndicesWorkflow_TypedDataContext6(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext6.expectedLocationsCount));
                }
            }

            public DropDeletedIndicesWorkflow_TypedDataContext6(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey foreignKey
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)(this.GetVariableValue((11 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((11 + this.locationsOffset), value);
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
                            && (locationReferences.Count < 12)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 12);
                }
                DropDeletedIndicesWorkflow_TypedDataContext6.expectedLocationsCount = 12;
                if (((locationReferences[(offset + 11)].Name != "foreignKey") 
                            || (locationReferences[(offset + 11)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey))))
                {
                    return false;
                }
                return DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext5.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey foreignKey
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)(this.GetVariableValue((11 + this.locationsOffset))));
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

            internal System.Linq.Expressions.Expression __Expr10GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => !temporarilyDroppedForeignKeys.Any( fk => fk.Id.Name == foreignKey.Id.Name );
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr10Get()
            {
                return !temporarilyDroppedForeignKeys.Any( fk => fk.Id.Name == foreignKey.Id.Name );
            }

            public bool ValueType___Expr10Get()
            {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }

            internal System.Linq.Expressions.Expression __Expr11GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> exprTree = () => foreignKey.Parent;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr11Get()
            {
                return foreignKey.Parent;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr11Get()
            {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }

            internal System.Linq.Expressions.Expression __Expr12GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>> exprTree = () => foreignKey;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint __Expr12Get()
            {
                return foreignKey;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint ValueType___Expr12Get()
            {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }

            internal System.Linq.Expressions.Expression __Expr13GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>> exprTree = () => temporarilyDroppedForeignKeys;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> __Expr13Get()
            {
                return temporarilyDroppedForeignKeys;
            }

            public System.Collections.Generic.ICollection<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> ValueType___Expr13Get()
            {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }

            internal System.Linq.Expressions.Expression __Expr14GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>> exprTree = () => foreignKey;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey __Expr14Get()
            {
                return foreignKey;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey ValueType___Expr14Get()
            {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 12)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 12);
                }
                DropDeletedIndicesWorkflow_TypedDataContext6_ForReadOnly.expectedLocationsCount = 12;
                if (((locationReferences[(offset + 11)].Name != "foreignKey") 
                            || (locationReferences[(offset + 11)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey))))
                {
                    return false;
                }
                return DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext5_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedIndicesWorkflow_TypedDataContext7 : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext4
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public DropDeletedIndicesWorkflow_TypedDataContext7(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext7.expectedLocationsCount));
                }
            }

            public DropDeletedIndicesWorkflow_TypedDataContext7(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext7.expectedLocationsCount));
                }
            }

            public DropDeletedIndicesWorkflow_TypedDataContext7(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint uniqueConstraint
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)(this.GetVariableValue((10 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((10 + this.locationsOffset), value);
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
                            && (locationReferences.Count < 11)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 11);
                }
                DropDeletedIndicesWorkflow_TypedDataContext7.expectedLocationsCount = 11;
                if (((locationReferences[(offset + 10)].Name != "uniqueConstraint") 
                            || (locationReferences[(offset + 10)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint))))
                {
                    return false;
                }
                return DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext4.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private partial class DropDeletedIndicesWorkflow_TypedDataContext7_ForReadOnly : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext4_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public DropDeletedIndicesWorkflow_TypedDataContext7_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext7_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedIndicesWorkflow_TypedDataContext7_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext7_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedIndicesWorkflow_TypedDataContext7_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint uniqueConstraint
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)(this.GetVariableValue((10 + this.locationsOffset))));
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

        private partial class DropDeletedIndicesWorkflow_TypedDataContext10
        {
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 10)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 10);
                }
                DropDeletedIndicesWorkflow_TypedDataContext10.expectedLocationsCount = 10;
                if (((locationReferences[(offset + 9)].Name != "uniqueConstraint") 
                            || (locationReferences[(offset + 9)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint))))
                {
                    return false;
                }
                return DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext3.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint uniqueConstraint
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint)(this.GetVariableValue((9 + this.locationsOffset))));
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

            internal System.Linq.Expressions.Expression __Expr34GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> exprTree = () => uniqueConstraint.Parent;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr34Get()
            {
                return uniqueConstraint.Parent;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr34Get()
            {
                this.GetValueTypeValues();
                return this.__Expr34Get();
            }

            internal System.Linq.Expressions.Expression __Expr36GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.ColumnCollection>> exprTree = () => columnsSql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.ColumnCollection __Expr36Get()
            {
                return columnsSql;
            }

            public Welririx.DataDistribution.ColumnCollection ValueType___Expr36Get()
            {
                this.GetValueTypeValues();
                return this.__Expr36Get();
            }

            internal System.Linq.Expressions.Expression __Expr37GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> exprTree = () => uniqueConstraint.Parent;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr37Get()
            {
                return uniqueConstraint.Parent;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr37Get()
            {
                this.GetValueTypeValues();
                return this.__Expr37Get();
            }

            internal System.Linq.Expressions.Expression __Expr38GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint>> exprTree = () => uniqueConstraint;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint __Expr38Get()
            {
                return uniqueConstraint;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint ValueType___Expr38Get()
            {
                this.GetValueTypeValues();
                return this.__Expr38Get();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 10)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 10);
                }
                DropDeletedIndicesWorkflow_TypedDataContext10_ForReadOnly.expectedLocationsCount = 10;
                if (((locationReferences[(offset + 9)].Name != "uniqueConstraint") 
                            || (locationReferences[(offset + 9)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.UniqueConstraint))))
                {
                    return false;
                }
                return DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedIndicesWorkflow_TypedDataContext11 : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext3
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public DropDeletedIndicesWorkflow_TypedDataContext11(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext11.expectedLocationsCount));
                }
            }

            public DropDeletedIndicesWorkflow_TypedDataContext11(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext11.expectedLocationsCount));
                }
            }

            public DropDeletedIndicesWorkflow_TypedDataContext11(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey primaryKey
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey)(this.GetVariableValue((9 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((9 + this.locationsOffset), value);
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

            internal System.Linq.Expressions.Expression __Expr40GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>> exprTree = () => primaryKey;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey __Expr40Get()
            {
                return primaryKey;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey ValueType___Expr40Get()
            {
                this.GetValueTypeValues();
                return this.__Expr40Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr40Set(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey value)
            {
                primaryKey = value;
            }

            public void ValueType___Expr40Set(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey value)
            {
                this.GetValueTypeValues();
                this.__Expr40Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr43GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.ColumnCollection>> exprTree = () => columnsSql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.ColumnCollection __Expr43Get()
            {
                return columnsSql;
            }

            public Welririx.DataDistribution.ColumnCollection ValueType___Expr43Get()
            {
                this.GetValueTypeValues();
                return this.__Expr43Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr43Set(Welririx.DataDistribution.ColumnCollection value)
            {
                columnsSql = value;
            }

            public void ValueType___Expr43Set(Welririx.DataDistribution.ColumnCollection value)
            {
                this.GetValueTypeValues();
                this.__Expr43Set(value);
                this.SetValueTypeValues();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 10)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 10);
                }
                DropDeletedIndicesWorkflow_TypedDataContext11.expectedLocationsCount = 10;
                if (((locationReferences[(offset + 9)].Name != "primaryKey") 
                            || (locationReferences[(offset + 9)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey))))
                {
                    return false;
                }
                return DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext3.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly : DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly
        {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey primaryKey
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey)(this.GetVariableValue((9 + this.locationsOffset))));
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

            internal System.Linq.Expressions.Expression __Expr39GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey>> exprTree = () => affectedConstraints.SingleOrDefault( c => c is PrimaryKey ) as PrimaryKey;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey __Expr39Get()
            {
                return affectedConstraints.SingleOrDefault( c => c is PrimaryKey ) as PrimaryKey;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey ValueType___Expr39Get()
            {
                this.GetValueTypeValues();
                return this.__Expr39Get();
            }

            internal System.Linq.Expressions.Expression __Expr41GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => primaryKey != null;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr41Get()
            {
                return primaryKey != null;
            }

            public bool ValueType___Expr41Get()
            {
                this.GetValueTypeValues();
                return this.__Expr41Get();
            }

            internal System.Linq.Expressions.Expression __Expr42GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> exprTree = () => originalTable;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr42Get()
            {
                return originalTable;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr42Get()
            {
                this.GetValueTypeValues();
                return this.__Expr42Get();
            }

            internal System.Linq.Expressions.Expression __Expr44GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.ColumnCollection>> exprTree = () => columnsSql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.ColumnCollection __Expr44Get()
            {
                return columnsSql;
            }

            public Welririx.DataDistribution.ColumnCollection ValueType___Expr44Get()
            {
                this.GetValueTypeValues();
                return this.__Expr44Get();
            }

            internal System.Linq.Expressions.Expression __Expr45GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> exprTree = () => primaryKey.Parent;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr45Get()
            {
                return primaryKey.Parent;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr45Get()
            {
                this.GetValueTypeValues();
                return this.__Expr45Get();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 10)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 10);
                }
                DropDeletedIndicesWorkflow_TypedDataContext11_ForReadOnly.expectedLocationsCount = 10;
                if (((locationReferences[(offset + 9)].Name != "primaryKey") 
                            || (locationReferences[(offset + 9)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey))))
                {
                    return false;
                }
                return DropDeletedIndicesWorkflow.DropDeletedIndicesWorkflow_TypedDataContext3_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
