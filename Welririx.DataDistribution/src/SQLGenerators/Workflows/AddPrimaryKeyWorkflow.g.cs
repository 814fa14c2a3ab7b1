namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Welririx.DataDistribution.Database;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
    using Welririx.DataDistribution.SQLGenerators.Workflows;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds;

    // The XAML build task's output for AddPrimaryKeyWorkflow: loading of the embedded AddPrimaryKeyWorkflow.g.xaml, its arguments and the compiled
    // expressions of its C# text, one typed data context per variable scope.
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public partial class AddPrimaryKeyWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {

        private bool _contentLoaded;

        private System.Activities.InArgument<global::Welririx.DataDistribution.ColumnCollection> _columnsSql;

        private System.Activities.InArgument<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table> _table;

        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        private bool forImplementation = true;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public AddPrimaryKeyWorkflow()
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

        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table> table
        {
            get
            {
                return this._table;
            }
            set
            {
                this._table = value;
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
            System.IO.Stream stream = typeof(AddPrimaryKeyWorkflow).Assembly.GetManifestResourceStream(resourceName);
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
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(AddPrimaryKeyWorkflow));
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
            string[] assemblyResourceNames = typeof(AddPrimaryKeyWorkflow).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < assemblyResourceNames.Length); i = (i + 1))
            {
                string resource = assemblyResourceNames[i];
                if ((resource.Contains(".AddPrimaryKeyWorkflow.g.xaml") || resource.Equals("AddPrimaryKeyWorkflow.g.xaml")))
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
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(AddPrimaryKeyWorkflow), this);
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
                this.dataContextActivities = AddPrimaryKeyWorkflow_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddPrimaryKeyWorkflow_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new AddPrimaryKeyWorkflow_TypedDataContext2(locations, activityContext, true);
                }
                AddPrimaryKeyWorkflow_TypedDataContext2 dc__implementation = ((AddPrimaryKeyWorkflow_TypedDataContext2)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.ColumnCollection>(new System.Func<global::Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr1Get), new System.Action<global::Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr1Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 2))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddPrimaryKeyWorkflow_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new AddPrimaryKeyWorkflow_TypedDataContext2(locations, activityContext, true);
                }
                AddPrimaryKeyWorkflow_TypedDataContext2 dc__implementation = ((AddPrimaryKeyWorkflow_TypedDataContext2)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr4Get), new System.Action<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr4Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 5))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr10Get();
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
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                AddPrimaryKeyWorkflow_TypedDataContext2 dc__implementation = new AddPrimaryKeyWorkflow_TypedDataContext2(locations, true);
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.ColumnCollection>(new System.Func<global::Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr1Get), new System.Action<global::Welririx.DataDistribution.ColumnCollection>(dc__implementation.ValueType___Expr1Set));
            }
            if ((expressionId == 2))
            {
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                AddPrimaryKeyWorkflow_TypedDataContext2 dc__implementation = new AddPrimaryKeyWorkflow_TypedDataContext2(locations, true);
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr4Get), new System.Action<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr4Set));
            }
            if ((expressionId == 5))
            {
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr10Get();
            }
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            if ((((expressionText == "table.Primarykey != null") 
                        && (isReference == false)) 
                        && (AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 0;
                return true;
            }
            if ((((expressionText == "primaryKeyColumnsSql") 
                        && (isReference == true)) 
                        && (AddPrimaryKeyWorkflow_TypedDataContext2.Validate(locations, true, 0) == true)))
            {
                expressionId = 1;
                return true;
            }
            if ((((expressionText == "columnsSql") 
                        && (isReference == false)) 
                        && (AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 2;
                return true;
            }
            if ((((expressionText == "table.Primarykey.LocalColumns.Values") 
                        && (isReference == false)) 
                        && (AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 3;
                return true;
            }
            if ((((expressionText == "createPrimaryKeySql") 
                        && (isReference == true)) 
                        && (AddPrimaryKeyWorkflow_TypedDataContext2.Validate(locations, true, 0) == true)))
            {
                expressionId = 4;
                return true;
            }
            if ((((expressionText == "new SQLAlterTable( table.Parent.Name, table.Name, new AddPrimaryKey( primaryKeyColumnsSql ) { Name = table.Primarykey.Name } )") 
                        && (isReference == false)) 
                        && (AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 5;
                return true;
            }
            if ((((expressionText == "table.Primarykey") 
                        && (isReference == false)) 
                        && (AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 6;
                return true;
            }
            if ((((expressionText == "createPrimaryKeySql") 
                        && (isReference == false)) 
                        && (AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 7;
                return true;
            }
            if ((((expressionText == "table.Id.Name") 
                        && (isReference == false)) 
                        && (AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 8;
                return true;
            }
            if ((((expressionText == "createPrimaryKeySql") 
                        && (isReference == false)) 
                        && (AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 9;
                return true;
            }
            if ((((expressionText == "ModificationTypes.Add") 
                        && (isReference == false)) 
                        && (AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 10;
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
                return new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                return new AddPrimaryKeyWorkflow_TypedDataContext2(locationReferences).__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                return new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                return new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                return new AddPrimaryKeyWorkflow_TypedDataContext2(locationReferences).__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                return new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                return new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr6GetTree();
            }
            if ((expressionId == 7))
            {
                return new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr7GetTree();
            }
            if ((expressionId == 8))
            {
                return new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr8GetTree();
            }
            if ((expressionId == 9))
            {
                return new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr9GetTree();
            }
            if ((expressionId == 10))
            {
                return new AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr10GetTree();
            }
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddPrimaryKeyWorkflow_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddPrimaryKeyWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddPrimaryKeyWorkflow_TypedDataContext0.expectedLocationsCount));
                }
            }

            public AddPrimaryKeyWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddPrimaryKeyWorkflow_TypedDataContext0.expectedLocationsCount));
                }
            }

            public AddPrimaryKeyWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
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
                AddPrimaryKeyWorkflow_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddPrimaryKeyWorkflow_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddPrimaryKeyWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddPrimaryKeyWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddPrimaryKeyWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddPrimaryKeyWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddPrimaryKeyWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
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
                AddPrimaryKeyWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddPrimaryKeyWorkflow_TypedDataContext1 : AddPrimaryKeyWorkflow.AddPrimaryKeyWorkflow_TypedDataContext0
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddPrimaryKeyWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddPrimaryKeyWorkflow_TypedDataContext1.expectedLocationsCount));
                }
            }

            public AddPrimaryKeyWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddPrimaryKeyWorkflow_TypedDataContext1.expectedLocationsCount));
                }
            }

            public AddPrimaryKeyWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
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

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table table
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((1 + this.locationsOffset), value);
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
                            && (locationReferences.Count < 2)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 2);
                }
                AddPrimaryKeyWorkflow_TypedDataContext1.expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "columnsSql") 
                            || (locationReferences[offset].Type != typeof(global::Welririx.DataDistribution.ColumnCollection))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "table") 
                            || (locationReferences[(offset + 1)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                return AddPrimaryKeyWorkflow_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddPrimaryKeyWorkflow_TypedDataContext1_ForReadOnly : AddPrimaryKeyWorkflow.AddPrimaryKeyWorkflow_TypedDataContext0_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddPrimaryKeyWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddPrimaryKeyWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddPrimaryKeyWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddPrimaryKeyWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddPrimaryKeyWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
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

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table table
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue((1 + this.locationsOffset))));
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
                            && (locationReferences.Count < 2)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 2);
                }
                AddPrimaryKeyWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "columnsSql") 
                            || (locationReferences[offset].Type != typeof(global::Welririx.DataDistribution.ColumnCollection))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "table") 
                            || (locationReferences[(offset + 1)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                return AddPrimaryKeyWorkflow_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddPrimaryKeyWorkflow_TypedDataContext2 : AddPrimaryKeyWorkflow.AddPrimaryKeyWorkflow_TypedDataContext1
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddPrimaryKeyWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddPrimaryKeyWorkflow_TypedDataContext2.expectedLocationsCount));
                }
            }

            public AddPrimaryKeyWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddPrimaryKeyWorkflow_TypedDataContext2.expectedLocationsCount));
                }
            }

            public AddPrimaryKeyWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.ColumnCollection primaryKeyColumnsSql
            {
                get
                {
                    return ((global::Welririx.DataDistribution.ColumnCollection)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }

            protected global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable createPrimaryKeySql
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue((3 + this.locationsOffset))));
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
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.ColumnCollection>> exprTree = () => primaryKeyColumnsSql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.ColumnCollection __Expr1Get()
            {
                return primaryKeyColumnsSql;
            }

            public global::Welririx.DataDistribution.ColumnCollection ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr1Set(global::Welririx.DataDistribution.ColumnCollection value)
            {
                primaryKeyColumnsSql = value;
            }

            public void ValueType___Expr1Set(global::Welririx.DataDistribution.ColumnCollection value)
            {
                this.GetValueTypeValues();
                this.__Expr1Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> exprTree = () => createPrimaryKeySql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr4Get()
            {
                return createPrimaryKeySql;
            }

            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr4Set(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value)
            {
                createPrimaryKeySql = value;
            }

            public void ValueType___Expr4Set(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value)
            {
                this.GetValueTypeValues();
                this.__Expr4Set(value);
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
                AddPrimaryKeyWorkflow_TypedDataContext2.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 2)].Name != "primaryKeyColumnsSql") 
                            || (locationReferences[(offset + 2)].Type != typeof(global::Welririx.DataDistribution.ColumnCollection))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "createPrimaryKeySql") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable))))
                {
                    return false;
                }
                return AddPrimaryKeyWorkflow_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly : AddPrimaryKeyWorkflow.AddPrimaryKeyWorkflow_TypedDataContext1_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.ColumnCollection primaryKeyColumnsSql
            {
                get
                {
                    return ((global::Welririx.DataDistribution.ColumnCollection)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }

            protected global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable createPrimaryKeySql
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue((3 + this.locationsOffset))));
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
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => table.Primarykey != null;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr0Get()
            {
                return table.Primarykey != null;
            }

            public bool ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }

            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.ColumnCollection>> exprTree = () => columnsSql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.ColumnCollection __Expr2Get()
            {
                return columnsSql;
            }

            public global::Welririx.DataDistribution.ColumnCollection ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            internal System.Linq.Expressions.Expression __Expr3GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>>> exprTree = () => table.Primarykey.LocalColumns.Values;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference> __Expr3Get()
            {
                return table.Primarykey.LocalColumns.Values;
            }

            public global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference> ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }

            internal System.Linq.Expressions.Expression __Expr5GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> exprTree = () => new SQLAlterTable( table.Parent.Name, table.Name, new AddPrimaryKey( primaryKeyColumnsSql ) { Name = table.Primarykey.Name } );
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr5Get()
            {
                return new SQLAlterTable( table.Parent.Name, table.Name, new AddPrimaryKey( primaryKeyColumnsSql ) { Name = table.Primarykey.Name } );
            }

            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }

            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>> exprTree = () => table.Primarykey;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity __Expr6Get()
            {
                return table.Primarykey;
            }

            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }

            internal System.Linq.Expressions.Expression __Expr7GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> exprTree = () => createPrimaryKeySql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr7Get()
            {
                return createPrimaryKeySql;
            }

            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }

            internal System.Linq.Expressions.Expression __Expr8GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = () => table.Id.Name;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr8Get()
            {
                return table.Id.Name;
            }

            public string ValueType___Expr8Get()
            {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }

            internal System.Linq.Expressions.Expression __Expr9GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> exprTree = () => createPrimaryKeySql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr9Get()
            {
                return createPrimaryKeySql;
            }

            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr9Get()
            {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }

            internal System.Linq.Expressions.Expression __Expr10GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.Database.ModificationTypes>> exprTree = () => ModificationTypes.Add;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.Database.ModificationTypes __Expr10Get()
            {
                return ModificationTypes.Add;
            }

            public global::Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr10Get()
            {
                this.GetValueTypeValues();
                return this.__Expr10Get();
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
                AddPrimaryKeyWorkflow_TypedDataContext2_ForReadOnly.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 2)].Name != "primaryKeyColumnsSql") 
                            || (locationReferences[(offset + 2)].Type != typeof(global::Welririx.DataDistribution.ColumnCollection))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "createPrimaryKeySql") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable))))
                {
                    return false;
                }
                return AddPrimaryKeyWorkflow_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
