namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System.ComponentModel;

    // The XAML build task's output for AddCheckConstraintWorkflow: loading of the embedded AddCheckConstraintComponent.g.xaml and the compiled
    // expressions of its C# text, one typed data context per variable scope.
    public partial class AddCheckConstraintWorkflow
    {

        private bool _contentLoaded;

        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        private bool forImplementation = true;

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
            System.IO.Stream stream = typeof(AddCheckConstraintWorkflow).Assembly.GetManifestResourceStream(resourceName);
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
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(AddCheckConstraintWorkflow));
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
            string[] assemblyResourceNames = typeof(AddCheckConstraintWorkflow).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < assemblyResourceNames.Length); i = (i + 1))
            {
                string resource = assemblyResourceNames[i];
                if ((resource.Contains(".AddCheckConstraintComponent.g.xaml") || resource.Equals("AddCheckConstraintComponent.g.xaml")))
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
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(AddCheckConstraintWorkflow), this);
            isInitialized = true;
        }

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
                this.dataContextActivities = AddCheckConstraintWorkflow_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddCheckConstraintWorkflow_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new AddCheckConstraintWorkflow_TypedDataContext2(locations, activityContext, true);
                }
                AddCheckConstraintWorkflow_TypedDataContext2 dc__implementation = ((AddCheckConstraintWorkflow_TypedDataContext2)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr1Get), new System.Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr1Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 2))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly dc__implementation = ((AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr6Get();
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
                AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                AddCheckConstraintWorkflow_TypedDataContext2 dc__implementation = new AddCheckConstraintWorkflow_TypedDataContext2(locations, true);
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr1Get), new System.Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr1Set));
            }
            if ((expressionId == 2))
            {
                AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly dc__implementation = new AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr6Get();
            }
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            if ((((expressionText == "new SQLAlterTable(table.Parent.Name, table.Name, new AddCheckConstraint(checkConstraint.Name, checkConstraint.Statement))") 
                        && (isReference == false)) 
                        && (AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 0;
                return true;
            }
            if ((((expressionText == "createCheckConstraintSql") 
                        && (isReference == true)) 
                        && (AddCheckConstraintWorkflow_TypedDataContext2.Validate(locations, true, 0) == true)))
            {
                expressionId = 1;
                return true;
            }
            if ((((expressionText == "checkConstraint") 
                        && (isReference == false)) 
                        && (AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 2;
                return true;
            }
            if ((((expressionText == "createCheckConstraintSql") 
                        && (isReference == false)) 
                        && (AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 3;
                return true;
            }
            if ((((expressionText == "table.Id.Name") 
                        && (isReference == false)) 
                        && (AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 4;
                return true;
            }
            if ((((expressionText == "createCheckConstraintSql") 
                        && (isReference == false)) 
                        && (AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 5;
                return true;
            }
            if ((((expressionText == "ModificationTypes.Add") 
                        && (isReference == false)) 
                        && (AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 6;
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
                return new AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                return new AddCheckConstraintWorkflow_TypedDataContext2(locationReferences).__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                return new AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                return new AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                return new AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                return new AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                return new AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr6GetTree();
            }
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddCheckConstraintWorkflow_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddCheckConstraintWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddCheckConstraintWorkflow_TypedDataContext0.expectedLocationsCount));
                }
            }

            public AddCheckConstraintWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddCheckConstraintWorkflow_TypedDataContext0.expectedLocationsCount));
                }
            }

            public AddCheckConstraintWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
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
                AddCheckConstraintWorkflow_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddCheckConstraintWorkflow_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddCheckConstraintWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddCheckConstraintWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddCheckConstraintWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddCheckConstraintWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddCheckConstraintWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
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
                AddCheckConstraintWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddCheckConstraintWorkflow_TypedDataContext1 : AddCheckConstraintWorkflow.AddCheckConstraintWorkflow_TypedDataContext0
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddCheckConstraintWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddCheckConstraintWorkflow_TypedDataContext1.expectedLocationsCount));
                }
            }

            public AddCheckConstraintWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddCheckConstraintWorkflow_TypedDataContext1.expectedLocationsCount));
                }
            }

            public AddCheckConstraintWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.ColumnCollection columnsSql
            {
                get
                {
                    return ((Welririx.DataDistribution.ColumnCollection)(this.GetVariableValue(this.locationsOffset)));
                }
                set
                {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table table
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint checkConstraint
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint)(this.GetVariableValue((2 + this.locationsOffset))));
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
                AddCheckConstraintWorkflow_TypedDataContext1.expectedLocationsCount = 3;
                if (((locationReferences[offset].Name != "columnsSql") 
                            || (locationReferences[offset].Type != typeof(Welririx.DataDistribution.ColumnCollection))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "table") 
                            || (locationReferences[(offset + 1)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "checkConstraint") 
                            || (locationReferences[(offset + 2)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint))))
                {
                    return false;
                }
                return AddCheckConstraintWorkflow_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddCheckConstraintWorkflow_TypedDataContext1_ForReadOnly : AddCheckConstraintWorkflow.AddCheckConstraintWorkflow_TypedDataContext0_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddCheckConstraintWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddCheckConstraintWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddCheckConstraintWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddCheckConstraintWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddCheckConstraintWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.ColumnCollection columnsSql
            {
                get
                {
                    return ((Welririx.DataDistribution.ColumnCollection)(this.GetVariableValue(this.locationsOffset)));
                }
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table table
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint checkConstraint
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint)(this.GetVariableValue((2 + this.locationsOffset))));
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
                AddCheckConstraintWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount = 3;
                if (((locationReferences[offset].Name != "columnsSql") 
                            || (locationReferences[offset].Type != typeof(Welririx.DataDistribution.ColumnCollection))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "table") 
                            || (locationReferences[(offset + 1)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "checkConstraint") 
                            || (locationReferences[(offset + 2)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.CheckConstraint))))
                {
                    return false;
                }
                return AddCheckConstraintWorkflow_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddCheckConstraintWorkflow_TypedDataContext2 : AddCheckConstraintWorkflow.AddCheckConstraintWorkflow_TypedDataContext1
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddCheckConstraintWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddCheckConstraintWorkflow_TypedDataContext2.expectedLocationsCount));
                }
            }

            public AddCheckConstraintWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddCheckConstraintWorkflow_TypedDataContext2.expectedLocationsCount));
                }
            }

            public AddCheckConstraintWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable createCheckConstraintSql
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue((3 + this.locationsOffset))));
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

            internal System.Linq.Expressions.Expression __Expr1GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> exprTree = () => createCheckConstraintSql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr1Get()
            {
                return createCheckConstraintSql;
            }

            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr1Set(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value)
            {
                createCheckConstraintSql = value;
            }

            public void ValueType___Expr1Set(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value)
            {
                this.GetValueTypeValues();
                this.__Expr1Set(value);
                this.SetValueTypeValues();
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
                AddCheckConstraintWorkflow_TypedDataContext2.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "createCheckConstraintSql") 
                            || (locationReferences[(offset + 3)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable))))
                {
                    return false;
                }
                return AddCheckConstraintWorkflow_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly : AddCheckConstraintWorkflow.AddCheckConstraintWorkflow_TypedDataContext1_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable createCheckConstraintSql
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue((3 + this.locationsOffset))));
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

            internal System.Linq.Expressions.Expression __Expr0GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> exprTree = () => new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable(table.Parent.Name, table.Name, new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.AddCheckConstraint(checkConstraint.Name, checkConstraint.Statement));
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr0Get()
            {
                return new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable(table.Parent.Name, table.Name, new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.AddCheckConstraint(checkConstraint.Name, checkConstraint.Statement));
            }

            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }

            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>> exprTree = () => checkConstraint;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity __Expr2Get()
            {
                return checkConstraint;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            internal System.Linq.Expressions.Expression __Expr3GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> exprTree = () => createCheckConstraintSql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr3Get()
            {
                return createCheckConstraintSql;
            }

            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }

            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = () => table.Id.Name;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr4Get()
            {
                return table.Id.Name;
            }

            public string ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }

            internal System.Linq.Expressions.Expression __Expr5GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> exprTree = () => createCheckConstraintSql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr5Get()
            {
                return createCheckConstraintSql;
            }

            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }

            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.Database.ModificationTypes>> exprTree = () => Welririx.DataDistribution.Database.ModificationTypes.Add;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.Database.ModificationTypes __Expr6Get()
            {
                return Welririx.DataDistribution.Database.ModificationTypes.Add;
            }

            public Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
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
                AddCheckConstraintWorkflow_TypedDataContext2_ForReadOnly.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "createCheckConstraintSql") 
                            || (locationReferences[(offset + 3)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable))))
                {
                    return false;
                }
                return AddCheckConstraintWorkflow_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

    }
}
