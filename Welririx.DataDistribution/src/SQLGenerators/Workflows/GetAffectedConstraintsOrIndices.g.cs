namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Welririx.DataDistribution.SQLGenerators;
    using Welririx.DataDistribution.SQLGenerators.Schemas;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

    // The XAML build task's output for GetAffectedConstraintsOrIndices: loading of the embedded GetAffectedConstraintsOrIndices.g.xaml, its arguments and the compiled
    // expressions of its C# text, one typed data context per variable scope.
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public partial class GetAffectedConstraintsOrIndices : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {

        private bool _contentLoaded;

        private System.Activities.InArgument<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> _column;

        private System.Activities.InArgument<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> _originalConstraintsOrIndices;

        private System.Activities.InArgument<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> _updatedConstraintsOrIndices;

        private System.Activities.InArgument<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> _deltaConstraintsOrIndices;

        private System.Activities.OutArgument<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> _affectedConstraintsOrIndices;

        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        private bool forImplementation = true;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public GetAffectedConstraintsOrIndices()
        {
            this.InitializeComponent();
        }

        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> column
        {
            get
            {
                return this._column;
            }
            set
            {
                this._column = value;
            }
        }

        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> originalConstraintsOrIndices
        {
            get
            {
                return this._originalConstraintsOrIndices;
            }
            set
            {
                this._originalConstraintsOrIndices = value;
            }
        }

        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> updatedConstraintsOrIndices
        {
            get
            {
                return this._updatedConstraintsOrIndices;
            }
            set
            {
                this._updatedConstraintsOrIndices = value;
            }
        }

        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> deltaConstraintsOrIndices
        {
            get
            {
                return this._deltaConstraintsOrIndices;
            }
            set
            {
                this._deltaConstraintsOrIndices = value;
            }
        }

        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.OutArgument<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> affectedConstraintsOrIndices
        {
            get
            {
                return this._affectedConstraintsOrIndices;
            }
            set
            {
                this._affectedConstraintsOrIndices = value;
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
            System.IO.Stream stream = typeof(GetAffectedConstraintsOrIndices).Assembly.GetManifestResourceStream(resourceName);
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
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(GetAffectedConstraintsOrIndices));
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
            string[] assemblyResourceNames = typeof(GetAffectedConstraintsOrIndices).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < assemblyResourceNames.Length); i = (i + 1))
            {
                string resource = assemblyResourceNames[i];
                if ((resource.Contains(".GetAffectedConstraintsOrIndices.g.xaml") || resource.Equals("GetAffectedConstraintsOrIndices.g.xaml")))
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
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(GetAffectedConstraintsOrIndices), this);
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
                this.dataContextActivities = GetAffectedConstraintsOrIndices_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetAffectedConstraintsOrIndices_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new GetAffectedConstraintsOrIndices_TypedDataContext1(locations, activityContext, true);
                }
                GetAffectedConstraintsOrIndices_TypedDataContext1 dc__implementation = ((GetAffectedConstraintsOrIndices_TypedDataContext1)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.GetLocation<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr0Get), new System.Action<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr0Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 1))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly dc__implementation = ((GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly dc__implementation = ((GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly dc__implementation = ((GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetAffectedConstraintsOrIndices_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new GetAffectedConstraintsOrIndices_TypedDataContext3(locations, activityContext, true);
                }
                GetAffectedConstraintsOrIndices_TypedDataContext3 dc__implementation = ((GetAffectedConstraintsOrIndices_TypedDataContext3)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>(new System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>(dc__implementation.ValueType___Expr4Get), new System.Action<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>(dc__implementation.ValueType___Expr4Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 5))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly dc__implementation = ((GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly dc__implementation = ((GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetAffectedConstraintsOrIndices_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new GetAffectedConstraintsOrIndices_TypedDataContext3(locations, activityContext, true);
                }
                GetAffectedConstraintsOrIndices_TypedDataContext3 dc__implementation = ((GetAffectedConstraintsOrIndices_TypedDataContext3)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>(new System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>(dc__implementation.ValueType___Expr7Get), new System.Action<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>(dc__implementation.ValueType___Expr7Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 8))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly dc__implementation = ((GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly dc__implementation = ((GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly dc__implementation = ((GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly dc__implementation = ((GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.ValueType___Expr11Get();
            }
            if ((expressionId == 12))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly dc__implementation = ((GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.ValueType___Expr12Get();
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
                GetAffectedConstraintsOrIndices_TypedDataContext1 dc__implementation = new GetAffectedConstraintsOrIndices_TypedDataContext1(locations, true);
                return dc__implementation.GetLocation<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(new System.Func<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr0Get), new System.Action<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>(dc__implementation.ValueType___Expr0Set));
            }
            if ((expressionId == 1))
            {
                GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly dc__implementation = new GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly dc__implementation = new GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly dc__implementation = new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                GetAffectedConstraintsOrIndices_TypedDataContext3 dc__implementation = new GetAffectedConstraintsOrIndices_TypedDataContext3(locations, true);
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>(new System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>(dc__implementation.ValueType___Expr4Get), new System.Action<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>(dc__implementation.ValueType___Expr4Set));
            }
            if ((expressionId == 5))
            {
                GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly dc__implementation = new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly dc__implementation = new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                GetAffectedConstraintsOrIndices_TypedDataContext3 dc__implementation = new GetAffectedConstraintsOrIndices_TypedDataContext3(locations, true);
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>(new System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>(dc__implementation.ValueType___Expr7Get), new System.Action<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>(dc__implementation.ValueType___Expr7Set));
            }
            if ((expressionId == 8))
            {
                GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly dc__implementation = new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly dc__implementation = new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly dc__implementation = new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly dc__implementation = new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr11Get();
            }
            if ((expressionId == 12))
            {
                GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly dc__implementation = new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr12Get();
            }
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            if ((((expressionText == "affectedConstraintsOrIndices") 
                        && (isReference == true)) 
                        && (GetAffectedConstraintsOrIndices_TypedDataContext1.Validate(locations, true, 0) == true)))
            {
                expressionId = 0;
                return true;
            }
            if ((((expressionText == "new List<IColumnReferenceContainer>()") 
                        && (isReference == false)) 
                        && (GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 1;
                return true;
            }
            if ((((expressionText == "from c in originalConstraintsOrIndices\nfrom lcr in c.LocalColumns\nwhere lcr.Value.Column.Name == column.Name\nselect c") 
                        && (isReference == false)) 
                        && (GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 2;
                return true;
            }
            if ((((expressionText == "deltaConstraintsOrIndices.Any( c => c.OriginalName == originalConstraintOrIndex.Name )") 
                        && (isReference == false)) 
                        && (GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 3;
                return true;
            }
            if ((((expressionText == "deltaConstraintOrIndex") 
                        && (isReference == true)) 
                        && (GetAffectedConstraintsOrIndices_TypedDataContext3.Validate(locations, true, 0) == true)))
            {
                expressionId = 4;
                return true;
            }
            if ((((expressionText == "deltaConstraintsOrIndices.FirstOrDefault( c => c.OriginalName == originalConstraintOrIndex.Name && c.Change == Schemas.DeltaChange.Change )") 
                        && (isReference == false)) 
                        && (GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 5;
                return true;
            }
            if ((((expressionText == "deltaConstraintOrIndex != null") 
                        && (isReference == false)) 
                        && (GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 6;
                return true;
            }
            if ((((expressionText == "updatedConstraintOrIndex") 
                        && (isReference == true)) 
                        && (GetAffectedConstraintsOrIndices_TypedDataContext3.Validate(locations, true, 0) == true)))
            {
                expressionId = 7;
                return true;
            }
            if ((((expressionText == "updatedConstraintsOrIndices.FirstOrDefault( c => c.Name == deltaConstraintOrIndex.Name )") 
                        && (isReference == false)) 
                        && (GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 8;
                return true;
            }
            if ((((expressionText == "affectedConstraintsOrIndices") 
                        && (isReference == false)) 
                        && (GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 9;
                return true;
            }
            if ((((expressionText == "updatedConstraintOrIndex as IColumnReferenceContainer") 
                        && (isReference == false)) 
                        && (GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 10;
                return true;
            }
            if ((((expressionText == "affectedConstraintsOrIndices") 
                        && (isReference == false)) 
                        && (GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 11;
                return true;
            }
            if ((((expressionText == "originalConstraintOrIndex as IColumnReferenceContainer") 
                        && (isReference == false)) 
                        && (GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 12;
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
                return new GetAffectedConstraintsOrIndices_TypedDataContext1(locationReferences).__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                return new GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly(locationReferences).__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                return new GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly(locationReferences).__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                return new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locationReferences).__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                return new GetAffectedConstraintsOrIndices_TypedDataContext3(locationReferences).__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                return new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locationReferences).__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                return new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locationReferences).__Expr6GetTree();
            }
            if ((expressionId == 7))
            {
                return new GetAffectedConstraintsOrIndices_TypedDataContext3(locationReferences).__Expr7GetTree();
            }
            if ((expressionId == 8))
            {
                return new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locationReferences).__Expr8GetTree();
            }
            if ((expressionId == 9))
            {
                return new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locationReferences).__Expr9GetTree();
            }
            if ((expressionId == 10))
            {
                return new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locationReferences).__Expr10GetTree();
            }
            if ((expressionId == 11))
            {
                return new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locationReferences).__Expr11GetTree();
            }
            if ((expressionId == 12))
            {
                return new GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(locationReferences).__Expr12GetTree();
            }
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class GetAffectedConstraintsOrIndices_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public GetAffectedConstraintsOrIndices_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetAffectedConstraintsOrIndices_TypedDataContext0.expectedLocationsCount));
                }
            }

            public GetAffectedConstraintsOrIndices_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetAffectedConstraintsOrIndices_TypedDataContext0.expectedLocationsCount));
                }
            }

            public GetAffectedConstraintsOrIndices_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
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
                GetAffectedConstraintsOrIndices_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class GetAffectedConstraintsOrIndices_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public GetAffectedConstraintsOrIndices_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetAffectedConstraintsOrIndices_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public GetAffectedConstraintsOrIndices_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetAffectedConstraintsOrIndices_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public GetAffectedConstraintsOrIndices_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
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
                GetAffectedConstraintsOrIndices_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class GetAffectedConstraintsOrIndices_TypedDataContext1 : GetAffectedConstraintsOrIndices.GetAffectedConstraintsOrIndices_TypedDataContext0
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public GetAffectedConstraintsOrIndices_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetAffectedConstraintsOrIndices_TypedDataContext1.expectedLocationsCount));
                }
            }

            public GetAffectedConstraintsOrIndices_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetAffectedConstraintsOrIndices_TypedDataContext1.expectedLocationsCount));
                }
            }

            public GetAffectedConstraintsOrIndices_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column column
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)(this.GetVariableValue(this.locationsOffset)));
                }
                set
                {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }

            protected global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> originalConstraintsOrIndices
            {
                get
                {
                    return ((global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }

            protected global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> updatedConstraintsOrIndices
            {
                get
                {
                    return ((global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }

            protected global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> deltaConstraintsOrIndices
            {
                get
                {
                    return ((global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((3 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((3 + this.locationsOffset), value);
                }
            }

            protected global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> affectedConstraintsOrIndices
            {
                get
                {
                    return ((global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((4 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((4 + this.locationsOffset), value);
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
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = () => affectedConstraintsOrIndices;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr0Get()
            {
                return affectedConstraintsOrIndices;
            }

            public global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr0Set(global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                affectedConstraintsOrIndices = value;
            }

            public void ValueType___Expr0Set(global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> value)
            {
                this.GetValueTypeValues();
                this.__Expr0Set(value);
                this.SetValueTypeValues();
            }

            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                GetAffectedConstraintsOrIndices_TypedDataContext1.expectedLocationsCount = 5;
                if (((locationReferences[offset].Name != "column") 
                            || (locationReferences[offset].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "originalConstraintsOrIndices") 
                            || (locationReferences[(offset + 1)].Type != typeof(global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "updatedConstraintsOrIndices") 
                            || (locationReferences[(offset + 2)].Type != typeof(global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "deltaConstraintsOrIndices") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "affectedConstraintsOrIndices") 
                            || (locationReferences[(offset + 4)].Type != typeof(global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                return GetAffectedConstraintsOrIndices_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly : GetAffectedConstraintsOrIndices.GetAffectedConstraintsOrIndices_TypedDataContext0_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column column
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)(this.GetVariableValue(this.locationsOffset)));
                }
            }

            protected global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> originalConstraintsOrIndices
            {
                get
                {
                    return ((global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }

            protected global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> updatedConstraintsOrIndices
            {
                get
                {
                    return ((global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }

            protected global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> deltaConstraintsOrIndices
            {
                get
                {
                    return ((global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((3 + this.locationsOffset))));
                }
            }

            protected global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> affectedConstraintsOrIndices
            {
                get
                {
                    return ((global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>)(this.GetVariableValue((4 + this.locationsOffset))));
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
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = () => new List<IColumnReferenceContainer>();
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr1Get()
            {
                return new List<IColumnReferenceContainer>();
            }

            public global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = () => from c in originalConstraintsOrIndices
from lcr in c.LocalColumns
where lcr.Value.Column.Name == column.Name
select c;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr2Get()
            {
                return from c in originalConstraintsOrIndices
from lcr in c.LocalColumns
where lcr.Value.Column.Name == column.Name
select c;
            }

            public global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            public new static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly.expectedLocationsCount = 5;
                if (((locationReferences[offset].Name != "column") 
                            || (locationReferences[offset].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "originalConstraintsOrIndices") 
                            || (locationReferences[(offset + 1)].Type != typeof(global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "updatedConstraintsOrIndices") 
                            || (locationReferences[(offset + 2)].Type != typeof(global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "deltaConstraintsOrIndices") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "affectedConstraintsOrIndices") 
                            || (locationReferences[(offset + 4)].Type != typeof(global::System.Collections.Generic.List<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>))))
                {
                    return false;
                }
                return GetAffectedConstraintsOrIndices_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class GetAffectedConstraintsOrIndices_TypedDataContext2 : GetAffectedConstraintsOrIndices.GetAffectedConstraintsOrIndices_TypedDataContext1
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public GetAffectedConstraintsOrIndices_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetAffectedConstraintsOrIndices_TypedDataContext2.expectedLocationsCount));
                }
            }

            public GetAffectedConstraintsOrIndices_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetAffectedConstraintsOrIndices_TypedDataContext2.expectedLocationsCount));
                }
            }

            public GetAffectedConstraintsOrIndices_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer originalConstraintOrIndex
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((5 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((5 + this.locationsOffset), value);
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
                            && (locationReferences.Count < 6)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 6);
                }
                GetAffectedConstraintsOrIndices_TypedDataContext2.expectedLocationsCount = 6;
                if (((locationReferences[(offset + 5)].Name != "originalConstraintOrIndex") 
                            || (locationReferences[(offset + 5)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer))))
                {
                    return false;
                }
                return GetAffectedConstraintsOrIndices_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class GetAffectedConstraintsOrIndices_TypedDataContext2_ForReadOnly : GetAffectedConstraintsOrIndices.GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public GetAffectedConstraintsOrIndices_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetAffectedConstraintsOrIndices_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }

            public GetAffectedConstraintsOrIndices_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetAffectedConstraintsOrIndices_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }

            public GetAffectedConstraintsOrIndices_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer originalConstraintOrIndex
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((5 + this.locationsOffset))));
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
                            && (locationReferences.Count < 6)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 6);
                }
                GetAffectedConstraintsOrIndices_TypedDataContext2_ForReadOnly.expectedLocationsCount = 6;
                if (((locationReferences[(offset + 5)].Name != "originalConstraintOrIndex") 
                            || (locationReferences[(offset + 5)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer))))
                {
                    return false;
                }
                return GetAffectedConstraintsOrIndices_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class GetAffectedConstraintsOrIndices_TypedDataContext3 : GetAffectedConstraintsOrIndices.GetAffectedConstraintsOrIndices_TypedDataContext2
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public GetAffectedConstraintsOrIndices_TypedDataContext3(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetAffectedConstraintsOrIndices_TypedDataContext3.expectedLocationsCount));
                }
            }

            public GetAffectedConstraintsOrIndices_TypedDataContext3(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetAffectedConstraintsOrIndices_TypedDataContext3.expectedLocationsCount));
                }
            }

            public GetAffectedConstraintsOrIndices_TypedDataContext3(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer deltaConstraintOrIndex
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

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer updatedConstraintOrIndex
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((7 + this.locationsOffset))));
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

            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> exprTree = () => deltaConstraintOrIndex;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer __Expr4Get()
            {
                return deltaConstraintOrIndex;
            }

            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr4Set(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer value)
            {
                deltaConstraintOrIndex = value;
            }

            public void ValueType___Expr4Set(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer value)
            {
                this.GetValueTypeValues();
                this.__Expr4Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr7GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> exprTree = () => updatedConstraintOrIndex;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer __Expr7Get()
            {
                return updatedConstraintOrIndex;
            }

            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr7Set(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer value)
            {
                updatedConstraintOrIndex = value;
            }

            public void ValueType___Expr7Set(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer value)
            {
                this.GetValueTypeValues();
                this.__Expr7Set(value);
                this.SetValueTypeValues();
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
                GetAffectedConstraintsOrIndices_TypedDataContext3.expectedLocationsCount = 8;
                if (((locationReferences[(offset + 6)].Name != "deltaConstraintOrIndex") 
                            || (locationReferences[(offset + 6)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 7)].Name != "updatedConstraintOrIndex") 
                            || (locationReferences[(offset + 7)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer))))
                {
                    return false;
                }
                return GetAffectedConstraintsOrIndices_TypedDataContext2.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly : GetAffectedConstraintsOrIndices.GetAffectedConstraintsOrIndices_TypedDataContext2_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.expectedLocationsCount));
                }
            }

            public GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.expectedLocationsCount));
                }
            }

            public GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer deltaConstraintOrIndex
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((6 + this.locationsOffset))));
                }
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer updatedConstraintOrIndex
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer)(this.GetVariableValue((7 + this.locationsOffset))));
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

            internal System.Linq.Expressions.Expression __Expr3GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => deltaConstraintsOrIndices.Any( c => c.OriginalName == originalConstraintOrIndex.Name );
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr3Get()
            {
                return deltaConstraintsOrIndices.Any( c => c.OriginalName == originalConstraintOrIndex.Name );
            }

            public bool ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }

            internal System.Linq.Expressions.Expression __Expr5GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> exprTree = () => deltaConstraintsOrIndices.FirstOrDefault( c => c.OriginalName == originalConstraintOrIndex.Name && c.Change == Schemas.DeltaChange.Change );
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer __Expr5Get()
            {
                return deltaConstraintsOrIndices.FirstOrDefault( c => c.OriginalName == originalConstraintOrIndex.Name && c.Change == Schemas.DeltaChange.Change );
            }

            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }

            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => deltaConstraintOrIndex != null;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr6Get()
            {
                return deltaConstraintOrIndex != null;
            }

            public bool ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }

            internal System.Linq.Expressions.Expression __Expr8GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> exprTree = () => updatedConstraintsOrIndices.FirstOrDefault( c => c.Name == deltaConstraintOrIndex.Name );
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer __Expr8Get()
            {
                return updatedConstraintsOrIndices.FirstOrDefault( c => c.Name == deltaConstraintOrIndex.Name );
            }

            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer ValueType___Expr8Get()
            {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }

            internal System.Linq.Expressions.Expression __Expr9GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.ICollection<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = () => affectedConstraintsOrIndices;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::System.Collections.Generic.ICollection<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr9Get()
            {
                return affectedConstraintsOrIndices;
            }

            public global::System.Collections.Generic.ICollection<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr9Get()
            {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }

            internal System.Linq.Expressions.Expression __Expr10GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> exprTree = () => updatedConstraintOrIndex as IColumnReferenceContainer;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer __Expr10Get()
            {
                return updatedConstraintOrIndex as IColumnReferenceContainer;
            }

            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer ValueType___Expr10Get()
            {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }

            internal System.Linq.Expressions.Expression __Expr11GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.ICollection<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>>> exprTree = () => affectedConstraintsOrIndices;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::System.Collections.Generic.ICollection<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> __Expr11Get()
            {
                return affectedConstraintsOrIndices;
            }

            public global::System.Collections.Generic.ICollection<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer> ValueType___Expr11Get()
            {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }

            internal System.Linq.Expressions.Expression __Expr12GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer>> exprTree = () => originalConstraintOrIndex as IColumnReferenceContainer;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer __Expr12Get()
            {
                return originalConstraintOrIndex as IColumnReferenceContainer;
            }

            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer ValueType___Expr12Get()
            {
                this.GetValueTypeValues();
                return this.__Expr12Get();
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
                GetAffectedConstraintsOrIndices_TypedDataContext3_ForReadOnly.expectedLocationsCount = 8;
                if (((locationReferences[(offset + 6)].Name != "deltaConstraintOrIndex") 
                            || (locationReferences[(offset + 6)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 7)].Name != "updatedConstraintOrIndex") 
                            || (locationReferences[(offset + 7)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IColumnReferenceContainer))))
                {
                    return false;
                }
                return GetAffectedConstraintsOrIndices_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
