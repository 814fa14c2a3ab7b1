namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Activities;
    using Welririx.DataDistribution.SQLGenerators;
    using Welririx.DataDistribution.SQLGenerators.Schemas;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds;
    using Welririx.DataDistribution.Database;

    // The XAML build task's output for RenameConstraintsWorkflow: loading of the embedded RenameConstraintsWorkflow.g.xaml, its arguments and the compiled
    // expressions of its C# text, one typed data context per variable scope.
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public partial class RenameConstraintsWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {

        private bool _contentLoaded;

        private System.Activities.InArgument<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table> _deltaTable;

        private System.Activities.InArgument<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>> _constraints;

        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        private bool forImplementation = true;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public RenameConstraintsWorkflow()
        {
            this.InitializeComponent();
        }

        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table> deltaTable
        {
            get
            {
                return this._deltaTable;
            }
            set
            {
                this._deltaTable = value;
            }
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
            System.IO.Stream stream = typeof(RenameConstraintsWorkflow).Assembly.GetManifestResourceStream(resourceName);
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
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(RenameConstraintsWorkflow));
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
            string[] assemblyResourceNames = typeof(RenameConstraintsWorkflow).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < assemblyResourceNames.Length); i = (i + 1))
            {
                string resource = assemblyResourceNames[i];
                if ((resource.Contains(".RenameConstraintsWorkflow.g.xaml") || resource.Equals("RenameConstraintsWorkflow.g.xaml")))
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
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(RenameConstraintsWorkflow), this);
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
                this.dataContextActivities = RenameConstraintsWorkflow_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = RenameConstraintsWorkflow_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new RenameConstraintsWorkflow_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                RenameConstraintsWorkflow_TypedDataContext1_ForReadOnly dc__implementation = ((RenameConstraintsWorkflow_TypedDataContext1_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = RenameConstraintsWorkflow_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new RenameConstraintsWorkflow_TypedDataContext3(locations, activityContext, true);
                }
                RenameConstraintsWorkflow_TypedDataContext3 dc__implementation = ((RenameConstraintsWorkflow_TypedDataContext3)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr2Get), new System.Action<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr2Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 3))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = ((RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.ValueType___Expr6Get();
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
                RenameConstraintsWorkflow_TypedDataContext1_ForReadOnly dc__implementation = new RenameConstraintsWorkflow_TypedDataContext1_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = new RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                RenameConstraintsWorkflow_TypedDataContext3 dc__implementation = new RenameConstraintsWorkflow_TypedDataContext3(locations, true);
                return dc__implementation.GetLocation<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr2Get), new System.Action<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dc__implementation.ValueType___Expr2Set));
            }
            if ((expressionId == 3))
            {
                RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = new RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = new RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = new RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly dc__implementation = new RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr6Get();
            }
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            if ((((expressionText == "constraints.Where( c => c.Change == Schemas.DeltaChange.Change && c.AttributesChanged.Contains( \"name\" ) )") 
                        && (isReference == false)) 
                        && (RenameConstraintsWorkflow_TypedDataContext1_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 0;
                return true;
            }
            if ((((expressionText == "new SQLAlterTable(deltaTable.Parent.Name, deltaTable.Name, new RenameConstraint(constraint.OriginalName, constraint.Name))") 
                        && (isReference == false)) 
                        && (RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 1;
                return true;
            }
            if ((((expressionText == "renameConstraintSql") 
                        && (isReference == true)) 
                        && (RenameConstraintsWorkflow_TypedDataContext3.Validate(locations, true, 0) == true)))
            {
                expressionId = 2;
                return true;
            }
            if ((((expressionText == "deltaTable.Id.Name") 
                        && (isReference == false)) 
                        && (RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 3;
                return true;
            }
            if ((((expressionText == "renameConstraintSql") 
                        && (isReference == false)) 
                        && (RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 4;
                return true;
            }
            if ((((expressionText == "ModificationTypes.Modify") 
                        && (isReference == false)) 
                        && (RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 5;
                return true;
            }
            if ((((expressionText == "constraint") 
                        && (isReference == false)) 
                        && (RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))
            {
                expressionId = 6;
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
                return new RenameConstraintsWorkflow_TypedDataContext1_ForReadOnly(locationReferences).__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                return new RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                return new RenameConstraintsWorkflow_TypedDataContext3(locationReferences).__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                return new RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                return new RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                return new RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                return new RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr6GetTree();
            }
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class RenameConstraintsWorkflow_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public RenameConstraintsWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RenameConstraintsWorkflow_TypedDataContext0.expectedLocationsCount));
                }
            }

            public RenameConstraintsWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RenameConstraintsWorkflow_TypedDataContext0.expectedLocationsCount));
                }
            }

            public RenameConstraintsWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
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
                RenameConstraintsWorkflow_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class RenameConstraintsWorkflow_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public RenameConstraintsWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RenameConstraintsWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public RenameConstraintsWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RenameConstraintsWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public RenameConstraintsWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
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
                RenameConstraintsWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class RenameConstraintsWorkflow_TypedDataContext1 : RenameConstraintsWorkflow.RenameConstraintsWorkflow_TypedDataContext0
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public RenameConstraintsWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RenameConstraintsWorkflow_TypedDataContext1.expectedLocationsCount));
                }
            }

            public RenameConstraintsWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RenameConstraintsWorkflow_TypedDataContext1.expectedLocationsCount));
                }
            }

            public RenameConstraintsWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table deltaTable
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue(this.locationsOffset)));
                }
                set
                {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }

            protected global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> constraints
            {
                get
                {
                    return ((global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>)(this.GetVariableValue((1 + this.locationsOffset))));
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
                RenameConstraintsWorkflow_TypedDataContext1.expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "deltaTable") 
                            || (locationReferences[offset].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "constraints") 
                            || (locationReferences[(offset + 1)].Type != typeof(global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>))))
                {
                    return false;
                }
                return RenameConstraintsWorkflow_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class RenameConstraintsWorkflow_TypedDataContext1_ForReadOnly : RenameConstraintsWorkflow.RenameConstraintsWorkflow_TypedDataContext0_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public RenameConstraintsWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RenameConstraintsWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public RenameConstraintsWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RenameConstraintsWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public RenameConstraintsWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table deltaTable
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue(this.locationsOffset)));
                }
            }

            protected global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> constraints
            {
                get
                {
                    return ((global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>)(this.GetVariableValue((1 + this.locationsOffset))));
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
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>>> exprTree = () => constraints.Where( c => c.Change == Schemas.DeltaChange.Change && c.AttributesChanged.Contains( "name" ) );
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> __Expr0Get()
            {
                return constraints.Where( c => c.Change == Schemas.DeltaChange.Change && c.AttributesChanged.Contains( "name" ) );
            }

            public global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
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
                RenameConstraintsWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "deltaTable") 
                            || (locationReferences[offset].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "constraints") 
                            || (locationReferences[(offset + 1)].Type != typeof(global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>))))
                {
                    return false;
                }
                return RenameConstraintsWorkflow_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class RenameConstraintsWorkflow_TypedDataContext2 : RenameConstraintsWorkflow.RenameConstraintsWorkflow_TypedDataContext1
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public RenameConstraintsWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RenameConstraintsWorkflow_TypedDataContext2.expectedLocationsCount));
                }
            }

            public RenameConstraintsWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RenameConstraintsWorkflow_TypedDataContext2.expectedLocationsCount));
                }
            }

            public RenameConstraintsWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint constraint
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint)(this.GetVariableValue((2 + this.locationsOffset))));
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
                RenameConstraintsWorkflow_TypedDataContext2.expectedLocationsCount = 3;
                if (((locationReferences[(offset + 2)].Name != "constraint") 
                            || (locationReferences[(offset + 2)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint))))
                {
                    return false;
                }
                return RenameConstraintsWorkflow_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class RenameConstraintsWorkflow_TypedDataContext2_ForReadOnly : RenameConstraintsWorkflow.RenameConstraintsWorkflow_TypedDataContext1_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public RenameConstraintsWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RenameConstraintsWorkflow_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }

            public RenameConstraintsWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RenameConstraintsWorkflow_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }

            public RenameConstraintsWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint constraint
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint)(this.GetVariableValue((2 + this.locationsOffset))));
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
                RenameConstraintsWorkflow_TypedDataContext2_ForReadOnly.expectedLocationsCount = 3;
                if (((locationReferences[(offset + 2)].Name != "constraint") 
                            || (locationReferences[(offset + 2)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint))))
                {
                    return false;
                }
                return RenameConstraintsWorkflow_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class RenameConstraintsWorkflow_TypedDataContext3 : RenameConstraintsWorkflow.RenameConstraintsWorkflow_TypedDataContext2
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public RenameConstraintsWorkflow_TypedDataContext3(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RenameConstraintsWorkflow_TypedDataContext3.expectedLocationsCount));
                }
            }

            public RenameConstraintsWorkflow_TypedDataContext3(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RenameConstraintsWorkflow_TypedDataContext3.expectedLocationsCount));
                }
            }

            public RenameConstraintsWorkflow_TypedDataContext3(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable renameConstraintSql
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

            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> exprTree = () => renameConstraintSql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr2Get()
            {
                return renameConstraintSql;
            }

            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr2Set(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value)
            {
                renameConstraintSql = value;
            }

            public void ValueType___Expr2Set(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value)
            {
                this.GetValueTypeValues();
                this.__Expr2Set(value);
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
                RenameConstraintsWorkflow_TypedDataContext3.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "renameConstraintSql") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable))))
                {
                    return false;
                }
                return RenameConstraintsWorkflow_TypedDataContext2.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly : RenameConstraintsWorkflow.RenameConstraintsWorkflow_TypedDataContext2_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly.expectedLocationsCount));
                }
            }

            public RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly.expectedLocationsCount));
                }
            }

            public RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable renameConstraintSql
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

            internal System.Linq.Expressions.Expression __Expr1GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> exprTree = () => new SQLAlterTable(deltaTable.Parent.Name, deltaTable.Name, new RenameConstraint(constraint.OriginalName, constraint.Name));
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr1Get()
            {
                return new SQLAlterTable(deltaTable.Parent.Name, deltaTable.Name, new RenameConstraint(constraint.OriginalName, constraint.Name));
            }

            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            internal System.Linq.Expressions.Expression __Expr3GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = () => deltaTable.Id.Name;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr3Get()
            {
                return deltaTable.Id.Name;
            }

            public string ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }

            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> exprTree = () => renameConstraintSql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr4Get()
            {
                return renameConstraintSql;
            }

            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }

            internal System.Linq.Expressions.Expression __Expr5GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.Database.ModificationTypes>> exprTree = () => ModificationTypes.Modify;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.Database.ModificationTypes __Expr5Get()
            {
                return ModificationTypes.Modify;
            }

            public global::Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }

            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint>> exprTree = () => constraint;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint __Expr6Get()
            {
                return constraint;
            }

            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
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
                RenameConstraintsWorkflow_TypedDataContext3_ForReadOnly.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 3)].Name != "renameConstraintSql") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable))))
                {
                    return false;
                }
                return RenameConstraintsWorkflow_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
