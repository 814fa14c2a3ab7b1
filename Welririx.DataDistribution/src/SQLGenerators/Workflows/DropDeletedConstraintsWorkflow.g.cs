namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Activities;
    using Welririx.DataDistribution.Database;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds;
    using Welririx.DataDistribution.SQLGenerators;
    using Welririx.DataDistribution.SQLGenerators.Schemas;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

    // The XAML build task's output for DropDeletedConstraintsWorkflow: loading of the embedded DropDeletedConstraintsWorkflow.g.xaml, its arguments and the compiled
    // expressions of its C# text, one typed data context per variable scope.
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public partial class DropDeletedConstraintsWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {

        private bool _contentLoaded;

        private System.Activities.InArgument<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>> _constraints;

        private System.Activities.InArgument<global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation> _Schema;

        private System.Activities.InArgument<global::System.Collections.Generic.List<string>> _droppedConstraints;

        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        private bool forImplementation = true;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public DropDeletedConstraintsWorkflow()
        {
            this.InitializeComponent();
        }

        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>> constraints
        {
            get
            {
                return this._constraints;
            }
            set
            {
                this._constraints = value;
            }
        }

        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation> Schema
        {
            get
            {
                return this._Schema;
            }
            set
            {
                this._Schema = value;
            }
        }

        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<global::System.Collections.Generic.List<string>> droppedConstraints
        {
            get
            {
                return this._droppedConstraints;
            }
            set
            {
                this._droppedConstraints = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public void InitializeComponent()
        {
            if ((this._contentLoaded == true))
            {
                return;
            }
            this._contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if (isInitialized)
            {
                return;
            }
            string resourceName = this.FindResource();
            System.IO.Stream stream = typeof(DropDeletedConstraintsWorkflow).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader xmlReader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter xamlWriter = null;
            try
            {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(xmlReader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(DropDeletedConstraintsWorkflow));
                xamlWriter = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(xamlReader, xamlWriter);
            }
            finally
            {
                if ((xmlReader != null))
                {
                    ((System.IDisposable)(xmlReader)).Dispose();
                }
                if ((xamlReader != null))
                {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((xamlWriter != null))
                {
                    ((System.IDisposable)(xamlWriter)).Dispose();
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        private string FindResource()
        {
            string[] assemblyResourceNames = typeof(DropDeletedConstraintsWorkflow).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < assemblyResourceNames.Length); i = (i + 1))
            {
                string resource = assemblyResourceNames[i];
                if ((resource.Contains(".DropDeletedConstraintsWorkflow.g.xaml") || resource.Equals("DropDeletedConstraintsWorkflow.g.xaml")))
                {
                    return resource;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            this.InitializeComponent();
        }

        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if (isInitialized)
            {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(DropDeletedConstraintsWorkflow), this);
            isInitialized = true;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public string GetLanguage()
        {
            return "C#";
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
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
                this.dataContextActivities = DropDeletedConstraintsWorkflow_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new DropDeletedConstraintsWorkflow_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext1_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext1_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new DropDeletedConstraintsWorkflow_TypedDataContext3(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext3 dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext3)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.GetLocation<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr2Get), new System.Action<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr2Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 3))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext5.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new DropDeletedConstraintsWorkflow_TypedDataContext5(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext5 dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext5)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.GetLocation<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr6Get), new System.Action<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr6Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 7))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[4] == null))
                {
                    __implmentationCompiledDataContextCache[4] = new DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly)(__implmentationCompiledDataContextCache[4]));
                return dc__implementation.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[4] == null))
                {
                    __implmentationCompiledDataContextCache[4] = new DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly)(__implmentationCompiledDataContextCache[4]));
                return dc__implementation.ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[4] == null))
                {
                    __implmentationCompiledDataContextCache[4] = new DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly)(__implmentationCompiledDataContextCache[4]));
                return dc__implementation.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[5] == null))
                {
                    __implmentationCompiledDataContextCache[5] = new DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly)(__implmentationCompiledDataContextCache[5]));
                return dc__implementation.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[5] == null))
                {
                    __implmentationCompiledDataContextCache[5] = new DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly)(__implmentationCompiledDataContextCache[5]));
                return dc__implementation.ValueType___Expr11Get();
            }
            if ((expressionId == 12))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[5] == null))
                {
                    __implmentationCompiledDataContextCache[5] = new DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly)(__implmentationCompiledDataContextCache[5]));
                return dc__implementation.ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new DropDeletedConstraintsWorkflow_TypedDataContext3(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext3 dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext3)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr13Get), new System.Action<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr13Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 14))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr14Get();
            }
            if ((expressionId == 15))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr15Get();
            }
            if ((expressionId == 16))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr16Get();
            }
            if ((expressionId == 17))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr17Get();
            }
            if ((expressionId == 18))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr18Get();
            }
            if ((expressionId == 19))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr19Get();
            }
            if ((expressionId == 20))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext7_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[6] == null))
                {
                    __implmentationCompiledDataContextCache[6] = new DropDeletedConstraintsWorkflow_TypedDataContext7_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext7_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext7_ForReadOnly)(__implmentationCompiledDataContextCache[6]));
                return dc__implementation.ValueType___Expr20Get();
            }
            if ((expressionId == 21))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext8.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[7] == null))
                {
                    __implmentationCompiledDataContextCache[7] = new DropDeletedConstraintsWorkflow_TypedDataContext8(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext8 dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext8)(__implmentationCompiledDataContextCache[7]));
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.ColumnCollection>(new System.Func<global::Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr21Get), new System.Action<global::Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr21Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 22))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[8] == null))
                {
                    __implmentationCompiledDataContextCache[8] = new DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly)(__implmentationCompiledDataContextCache[8]));
                return dc__implementation.ValueType___Expr22Get();
            }
            if ((expressionId == 23))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[8] == null))
                {
                    __implmentationCompiledDataContextCache[8] = new DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly)(__implmentationCompiledDataContextCache[8]));
                return dc__implementation.ValueType___Expr23Get();
            }
            if ((expressionId == 24))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 9);
                if ((__implmentationCompiledDataContextCache[8] == null))
                {
                    __implmentationCompiledDataContextCache[8] = new DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly(locations, activityContext, true);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly dc__implementation = ((DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly)(__implmentationCompiledDataContextCache[8]));
                return dc__implementation.ValueType___Expr24Get();
            }
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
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
                DropDeletedConstraintsWorkflow_TypedDataContext1_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext1_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext3 dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext3(locations, true);
                return dc__implementation.GetLocation<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr2Get), new System.Action<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr2Set));
            }
            if ((expressionId == 3))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext5 dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext5(locations, true);
                return dc__implementation.GetLocation<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr6Get), new System.Action<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr6Set));
            }
            if ((expressionId == 7))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr11Get();
            }
            if ((expressionId == 12))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext3 dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext3(locations, true);
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr13Get), new System.Action<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr13Set));
            }
            if ((expressionId == 14))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr14Get();
            }
            if ((expressionId == 15))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr15Get();
            }
            if ((expressionId == 16))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr16Get();
            }
            if ((expressionId == 17))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr17Get();
            }
            if ((expressionId == 18))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr18Get();
            }
            if ((expressionId == 19))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr19Get();
            }
            if ((expressionId == 20))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext7_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext7_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr20Get();
            }
            if ((expressionId == 21))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext8 dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext8(locations, true);
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.ColumnCollection>(new System.Func<global::Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr21Get), new System.Action<global::Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr21Set));
            }
            if ((expressionId == 22))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr22Get();
            }
            if ((expressionId == 23))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr23Get();
            }
            if ((expressionId == 24))
            {
                DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly dc__implementation = new DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr24Get();
            }
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            if ((((expressionText == "constraints.Where(c => c.Change == Schemas.DeltaChange.Delete)") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext1_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 0;
                return true;
            }
            if ((((expressionText == "droppedConstraints.Contains( constraint.Id.Name )") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 1;
                return true;
            }
            if ((((expressionText == "affectedConstraints") 
                        && (isReference == true)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext3.Validate(locations, true, 0) == true)))
            {
                expressionId = 2;
                return true;
            }
            if ((((expressionText == "new List<Schemas.Entities.IColumnReferenceContainer>()") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 3;
                return true;
            }
            if ((((expressionText == "constraint is IColumnReferenceContainer") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 4;
                return true;
            }
            if ((((expressionText == "from cr in ( constraint as IColumnReferenceContainer ).LocalColumns.Values select cr.Column") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 5;
                return true;
            }
            if ((((expressionText == "affectedForiegnKeys") 
                        && (isReference == true)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext5.Validate(locations, true, 0) == true)))
            {
                expressionId = 6;
                return true;
            }
            if ((((expressionText == "column") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 7;
                return true;
            }
            if ((((expressionText == "Schema") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 8;
                return true;
            }
            if ((((expressionText == "affectedForiegnKeys") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 9;
                return true;
            }
            if ((((expressionText == "!droppedConstraints.Contains(foreignKey.Id.Name)") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 10;
                return true;
            }
            if ((((expressionText == "affectedConstraints") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 11;
                return true;
            }
            if ((((expressionText == "foreignKey") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 12;
                return true;
            }
            if ((((expressionText == "dropConstraintSql") 
                        && (isReference == true)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext3.Validate(locations, true, 0) == true)))
            {
                expressionId = 13;
                return true;
            }
            if ((((expressionText == "new SQLAlterTable(constraint.Parent.Parent.Name, constraint.Parent.Name, new DropConstraint(constraint.Name))") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 14;
                return true;
            }
            if ((((expressionText == "constraint.Parent.Id.Name") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 15;
                return true;
            }
            if ((((expressionText == "dropConstraintSql") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 16;
                return true;
            }
            if ((((expressionText == "ModificationTypes.Delete") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 17;
                return true;
            }
            if ((((expressionText == "droppedConstraints") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 18;
                return true;
            }
            if ((((expressionText == "constraint.Id.Name") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 19;
                return true;
            }
            if ((((expressionText == "affectedConstraints.Where( c => c is ForeignKey ).Cast<ForeignKey>()") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext7_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 20;
                return true;
            }
            if ((((expressionText == "foreignKeyColumns") 
                        && (isReference == true)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext8.Validate(locations, true, 0) == true)))
            {
                expressionId = 21;
                return true;
            }
            if ((((expressionText == "foreignKey.Parent") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 22;
                return true;
            }
            if ((((expressionText == "foreignKey.Parent") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 23;
                return true;
            }
            if ((((expressionText == "foreignKey") 
                        && (isReference == false)) 
                        && (DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 24;
                return true;
            }
            expressionId = -1;
            return false;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId)
        {
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
        {
            if ((expressionId == 0))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext1_ForReadOnly(locationReferences).__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext3(locationReferences).__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext5(locationReferences).__Expr6GetTree();
            }
            if ((expressionId == 7))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly(locationReferences).__Expr7GetTree();
            }
            if ((expressionId == 8))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly(locationReferences).__Expr8GetTree();
            }
            if ((expressionId == 9))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly(locationReferences).__Expr9GetTree();
            }
            if ((expressionId == 10))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly(locationReferences).__Expr10GetTree();
            }
            if ((expressionId == 11))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly(locationReferences).__Expr11GetTree();
            }
            if ((expressionId == 12))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly(locationReferences).__Expr12GetTree();
            }
            if ((expressionId == 13))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext3(locationReferences).__Expr13GetTree();
            }
            if ((expressionId == 14))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr14GetTree();
            }
            if ((expressionId == 15))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr15GetTree();
            }
            if ((expressionId == 16))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr16GetTree();
            }
            if ((expressionId == 17))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr17GetTree();
            }
            if ((expressionId == 18))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr18GetTree();
            }
            if ((expressionId == 19))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr19GetTree();
            }
            if ((expressionId == 20))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext7_ForReadOnly(locationReferences).__Expr20GetTree();
            }
            if ((expressionId == 21))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext8(locationReferences).__Expr21GetTree();
            }
            if ((expressionId == 22))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly(locationReferences).__Expr22GetTree();
            }
            if ((expressionId == 23))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly(locationReferences).__Expr23GetTree();
            }
            if ((expressionId == 24))
            {
                return new DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly(locationReferences).__Expr24GetTree();
            }
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedConstraintsWorkflow_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public DropDeletedConstraintsWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext0.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext0.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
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
                DropDeletedConstraintsWorkflow_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedConstraintsWorkflow_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public DropDeletedConstraintsWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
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
                DropDeletedConstraintsWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedConstraintsWorkflow_TypedDataContext1 : DropDeletedConstraintsWorkflow.DropDeletedConstraintsWorkflow_TypedDataContext0
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public DropDeletedConstraintsWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext1.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext1.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> constraints
            {
                get
                {
                    return ((global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>)(this.GetVariableValue(this.locationsOffset)));
                }
                set
                {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation Schema
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }

            protected global::System.Collections.Generic.List<string> droppedConstraints
            {
                get
                {
                    return ((global::System.Collections.Generic.List<string>)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }

            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                DropDeletedConstraintsWorkflow_TypedDataContext1.expectedLocationsCount = 3;
                if (((locationReferences[offset].Name != "constraints") 
                            || (locationReferences[offset].Type != typeof(global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Schema") 
                            || (locationReferences[(offset + 1)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "droppedConstraints") 
                            || (locationReferences[(offset + 2)].Type != typeof(global::System.Collections.Generic.List<string>))))
                {
                    return false;
                }
                return DropDeletedConstraintsWorkflow_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedConstraintsWorkflow_TypedDataContext1_ForReadOnly : DropDeletedConstraintsWorkflow.DropDeletedConstraintsWorkflow_TypedDataContext0_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public DropDeletedConstraintsWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> constraints
            {
                get
                {
                    return ((global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>)(this.GetVariableValue(this.locationsOffset)));
                }
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation Schema
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }

            protected global::System.Collections.Generic.List<string> droppedConstraints
            {
                get
                {
                    return ((global::System.Collections.Generic.List<string>)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }

            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr0GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>>> exprTree = () => constraints.Where(c => c.Change == Schemas.DeltaChange.Delete);
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> __Expr0Get()
            {
                return constraints.Where(c => c.Change == Schemas.DeltaChange.Delete);
            }

            public global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }

            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                DropDeletedConstraintsWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount = 3;
                if (((locationReferences[offset].Name != "constraints") 
                            || (locationReferences[offset].Type != typeof(global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Schema") 
                            || (locationReferences[(offset + 1)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "droppedConstraints") 
                            || (locationReferences[(offset + 2)].Type != typeof(global::System.Collections.Generic.List<string>))))
                {
                    return false;
                }
                return DropDeletedConstraintsWorkflow_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedConstraintsWorkflow_TypedDataContext2 : DropDeletedConstraintsWorkflow.DropDeletedConstraintsWorkflow_TypedDataContext1
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public DropDeletedConstraintsWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext2.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext2.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint constraint
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint)(this.GetVariableValue((3 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((3 + this.locationsOffset), value);
                }
            }

            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                DropDeletedConstraintsWorkflow_TypedDataContext2.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "constraint") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint))))
                {
                    return false;
                }
                return DropDeletedConstraintsWorkflow_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedConstraintsWorkflow_TypedDataContext2_ForReadOnly : DropDeletedConstraintsWorkflow.DropDeletedConstraintsWorkflow_TypedDataContext1_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public DropDeletedConstraintsWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint constraint
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint)(this.GetVariableValue((3 + this.locationsOffset))));
                }
            }

            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                DropDeletedConstraintsWorkflow_TypedDataContext2_ForReadOnly.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "constraint") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint))))
                {
                    return false;
                }
                return DropDeletedConstraintsWorkflow_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedConstraintsWorkflow_TypedDataContext3 : DropDeletedConstraintsWorkflow.DropDeletedConstraintsWorkflow_TypedDataContext2
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public DropDeletedConstraintsWorkflow_TypedDataContext3(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext3.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext3(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext3.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext3(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable dropConstraintSql
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue((4 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((4 + this.locationsOffset), value);
                }
            }

            protected global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> affectedConstraints
            {
                get
                {
                    return ((global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((5 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((5 + this.locationsOffset), value);
                }
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer columnConstraint
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((6 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((6 + this.locationsOffset), value);
                }
            }

            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = () => affectedConstraints;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr2Get()
            {
                return affectedConstraints;
            }

            public global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr2Set(global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                affectedConstraints = value;
            }

            public void ValueType___Expr2Set(global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.GetValueTypeValues();
                this.__Expr2Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr13GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> exprTree = () => dropConstraintSql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr13Get()
            {
                return dropConstraintSql;
            }

            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr13Get()
            {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr13Set(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value)
            {
                dropConstraintSql = value;
            }

            public void ValueType___Expr13Set(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value)
            {
                this.GetValueTypeValues();
                this.__Expr13Set(value);
                this.SetValueTypeValues();
            }

            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                DropDeletedConstraintsWorkflow_TypedDataContext3.expectedLocationsCount = 7;
                if (((locationReferences[(offset + 4)].Name != "dropConstraintSql") 
                            || (locationReferences[(offset + 4)].Type != typeof(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 5)].Name != "affectedConstraints") 
                            || (locationReferences[(offset + 5)].Type != typeof(global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 6)].Name != "columnConstraint") 
                            || (locationReferences[(offset + 6)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer))))
                {
                    return false;
                }
                return DropDeletedConstraintsWorkflow_TypedDataContext2.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly : DropDeletedConstraintsWorkflow.DropDeletedConstraintsWorkflow_TypedDataContext2_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable dropConstraintSql
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue((4 + this.locationsOffset))));
                }
            }

            protected global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> affectedConstraints
            {
                get
                {
                    return ((global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((5 + this.locationsOffset))));
                }
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer columnConstraint
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((6 + this.locationsOffset))));
                }
            }

            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr1GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => droppedConstraints.Contains( constraint.Id.Name );
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr1Get()
            {
                return droppedConstraints.Contains( constraint.Id.Name );
            }

            public bool ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            internal System.Linq.Expressions.Expression __Expr3GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = () => new List<Schemas.Entities.IColumnReferenceContainer>();
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr3Get()
            {
                return new List<Schemas.Entities.IColumnReferenceContainer>();
            }

            public global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }

            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => constraint is IColumnReferenceContainer;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr4Get()
            {
                return constraint is IColumnReferenceContainer;
            }

            public bool ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }

            internal System.Linq.Expressions.Expression __Expr5GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>> exprTree = () => from cr in ( constraint as IColumnReferenceContainer ).LocalColumns.Values select cr.Column;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> __Expr5Get()
            {
                return from cr in ( constraint as IColumnReferenceContainer ).LocalColumns.Values select cr.Column;
            }

            public global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }

            internal System.Linq.Expressions.Expression __Expr14GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> exprTree = () => new SQLAlterTable(constraint.Parent.Parent.Name, constraint.Parent.Name, new DropConstraint(constraint.Name));
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr14Get()
            {
                return new SQLAlterTable(constraint.Parent.Parent.Name, constraint.Parent.Name, new DropConstraint(constraint.Name));
            }

            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr14Get()
            {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }

            internal System.Linq.Expressions.Expression __Expr15GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = () => constraint.Parent.Id.Name;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr15Get()
            {
                return constraint.Parent.Id.Name;
            }

            public string ValueType___Expr15Get()
            {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }

            internal System.Linq.Expressions.Expression __Expr16GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> exprTree = () => dropConstraintSql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr16Get()
            {
                return dropConstraintSql;
            }

            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr16Get()
            {
                this.GetValueTypeValues();
                return this.__Expr16Get();
            }

            internal System.Linq.Expressions.Expression __Expr17GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.Database.ModificationTypes>> exprTree = () => ModificationTypes.Delete;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.Database.ModificationTypes __Expr17Get()
            {
                return ModificationTypes.Delete;
            }

            public global::Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr17Get()
            {
                this.GetValueTypeValues();
                return this.__Expr17Get();
            }

            internal System.Linq.Expressions.Expression __Expr18GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.ICollection<string>>> exprTree = () => droppedConstraints;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::System.Collections.Generic.ICollection<string> __Expr18Get()
            {
                return droppedConstraints;
            }

            public global::System.Collections.Generic.ICollection<string> ValueType___Expr18Get()
            {
                this.GetValueTypeValues();
                return this.__Expr18Get();
            }

            internal System.Linq.Expressions.Expression __Expr19GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = () => constraint.Id.Name;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr19Get()
            {
                return constraint.Id.Name;
            }

            public string ValueType___Expr19Get()
            {
                this.GetValueTypeValues();
                return this.__Expr19Get();
            }

            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.expectedLocationsCount = 7;
                if (((locationReferences[(offset + 4)].Name != "dropConstraintSql") 
                            || (locationReferences[(offset + 4)].Type != typeof(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 5)].Name != "affectedConstraints") 
                            || (locationReferences[(offset + 5)].Type != typeof(global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 6)].Name != "columnConstraint") 
                            || (locationReferences[(offset + 6)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer))))
                {
                    return false;
                }
                return DropDeletedConstraintsWorkflow_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedConstraintsWorkflow_TypedDataContext4 : DropDeletedConstraintsWorkflow.DropDeletedConstraintsWorkflow_TypedDataContext3
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public DropDeletedConstraintsWorkflow_TypedDataContext4(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext4.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext4(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext4.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext4(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column column
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)(this.GetVariableValue((7 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((7 + this.locationsOffset), value);
                }
            }

            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                DropDeletedConstraintsWorkflow_TypedDataContext4.expectedLocationsCount = 8;
                if (((locationReferences[(offset + 7)].Name != "column") 
                            || (locationReferences[(offset + 7)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column))))
                {
                    return false;
                }
                return DropDeletedConstraintsWorkflow_TypedDataContext3.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedConstraintsWorkflow_TypedDataContext4_ForReadOnly : DropDeletedConstraintsWorkflow.DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public DropDeletedConstraintsWorkflow_TypedDataContext4_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext4_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext4_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext4_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext4_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column column
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)(this.GetVariableValue((7 + this.locationsOffset))));
                }
            }

            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                DropDeletedConstraintsWorkflow_TypedDataContext4_ForReadOnly.expectedLocationsCount = 8;
                if (((locationReferences[(offset + 7)].Name != "column") 
                            || (locationReferences[(offset + 7)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column))))
                {
                    return false;
                }
                return DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedConstraintsWorkflow_TypedDataContext5 : DropDeletedConstraintsWorkflow.DropDeletedConstraintsWorkflow_TypedDataContext4
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public DropDeletedConstraintsWorkflow_TypedDataContext5(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext5.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext5(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext5.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext5(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> affectedForiegnKeys
            {
                get
                {
                    return ((global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((8 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((8 + this.locationsOffset), value);
                }
            }

            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = () => affectedForiegnKeys;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr6Get()
            {
                return affectedForiegnKeys;
            }

            public global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr6Set(global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                affectedForiegnKeys = value;
            }

            public void ValueType___Expr6Set(global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.GetValueTypeValues();
                this.__Expr6Set(value);
                this.SetValueTypeValues();
            }

            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 9)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 9);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext5.expectedLocationsCount = 9;
                if (((locationReferences[(offset + 8)].Name != "affectedForiegnKeys") 
                            || (locationReferences[(offset + 8)].Type != typeof(global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                return DropDeletedConstraintsWorkflow_TypedDataContext4.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly : DropDeletedConstraintsWorkflow.DropDeletedConstraintsWorkflow_TypedDataContext4_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> affectedForiegnKeys
            {
                get
                {
                    return ((global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((8 + this.locationsOffset))));
                }
            }

            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr7GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>> exprTree = () => column;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column __Expr7Get()
            {
                return column;
            }

            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }

            internal System.Linq.Expressions.Expression __Expr8GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation>> exprTree = () => Schema;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation __Expr8Get()
            {
                return Schema;
            }

            public global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation ValueType___Expr8Get()
            {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }

            internal System.Linq.Expressions.Expression __Expr9GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = () => affectedForiegnKeys;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr9Get()
            {
                return affectedForiegnKeys;
            }

            public global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr9Get()
            {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }

            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 9)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 9);
                }
                DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly.expectedLocationsCount = 9;
                if (((locationReferences[(offset + 8)].Name != "affectedForiegnKeys") 
                            || (locationReferences[(offset + 8)].Type != typeof(global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                return DropDeletedConstraintsWorkflow_TypedDataContext4_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedConstraintsWorkflow_TypedDataContext6 : DropDeletedConstraintsWorkflow.DropDeletedConstraintsWorkflow_TypedDataContext5
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public DropDeletedConstraintsWorkflow_TypedDataContext6(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext6.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext6(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext6.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext6(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer foreignKey
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((9 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((9 + this.locationsOffset), value);
                }
            }

            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                DropDeletedConstraintsWorkflow_TypedDataContext6.expectedLocationsCount = 10;
                if (((locationReferences[(offset + 9)].Name != "foreignKey") 
                            || (locationReferences[(offset + 9)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer))))
                {
                    return false;
                }
                return DropDeletedConstraintsWorkflow_TypedDataContext5.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly : DropDeletedConstraintsWorkflow.DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer foreignKey
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((9 + this.locationsOffset))));
                }
            }

            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr10GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => !droppedConstraints.Contains(foreignKey.Id.Name);
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr10Get()
            {
                return !droppedConstraints.Contains(foreignKey.Id.Name);
            }

            public bool ValueType___Expr10Get()
            {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }

            internal System.Linq.Expressions.Expression __Expr11GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.ICollection<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = () => affectedConstraints;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::System.Collections.Generic.ICollection<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr11Get()
            {
                return affectedConstraints;
            }

            public global::System.Collections.Generic.ICollection<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr11Get()
            {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }

            internal System.Linq.Expressions.Expression __Expr12GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> exprTree = () => foreignKey;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer __Expr12Get()
            {
                return foreignKey;
            }

            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer ValueType___Expr12Get()
            {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }

            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                DropDeletedConstraintsWorkflow_TypedDataContext6_ForReadOnly.expectedLocationsCount = 10;
                if (((locationReferences[(offset + 9)].Name != "foreignKey") 
                            || (locationReferences[(offset + 9)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer))))
                {
                    return false;
                }
                return DropDeletedConstraintsWorkflow_TypedDataContext5_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedConstraintsWorkflow_TypedDataContext7 : DropDeletedConstraintsWorkflow.DropDeletedConstraintsWorkflow_TypedDataContext3
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public DropDeletedConstraintsWorkflow_TypedDataContext7(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext7.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext7(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext7.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext7(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey primaryKey
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey)(this.GetVariableValue((7 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((7 + this.locationsOffset), value);
                }
            }

            protected global::Welririx.DataDistribution.ColumnCollection columnsSql
            {
                get
                {
                    return ((global::Welririx.DataDistribution.ColumnCollection)(this.GetVariableValue((8 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((8 + this.locationsOffset), value);
                }
            }

            protected global::Welririx.DataDistribution.ColumnCollection foreignKeyColumns
            {
                get
                {
                    return ((global::Welririx.DataDistribution.ColumnCollection)(this.GetVariableValue((9 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((9 + this.locationsOffset), value);
                }
            }

            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                DropDeletedConstraintsWorkflow_TypedDataContext7.expectedLocationsCount = 10;
                if (((locationReferences[(offset + 7)].Name != "primaryKey") 
                            || (locationReferences[(offset + 7)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 8)].Name != "columnsSql") 
                            || (locationReferences[(offset + 8)].Type != typeof(global::Welririx.DataDistribution.ColumnCollection))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 9)].Name != "foreignKeyColumns") 
                            || (locationReferences[(offset + 9)].Type != typeof(global::Welririx.DataDistribution.ColumnCollection))))
                {
                    return false;
                }
                return DropDeletedConstraintsWorkflow_TypedDataContext3.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedConstraintsWorkflow_TypedDataContext7_ForReadOnly : DropDeletedConstraintsWorkflow.DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public DropDeletedConstraintsWorkflow_TypedDataContext7_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext7_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext7_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext7_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext7_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey primaryKey
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey)(this.GetVariableValue((7 + this.locationsOffset))));
                }
            }

            protected global::Welririx.DataDistribution.ColumnCollection columnsSql
            {
                get
                {
                    return ((global::Welririx.DataDistribution.ColumnCollection)(this.GetVariableValue((8 + this.locationsOffset))));
                }
            }

            protected global::Welririx.DataDistribution.ColumnCollection foreignKeyColumns
            {
                get
                {
                    return ((global::Welririx.DataDistribution.ColumnCollection)(this.GetVariableValue((9 + this.locationsOffset))));
                }
            }

            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr20GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>> exprTree = () => affectedConstraints.Where( c => c is ForeignKey ).Cast<ForeignKey>();
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> __Expr20Get()
            {
                return affectedConstraints.Where( c => c is ForeignKey ).Cast<ForeignKey>();
            }

            public global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> ValueType___Expr20Get()
            {
                this.GetValueTypeValues();
                return this.__Expr20Get();
            }

            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                DropDeletedConstraintsWorkflow_TypedDataContext7_ForReadOnly.expectedLocationsCount = 10;
                if (((locationReferences[(offset + 7)].Name != "primaryKey") 
                            || (locationReferences[(offset + 7)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.PrimaryKey))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 8)].Name != "columnsSql") 
                            || (locationReferences[(offset + 8)].Type != typeof(global::Welririx.DataDistribution.ColumnCollection))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 9)].Name != "foreignKeyColumns") 
                            || (locationReferences[(offset + 9)].Type != typeof(global::Welririx.DataDistribution.ColumnCollection))))
                {
                    return false;
                }
                return DropDeletedConstraintsWorkflow_TypedDataContext3_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedConstraintsWorkflow_TypedDataContext8 : DropDeletedConstraintsWorkflow.DropDeletedConstraintsWorkflow_TypedDataContext7
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public DropDeletedConstraintsWorkflow_TypedDataContext8(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext8.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext8(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext8.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext8(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey foreignKey
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)(this.GetVariableValue((10 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((10 + this.locationsOffset), value);
                }
            }

            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr21GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.ColumnCollection>> exprTree = () => foreignKeyColumns;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.ColumnCollection __Expr21Get()
            {
                return foreignKeyColumns;
            }

            public global::Welririx.DataDistribution.ColumnCollection ValueType___Expr21Get()
            {
                this.GetValueTypeValues();
                return this.__Expr21Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr21Set(global::Welririx.DataDistribution.ColumnCollection value)
            {
                foreignKeyColumns = value;
            }

            public void ValueType___Expr21Set(global::Welririx.DataDistribution.ColumnCollection value)
            {
                this.GetValueTypeValues();
                this.__Expr21Set(value);
                this.SetValueTypeValues();
            }

            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                DropDeletedConstraintsWorkflow_TypedDataContext8.expectedLocationsCount = 11;
                if (((locationReferences[(offset + 10)].Name != "foreignKey") 
                            || (locationReferences[(offset + 10)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey))))
                {
                    return false;
                }
                return DropDeletedConstraintsWorkflow_TypedDataContext7.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly : DropDeletedConstraintsWorkflow.DropDeletedConstraintsWorkflow_TypedDataContext7_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly.expectedLocationsCount));
                }
            }

            public DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey foreignKey
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)(this.GetVariableValue((10 + this.locationsOffset))));
                }
            }

            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr22GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> exprTree = () => foreignKey.Parent;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr22Get()
            {
                return foreignKey.Parent;
            }

            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr22Get()
            {
                this.GetValueTypeValues();
                return this.__Expr22Get();
            }

            internal System.Linq.Expressions.Expression __Expr23GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> exprTree = () => foreignKey.Parent;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr23Get()
            {
                return foreignKey.Parent;
            }

            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr23Get()
            {
                this.GetValueTypeValues();
                return this.__Expr23Get();
            }

            internal System.Linq.Expressions.Expression __Expr24GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>> exprTree = () => foreignKey;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint __Expr24Get()
            {
                return foreignKey;
            }

            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint ValueType___Expr24Get()
            {
                this.GetValueTypeValues();
                return this.__Expr24Get();
            }

            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                DropDeletedConstraintsWorkflow_TypedDataContext8_ForReadOnly.expectedLocationsCount = 11;
                if (((locationReferences[(offset + 10)].Name != "foreignKey") 
                            || (locationReferences[(offset + 10)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey))))
                {
                    return false;
                }
                return DropDeletedConstraintsWorkflow_TypedDataContext7_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
