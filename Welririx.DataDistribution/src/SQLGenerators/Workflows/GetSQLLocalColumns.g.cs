namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

    // The XAML build task's output for GetSQLLocalColumns: loading of the embedded GetSQLLocalColumns.g.xaml, its arguments and the compiled
    // expressions of its C# text, one typed data context per variable scope.
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public partial class GetSQLLocalColumns : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {

        private bool _contentLoaded;

        private System.Activities.InArgument<global::Welririx.DataDistribution.ColumnCollection> _columnsSql;

        private System.Activities.OutArgument<global::Welririx.DataDistribution.ColumnCollection> _referenceColumnsSql;

        private System.Activities.InArgument<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>> _references;

        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        private bool forImplementation = true;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public GetSQLLocalColumns()
        {
            this.InitializeComponent();
        }

        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<global::Welririx.DataDistribution.ColumnCollection> columnsSql
        {
            get
            {
                return this._columnsSql;
            }
            set
            {
                this._columnsSql = value;
            }
        }

        public System.Activities.OutArgument<global::Welririx.DataDistribution.ColumnCollection> referenceColumnsSql
        {
            get
            {
                return this._referenceColumnsSql;
            }
            set
            {
                this._referenceColumnsSql = value;
            }
        }

        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>> references
        {
            get
            {
                return this._references;
            }
            set
            {
                this._references = value;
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
            System.IO.Stream stream = typeof(GetSQLLocalColumns).Assembly.GetManifestResourceStream(resourceName);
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
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(GetSQLLocalColumns));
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
            string[] assemblyResourceNames = typeof(GetSQLLocalColumns).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < assemblyResourceNames.Length); i = (i + 1))
            {
                string resource = assemblyResourceNames[i];
                if ((resource.Contains(".GetSQLLocalColumns.g.xaml") || resource.Equals("GetSQLLocalColumns.g.xaml")))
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
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(GetSQLLocalColumns), this);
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
                this.dataContextActivities = GetSQLLocalColumns_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetSQLLocalColumns_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new GetSQLLocalColumns_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                GetSQLLocalColumns_TypedDataContext2_ForReadOnly dc__implementation = ((GetSQLLocalColumns_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetSQLLocalColumns_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new GetSQLLocalColumns_TypedDataContext2(locations, activityContext, true);
                }
                GetSQLLocalColumns_TypedDataContext2 dc__implementation = ((GetSQLLocalColumns_TypedDataContext2)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.ColumnCollection>(new System.Func<global::Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr1Get), new System.Action<global::Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr1Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 2))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetSQLLocalColumns_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new GetSQLLocalColumns_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                GetSQLLocalColumns_TypedDataContext2_ForReadOnly dc__implementation = ((GetSQLLocalColumns_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetSQLLocalColumns_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new GetSQLLocalColumns_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                GetSQLLocalColumns_TypedDataContext2_ForReadOnly dc__implementation = ((GetSQLLocalColumns_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetSQLLocalColumns_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new GetSQLLocalColumns_TypedDataContext3(locations, activityContext, true);
                }
                GetSQLLocalColumns_TypedDataContext3 dc__implementation = ((GetSQLLocalColumns_TypedDataContext3)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.Column>(new System.Func<global::Welririx.DataDistribution.Column>(dc__implementation.ValueType___Expr4Get), new System.Action<global::Welririx.DataDistribution.Column>(dc__implementation.ValueType___Expr4Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 5))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetSQLLocalColumns_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new GetSQLLocalColumns_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                GetSQLLocalColumns_TypedDataContext3_ForReadOnly dc__implementation = ((GetSQLLocalColumns_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetSQLLocalColumns_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new GetSQLLocalColumns_TypedDataContext3(locations, activityContext, true);
                }
                GetSQLLocalColumns_TypedDataContext3 dc__implementation = ((GetSQLLocalColumns_TypedDataContext3)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Directions>(new System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Directions>(dc__implementation.ValueType___Expr6Get), new System.Action<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Directions>(dc__implementation.ValueType___Expr6Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 7))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetSQLLocalColumns_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new GetSQLLocalColumns_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                GetSQLLocalColumns_TypedDataContext3_ForReadOnly dc__implementation = ((GetSQLLocalColumns_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetSQLLocalColumns_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new GetSQLLocalColumns_TypedDataContext3(locations, activityContext, true);
                }
                GetSQLLocalColumns_TypedDataContext3 dc__implementation = ((GetSQLLocalColumns_TypedDataContext3)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.GetLocation<string>(new System.Func<string>(dc__implementation.ValueType___Expr8Get), new System.Action<string>(dc__implementation.ValueType___Expr8Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 9))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetSQLLocalColumns_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new GetSQLLocalColumns_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                GetSQLLocalColumns_TypedDataContext3_ForReadOnly dc__implementation = ((GetSQLLocalColumns_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetSQLLocalColumns_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new GetSQLLocalColumns_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                GetSQLLocalColumns_TypedDataContext3_ForReadOnly dc__implementation = ((GetSQLLocalColumns_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = GetSQLLocalColumns_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new GetSQLLocalColumns_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                GetSQLLocalColumns_TypedDataContext3_ForReadOnly dc__implementation = ((GetSQLLocalColumns_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.ValueType___Expr11Get();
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
                GetSQLLocalColumns_TypedDataContext2_ForReadOnly dc__implementation = new GetSQLLocalColumns_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                GetSQLLocalColumns_TypedDataContext2 dc__implementation = new GetSQLLocalColumns_TypedDataContext2(locations, true);
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.ColumnCollection>(new System.Func<global::Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr1Get), new System.Action<global::Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr1Set));
            }
            if ((expressionId == 2))
            {
                GetSQLLocalColumns_TypedDataContext2_ForReadOnly dc__implementation = new GetSQLLocalColumns_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                GetSQLLocalColumns_TypedDataContext2_ForReadOnly dc__implementation = new GetSQLLocalColumns_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                GetSQLLocalColumns_TypedDataContext3 dc__implementation = new GetSQLLocalColumns_TypedDataContext3(locations, true);
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.Column>(new System.Func<global::Welririx.DataDistribution.Column>(dc__implementation.ValueType___Expr4Get), new System.Action<global::Welririx.DataDistribution.Column>(dc__implementation.ValueType___Expr4Set));
            }
            if ((expressionId == 5))
            {
                GetSQLLocalColumns_TypedDataContext3_ForReadOnly dc__implementation = new GetSQLLocalColumns_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                GetSQLLocalColumns_TypedDataContext3 dc__implementation = new GetSQLLocalColumns_TypedDataContext3(locations, true);
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Directions>(new System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Directions>(dc__implementation.ValueType___Expr6Get), new System.Action<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Directions>(dc__implementation.ValueType___Expr6Set));
            }
            if ((expressionId == 7))
            {
                GetSQLLocalColumns_TypedDataContext3_ForReadOnly dc__implementation = new GetSQLLocalColumns_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                GetSQLLocalColumns_TypedDataContext3 dc__implementation = new GetSQLLocalColumns_TypedDataContext3(locations, true);
                return dc__implementation.GetLocation<string>(new System.Func<string>(dc__implementation.ValueType___Expr8Get), new System.Action<string>(dc__implementation.ValueType___Expr8Set));
            }
            if ((expressionId == 9))
            {
                GetSQLLocalColumns_TypedDataContext3_ForReadOnly dc__implementation = new GetSQLLocalColumns_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                GetSQLLocalColumns_TypedDataContext3_ForReadOnly dc__implementation = new GetSQLLocalColumns_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                GetSQLLocalColumns_TypedDataContext3_ForReadOnly dc__implementation = new GetSQLLocalColumns_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr11Get();
            }
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            if ((((expressionText == "columnsSql != null") 
                        && (isReference == false)) 
                        && (GetSQLLocalColumns_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 0;
                return true;
            }
            if ((((expressionText == "referenceColumnsSql") 
                        && (isReference == true)) 
                        && (GetSQLLocalColumns_TypedDataContext2.Validate(locations, true, 0) == true)))
            {
                expressionId = 1;
                return true;
            }
            if ((((expressionText == "new ColumnCollection()") 
                        && (isReference == false)) 
                        && (GetSQLLocalColumns_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 2;
                return true;
            }
            if ((((expressionText == "references.OrderBy( c => c.Order )") 
                        && (isReference == false)) 
                        && (GetSQLLocalColumns_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 3;
                return true;
            }
            if ((((expressionText == "column") 
                        && (isReference == true)) 
                        && (GetSQLLocalColumns_TypedDataContext3.Validate(locations, true, 0) == true)))
            {
                expressionId = 4;
                return true;
            }
            if ((((expressionText == "( from c in columnsSql where c.Value.Name == reference.Column.Name select c.Value ).FirstOrDefault()") 
                        && (isReference == false)) 
                        && (GetSQLLocalColumns_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 5;
                return true;
            }
            if ((((expressionText == "column.Direction") 
                        && (isReference == true)) 
                        && (GetSQLLocalColumns_TypedDataContext3.Validate(locations, true, 0) == true)))
            {
                expressionId = 6;
                return true;
            }
            if ((((expressionText == "reference.Direction") 
                        && (isReference == false)) 
                        && (GetSQLLocalColumns_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 7;
                return true;
            }
            if ((((expressionText == "column.Function") 
                        && (isReference == true)) 
                        && (GetSQLLocalColumns_TypedDataContext3.Validate(locations, true, 0) == true)))
            {
                expressionId = 8;
                return true;
            }
            if ((((expressionText == "reference.ColumnFunction") 
                        && (isReference == false)) 
                        && (GetSQLLocalColumns_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 9;
                return true;
            }
            if ((((expressionText == "referenceColumnsSql") 
                        && (isReference == false)) 
                        && (GetSQLLocalColumns_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 10;
                return true;
            }
            if ((((expressionText == "(from c in columnsSql where c.Value.Name == reference.Column.Name select c.Value).FirstOrDefault()") 
                        && (isReference == false)) 
                        && (GetSQLLocalColumns_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 11;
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
                return new GetSQLLocalColumns_TypedDataContext2_ForReadOnly(locationReferences).__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                return new GetSQLLocalColumns_TypedDataContext2(locationReferences).__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                return new GetSQLLocalColumns_TypedDataContext2_ForReadOnly(locationReferences).__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                return new GetSQLLocalColumns_TypedDataContext2_ForReadOnly(locationReferences).__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                return new GetSQLLocalColumns_TypedDataContext3(locationReferences).__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                return new GetSQLLocalColumns_TypedDataContext3_ForReadOnly(locationReferences).__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                return new GetSQLLocalColumns_TypedDataContext3(locationReferences).__Expr6GetTree();
            }
            if ((expressionId == 7))
            {
                return new GetSQLLocalColumns_TypedDataContext3_ForReadOnly(locationReferences).__Expr7GetTree();
            }
            if ((expressionId == 8))
            {
                return new GetSQLLocalColumns_TypedDataContext3(locationReferences).__Expr8GetTree();
            }
            if ((expressionId == 9))
            {
                return new GetSQLLocalColumns_TypedDataContext3_ForReadOnly(locationReferences).__Expr9GetTree();
            }
            if ((expressionId == 10))
            {
                return new GetSQLLocalColumns_TypedDataContext3_ForReadOnly(locationReferences).__Expr10GetTree();
            }
            if ((expressionId == 11))
            {
                return new GetSQLLocalColumns_TypedDataContext3_ForReadOnly(locationReferences).__Expr11GetTree();
            }
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class GetSQLLocalColumns_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public GetSQLLocalColumns_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetSQLLocalColumns_TypedDataContext0.expectedLocationsCount));
                }
            }

            public GetSQLLocalColumns_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetSQLLocalColumns_TypedDataContext0.expectedLocationsCount));
                }
            }

            public GetSQLLocalColumns_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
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
                GetSQLLocalColumns_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class GetSQLLocalColumns_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public GetSQLLocalColumns_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetSQLLocalColumns_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public GetSQLLocalColumns_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetSQLLocalColumns_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public GetSQLLocalColumns_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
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
                GetSQLLocalColumns_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class GetSQLLocalColumns_TypedDataContext1 : GetSQLLocalColumns.GetSQLLocalColumns_TypedDataContext0
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public GetSQLLocalColumns_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetSQLLocalColumns_TypedDataContext1.expectedLocationsCount));
                }
            }

            public GetSQLLocalColumns_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetSQLLocalColumns_TypedDataContext1.expectedLocationsCount));
                }
            }

            public GetSQLLocalColumns_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.ColumnCollection columnsSql
            {
                get
                {
                    return ((global::Welririx.DataDistribution.ColumnCollection)(this.GetVariableValue(this.locationsOffset)));
                }
                set
                {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }

            protected global::Welririx.DataDistribution.ColumnCollection referenceColumnsSql
            {
                get
                {
                    return ((global::Welririx.DataDistribution.ColumnCollection)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }

            protected global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference> references
            {
                get
                {
                    return ((global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>)(this.GetVariableValue((2 + this.locationsOffset))));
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
                GetSQLLocalColumns_TypedDataContext1.expectedLocationsCount = 3;
                if (((locationReferences[offset].Name != "columnsSql") 
                            || (locationReferences[offset].Type != typeof(global::Welririx.DataDistribution.ColumnCollection))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "referenceColumnsSql") 
                            || (locationReferences[(offset + 1)].Type != typeof(global::Welririx.DataDistribution.ColumnCollection))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "references") 
                            || (locationReferences[(offset + 2)].Type != typeof(global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>))))
                {
                    return false;
                }
                return GetSQLLocalColumns_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class GetSQLLocalColumns_TypedDataContext1_ForReadOnly : GetSQLLocalColumns.GetSQLLocalColumns_TypedDataContext0_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public GetSQLLocalColumns_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetSQLLocalColumns_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public GetSQLLocalColumns_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetSQLLocalColumns_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public GetSQLLocalColumns_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.ColumnCollection columnsSql
            {
                get
                {
                    return ((global::Welririx.DataDistribution.ColumnCollection)(this.GetVariableValue(this.locationsOffset)));
                }
            }

            protected global::Welririx.DataDistribution.ColumnCollection referenceColumnsSql
            {
                get
                {
                    return ((global::Welririx.DataDistribution.ColumnCollection)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }

            protected global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference> references
            {
                get
                {
                    return ((global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>)(this.GetVariableValue((2 + this.locationsOffset))));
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
                GetSQLLocalColumns_TypedDataContext1_ForReadOnly.expectedLocationsCount = 3;
                if (((locationReferences[offset].Name != "columnsSql") 
                            || (locationReferences[offset].Type != typeof(global::Welririx.DataDistribution.ColumnCollection))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "referenceColumnsSql") 
                            || (locationReferences[(offset + 1)].Type != typeof(global::Welririx.DataDistribution.ColumnCollection))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "references") 
                            || (locationReferences[(offset + 2)].Type != typeof(global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>))))
                {
                    return false;
                }
                return GetSQLLocalColumns_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class GetSQLLocalColumns_TypedDataContext2 : GetSQLLocalColumns.GetSQLLocalColumns_TypedDataContext1
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public GetSQLLocalColumns_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetSQLLocalColumns_TypedDataContext2.expectedLocationsCount));
                }
            }

            public GetSQLLocalColumns_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetSQLLocalColumns_TypedDataContext2.expectedLocationsCount));
                }
            }

            public GetSQLLocalColumns_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.Column column
            {
                get
                {
                    return ((global::Welririx.DataDistribution.Column)(this.GetVariableValue((3 + this.locationsOffset))));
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

            internal System.Linq.Expressions.Expression __Expr1GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.ColumnCollection>> exprTree = () => referenceColumnsSql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.ColumnCollection __Expr1Get()
            {
                return referenceColumnsSql;
            }

            public global::Welririx.DataDistribution.ColumnCollection ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr1Set(global::Welririx.DataDistribution.ColumnCollection value)
            {
                referenceColumnsSql = value;
            }

            public void ValueType___Expr1Set(global::Welririx.DataDistribution.ColumnCollection value)
            {
                this.GetValueTypeValues();
                this.__Expr1Set(value);
                this.SetValueTypeValues();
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
                GetSQLLocalColumns_TypedDataContext2.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "column") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::Welririx.DataDistribution.Column))))
                {
                    return false;
                }
                return GetSQLLocalColumns_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class GetSQLLocalColumns_TypedDataContext2_ForReadOnly : GetSQLLocalColumns.GetSQLLocalColumns_TypedDataContext1_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public GetSQLLocalColumns_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetSQLLocalColumns_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }

            public GetSQLLocalColumns_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetSQLLocalColumns_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }

            public GetSQLLocalColumns_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.Column column
            {
                get
                {
                    return ((global::Welririx.DataDistribution.Column)(this.GetVariableValue((3 + this.locationsOffset))));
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
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => columnsSql != null;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr0Get()
            {
                return columnsSql != null;
            }

            public bool ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }

            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.ColumnCollection>> exprTree = () => new ColumnCollection();
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.ColumnCollection __Expr2Get()
            {
                return new ColumnCollection();
            }

            public global::Welririx.DataDistribution.ColumnCollection ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            internal System.Linq.Expressions.Expression __Expr3GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>>> exprTree = () => references.OrderBy( c => c.Order );
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference> __Expr3Get()
            {
                return references.OrderBy( c => c.Order );
            }

            public global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference> ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return this.__Expr3Get();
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
                GetSQLLocalColumns_TypedDataContext2_ForReadOnly.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "column") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::Welririx.DataDistribution.Column))))
                {
                    return false;
                }
                return GetSQLLocalColumns_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class GetSQLLocalColumns_TypedDataContext3 : GetSQLLocalColumns.GetSQLLocalColumns_TypedDataContext2
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public GetSQLLocalColumns_TypedDataContext3(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetSQLLocalColumns_TypedDataContext3.expectedLocationsCount));
                }
            }

            public GetSQLLocalColumns_TypedDataContext3(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetSQLLocalColumns_TypedDataContext3.expectedLocationsCount));
                }
            }

            public GetSQLLocalColumns_TypedDataContext3(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference reference
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference)(this.GetVariableValue((4 + this.locationsOffset))));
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

            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.Column>> exprTree = () => column;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.Column __Expr4Get()
            {
                return column;
            }

            public global::Welririx.DataDistribution.Column ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr4Set(global::Welririx.DataDistribution.Column value)
            {
                column = value;
            }

            public void ValueType___Expr4Set(global::Welririx.DataDistribution.Column value)
            {
                this.GetValueTypeValues();
                this.__Expr4Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Directions>> exprTree = () => column.Direction;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Directions __Expr6Get()
            {
                return column.Direction;
            }

            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Directions ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr6Set(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Directions value)
            {
                column.Direction = value;
            }

            public void ValueType___Expr6Set(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Directions value)
            {
                this.GetValueTypeValues();
                this.__Expr6Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr8GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = () => column.Function;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr8Get()
            {
                return column.Function;
            }

            public string ValueType___Expr8Get()
            {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr8Set(string value)
            {
                column.Function = value;
            }

            public void ValueType___Expr8Set(string value)
            {
                this.GetValueTypeValues();
                this.__Expr8Set(value);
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
                GetSQLLocalColumns_TypedDataContext3.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 4)].Name != "reference") 
                            || (locationReferences[(offset + 4)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference))))
                {
                    return false;
                }
                return GetSQLLocalColumns_TypedDataContext2.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class GetSQLLocalColumns_TypedDataContext3_ForReadOnly : GetSQLLocalColumns.GetSQLLocalColumns_TypedDataContext2_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public GetSQLLocalColumns_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetSQLLocalColumns_TypedDataContext3_ForReadOnly.expectedLocationsCount));
                }
            }

            public GetSQLLocalColumns_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - GetSQLLocalColumns_TypedDataContext3_ForReadOnly.expectedLocationsCount));
                }
            }

            public GetSQLLocalColumns_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference reference
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference)(this.GetVariableValue((4 + this.locationsOffset))));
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

            internal System.Linq.Expressions.Expression __Expr5GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.Column>> exprTree = () => ( from c in columnsSql where c.Value.Name == reference.Column.Name select c.Value ).FirstOrDefault();
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.Column __Expr5Get()
            {
                return ( from c in columnsSql where c.Value.Name == reference.Column.Name select c.Value ).FirstOrDefault();
            }

            public global::Welririx.DataDistribution.Column ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }

            internal System.Linq.Expressions.Expression __Expr7GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Directions>> exprTree = () => reference.Direction;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Directions __Expr7Get()
            {
                return reference.Direction;
            }

            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Directions ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }

            internal System.Linq.Expressions.Expression __Expr9GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = () => reference.ColumnFunction;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr9Get()
            {
                return reference.ColumnFunction;
            }

            public string ValueType___Expr9Get()
            {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }

            internal System.Linq.Expressions.Expression __Expr10GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.ColumnCollection>> exprTree = () => referenceColumnsSql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.ColumnCollection __Expr10Get()
            {
                return referenceColumnsSql;
            }

            public global::Welririx.DataDistribution.ColumnCollection ValueType___Expr10Get()
            {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }

            internal System.Linq.Expressions.Expression __Expr11GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.Column>> exprTree = () => (from c in columnsSql where c.Value.Name == reference.Column.Name select c.Value).FirstOrDefault();
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.Column __Expr11Get()
            {
                return (from c in columnsSql where c.Value.Name == reference.Column.Name select c.Value).FirstOrDefault();
            }

            public global::Welririx.DataDistribution.Column ValueType___Expr11Get()
            {
                this.GetValueTypeValues();
                return this.__Expr11Get();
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
                GetSQLLocalColumns_TypedDataContext3_ForReadOnly.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 4)].Name != "reference") 
                            || (locationReferences[(offset + 4)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference))))
                {
                    return false;
                }
                return GetSQLLocalColumns_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
