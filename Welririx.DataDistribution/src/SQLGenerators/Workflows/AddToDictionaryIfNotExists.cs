namespace Welririx.DataDistribution.SQLGenerators.Workflows {
    
    /// <summary>
    /// Represents compiled activity AddToDictionaryIfNotExists
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class AddToDictionaryIfNotExists : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        private bool _contentLoaded;

        private System.Activities.InArgument<System.Collections.Generic.IDictionary<string, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>> _dictionary;
        
        private System.Activities.InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> _column;

        private System.Activities.Activity rootActivity;
        
        private object dataContextActivities;

        private bool forImplementation = true;

        /// <summary>
        /// AddToDictionaryIfNotExists
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public AddToDictionaryIfNotExists() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// DictionaryDescription: AddToDictionaryIfNotExists.dictionary
        /// </summary>
        [System.Activities.RequiredArgument()]
        public System.Activities.InArgument<System.Collections.Generic.IDictionary<string, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>> dictionary {
            get {
                return this._dictionary;
            }
            set {
                this._dictionary = value;
            }
        }
        
        /// <summary>
        /// ColumnDescription: AddToDictionaryIfNotExists.column
        /// </summary>
        [System.Activities.RequiredArgument()]
        public System.Activities.InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> column {
            get {
                return this._column;
            }
            set {
                this._column = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public void InitializeComponent() {
            if ((this._contentLoaded == true)) {
                return;
            }
            this._contentLoaded = true;

            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if (isInitialized) { 
                return; 
            }
            string resourceName = this.FindResource();
            System.IO.Stream xamlStream = typeof(Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader xmlReader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter xamlObjectWriter = null;
            try {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = System.Xml.XmlReader.Create(xamlStream);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings(); readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(xmlReader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists));
                xamlObjectWriter = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(xamlReader, xamlObjectWriter, true);
            }
            finally {
                if ((xmlReader != null)) {
                    ((System.IDisposable)(xmlReader)).Dispose();
                }
                if ((xamlReader != null)) {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((xamlObjectWriter != null)) {
                    ((System.IDisposable)(xamlObjectWriter)).Dispose();
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        private string FindResource() {
            string embeddedResource = null;
            string[] resourceNames = typeof(Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i = (i + 1)) {
                if (resourceNames[i].Contains(".AddToDictionaryIfNotExists.g.xaml")) {
                    embeddedResource = resourceNames[i];
                    break;
                }
                if (resourceNames[i].Equals("AddToDictionaryIfNotExists.g.xaml")) {
                    embeddedResource = resourceNames[i];
                    break;
                }
            }
            if ((embeddedResource != null)) {
                return embeddedResource;
            }
            throw new System.InvalidOperationException("Resource not found.");
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }

        private void BeforeInitializeComponent(ref bool isInitialized) {
            if (isInitialized) {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists), this);
            isInitialized = true;
        }
        
        /// <summary>
        /// Template method to return the system type of the expression source's defining language
        /// </summary>
        /// <returns>
        /// Expression source language name.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public string GetLanguage() {
            return "C#";
        }

        /// <summary>
        /// Template method to loads the CompiledExpressionInvoker and Expression Text information for each compiled expression
        /// </summary>
        /// <param name="expressionId">
        /// Id for the lambda expression
        /// </param>
        /// <param name="locations">
        /// List of parent activity's Microsoft::WelririxDeployment::SQLGenerators::Workflows::AddToDictionaryIfNotExists locations
        /// </param>
        /// <param name="activityContext">
        /// Represents an execution context under which the lambda expression executes.
        /// </param>
        /// <returns>
        /// Result of the expression.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null)) {
                this.dataContextActivities = Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(rootActivity, forImplementation);
            }

            if ((expressionId == 0)) {
                System.Activities.XamlIntegration.CompiledDataContext[] __compiledDataContextCache = Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((__compiledDataContextCache[0] == null)) {
                    __compiledDataContextCache[0] = new Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly __currentDataContext = ((Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly)(__compiledDataContextCache[0]));
                return __currentDataContext.ValueType___Expr0Get();
            }

            if ((expressionId == 1)) {
                System.Activities.XamlIntegration.CompiledDataContext[] __compiledDataContextCache = Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((__compiledDataContextCache[0] == null)) {
                    __compiledDataContextCache[0] = new Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly __currentDataContext = ((Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly)(__compiledDataContextCache[0]));
                return __currentDataContext.ValueType___Expr1Get();
            }

            if ((expressionId == 2)) {
                System.Activities.XamlIntegration.CompiledDataContext[] __compiledDataContextCache = Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((__compiledDataContextCache[0] == null)) {
                    __compiledDataContextCache[0] = new Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly __currentDataContext = ((Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly)(__compiledDataContextCache[0]));
                return __currentDataContext.ValueType___Expr2Get();
            }

            if ((expressionId == 3)) {
                System.Activities.XamlIntegration.CompiledDataContext[] __compiledDataContextCache = Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((__compiledDataContextCache[0] == null)) {
                    __compiledDataContextCache[0] = new Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly __currentDataContext = ((Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly)(__compiledDataContextCache[0]));
                return __currentDataContext.ValueType___Expr3Get();
            }
            return null;
        }
        
        /// <summary>
        /// Retrieves a cached instance of the activity's data context.
        /// </summary>
        /// <param name="expressionId">
        /// Id for the lambda expression
        /// </param>
        /// <param name="locations">
        /// List of  Microsoft::WelririxDeployment::SQLGenerators::Workflows::AddToDictionaryIfNotExists locations
        /// </param>
        /// <returns>
        /// Result of the expression.
        /// </returns>
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((expressionId == 0)) {
                Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly __currentDataContext = new Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly(locations, true);
                return __currentDataContext.ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly __currentDataContext = new Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly(locations, true);
                return __currentDataContext.ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly __currentDataContext = new Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly(locations, true);
                return __currentDataContext.ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly __currentDataContext = new Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly(locations, true);
                return __currentDataContext.ValueType___Expr3Get();
            }
            return null;
        }
        
        /// <summary>
        /// Template method to test if the lambda expressions can be executed
        /// </summary>
        /// <param name="expressionText">
        /// Expression string
        /// </param>
        /// <param name="isReference">
        /// Indicates whether the current expression is L-value
        /// </param>
        /// <param name="locations">
        /// List of parent activity's Microsoft::WelririxDeployment::SQLGenerators::Workflows::AddToDictionaryIfNotExists locations
        /// </param>
        /// <param name="expressionId">
        /// Id for the lambda expression
        /// </param>
        /// <returns>
        /// True if the expressionId is valid, otherwise false.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId) {
            if (((isReference == false) 
                        && (expressionText == "dictionary.ContainsKey(column.Name)"))) {
                if (Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 0;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "column"))) {
                if (Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 1;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "column.Name"))) {
                if (Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 2;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "dictionary"))) {
                if (Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 3;
                    return true;
                }
            }
            expressionId = -1;
            return false;
        }
        
        /// <summary>
        /// Template method to determine the locations accessed by the given expression
        /// </summary>
        /// <param name="expressionId">
        /// Id for the lambda expression
        /// </param>
        /// <returns>
        /// List of locations accessed by the given expression.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId) {
            return null;
        }
        
        /// <summary>
        /// Template method to return an expression tree
        /// </summary>
        /// <param name="expressionId">
        /// Id for the lambda expression
        /// </param>
        /// <param name="locationReferences">
        /// List of parent activity's Microsoft::WelririxDeployment::SQLGenerators::Workflows::AddToDictionaryIfNotExists locationReferences
        /// </param>
        /// <returns>
        /// Expression tree.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) {
            Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly dataContext = null;
            if ((expressionId == 0)) {
                dataContext = new Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr0GetTree();
            }
            if ((expressionId == 1)) {
                dataContext = new Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr1GetTree();
            }
            if ((expressionId == 2)) {
                dataContext = new Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr2GetTree();
            }
            if ((expressionId == 3)) {
                dataContext = new Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr3GetTree();
            }
            return null;
        }

        #region AddToDictionaryIfNotExists_TypedDataContext0
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddToDictionaryIfNotExists_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public AddToDictionaryIfNotExists_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public AddToDictionaryIfNotExists_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public AddToDictionaryIfNotExists_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// Helper method for invoking System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(System.Activities.Activity, System.Boolean)
            /// </summary>
            /// <remarks>This class documented for objects this class provides metadata for</remarks>
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            /// <summary>
            /// Helper method for invoking System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(System.Object, System.Activities.ActivityContext, System.Activities.Activity, System.Boolean, System.Int32)
            /// </summary>
            /// <remarks>This class documented for objects this class provides metadata for</remarks>
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            /// <summary>
            /// Helper method for Validating locations referenced in the lambda expressions are visible at the point of declaration
            /// </summary>
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        #endregion

        #region AddToDictionaryIfNotExists_TypedDataContext0_ForReadOnly
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddToDictionaryIfNotExists_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public AddToDictionaryIfNotExists_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public AddToDictionaryIfNotExists_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public AddToDictionaryIfNotExists_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// Helper method for invoking System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(System.Activities.Activity, System.Boolean)
            /// </summary>
            /// <remarks>This class documented for objects this class provides metadata for</remarks>
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            /// <summary>
            /// Helper method for invoking System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(System.Object, System.Activities.ActivityContext, System.Activities.Activity, System.Boolean, System.Int32)
            /// </summary>
            /// <remarks>This class documented for objects this class provides metadata for</remarks>
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            /// <summary>
            /// Helper method for Validating locations referenced in the lambda expressions are visible at the point of declaration
            /// </summary>
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        #endregion

        #region AddToDictionaryIfNotExists_TypedDataContext1
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddToDictionaryIfNotExists_TypedDataContext1 : Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext0 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public AddToDictionaryIfNotExists_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public AddToDictionaryIfNotExists_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public AddToDictionaryIfNotExists_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// Requested value for locations[0] - column
            /// </summary>
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column column {
                get {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)(this.GetVariableValue(this.locationsOffset)));
                }
                set {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }
            
            /// <summary>
            /// Requested value for locations[1] - dictionary
            /// </summary>
            protected System.Collections.Generic.IDictionary<string, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> dictionary {
                get {
                    return ((System.Collections.Generic.IDictionary<string, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }
            
            /// <summary>
            /// Helper method for invoking System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(System.Object, System.Activities.ActivityContext, System.Activities.Activity, System.Boolean, System.Int32)
            /// </summary>
            /// <remarks>This class documented for objects this class provides metadata for</remarks>
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            /// <summary>
            /// Helper method for Validating locations referenced in the lambda expressions are visible at the point of declaration
            /// </summary>
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount 
                            && (locationReferences.Count < 2))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 2);
                }
                expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "column") 
                            || (locationReferences[offset].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "dictionary") 
                            || (locationReferences[(offset + 1)].Type != typeof(System.Collections.Generic.IDictionary<string, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>)))) {
                    return false;
                }
                return Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        #endregion

        #region AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly : Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext0_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public AddToDictionaryIfNotExists_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// Requested value for locations[0] - column
            /// </summary>
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column column {
                get {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)(this.GetVariableValue(this.locationsOffset)));
                }
            }
            
            /// <summary>
            /// Requested value for locations[1] - dictionary
            /// </summary>
            protected System.Collections.Generic.IDictionary<string, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> dictionary {
                get {
                    return ((System.Collections.Generic.IDictionary<string, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }
            
            /// <summary>
            /// Helper method for invoking System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(System.Object, System.Activities.ActivityContext, System.Activities.Activity, System.Boolean, System.Int32)
            /// </summary>
            /// <remarks>This class documented for objects this class provides metadata for</remarks>
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            /// <summary>
            /// Helper method to get the Expression tree for the expressionText dictionary.ContainsKey(column.Name)
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> tree = (() => this.dictionary.ContainsKey(this.column.Name));
                return this.RewriteExpressionTree(tree);
            }
            
            /// <summary>
            /// Helper method to get the value for the expressionText dictionary.ContainsKey(column.Name)
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr0Get() {
                return this.dictionary.ContainsKey(this.column.Name);
            }
            
            public bool ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            /// <summary>
            /// Helper method to get the Expression tree for the expressionText column
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>> tree = (() => this.column);
                return this.RewriteExpressionTree(tree);
            }
            
            /// <summary>
            /// Helper method to get the value for the expressionText column
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column __Expr1Get() {
                return this.column;
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            /// <summary>
            /// Helper method to get the Expression tree for the expressionText column.Name
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> tree = (() => this.column.Name);
                return this.RewriteExpressionTree(tree);
            }
            
            /// <summary>
            /// Helper method to get the value for the expressionText column.Name
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr2Get() {
                return this.column.Name;
            }
            
            public string ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            /// <summary>
            /// Helper method to get the Expression tree for the expressionText dictionary
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IDictionary<string, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>> tree = (() => this.dictionary);
                return this.RewriteExpressionTree(tree);
            }
            
            /// <summary>
            /// Helper method to get the value for the expressionText dictionary
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.IDictionary<string, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> __Expr3Get() {
                return this.dictionary;
            }
            
            public System.Collections.Generic.IDictionary<string, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            /// <summary>
            /// Helper method for Validating locations referenced in the lambda expressions are visible at the point of declaration
            /// </summary>
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount 
                            && (locationReferences.Count < 2))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 2);
                }
                expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "column") 
                            || (locationReferences[offset].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "dictionary") 
                            || (locationReferences[(offset + 1)].Type != typeof(System.Collections.Generic.IDictionary<string, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>)))) {
                    return false;
                }
                return Welririx.DataDistribution.SQLGenerators.Workflows.AddToDictionaryIfNotExists.AddToDictionaryIfNotExists_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        #endregion
    }
}
