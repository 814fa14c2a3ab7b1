using System.Activities;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Xaml;
using Welririx.DataDistribution.Database;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Reflection;
    using System.Activities.XamlIntegration;
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public class AddUniqueConstraintWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        private bool _contentLoaded;
        private InArgument<ColumnCollection> _columnsSql;
        private InArgument<Table> _table;
        private InArgument < UniqueConstraint > _uniqueConstraint;
        private System.Activities.Activity rootActivity;
        private object dataContextActivities;
        private bool forImplementation = true;

        [GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public AddUniqueConstraintWorkflow() {
            this.InitializeComponent();
        }

        [RequiredArgument]
        public InArgument<ColumnCollection> columnsSql {
            get {
                return this._columnsSql;
            }
            set {
                this._columnsSql = value;
            }
        }

        [RequiredArgument]
        public InArgument<Table> table {
            get {
                return this._table;
            }
            set {
                this._table = value;
            }
        }

        [RequiredArgument]
        public InArgument<UniqueConstraint> uniqueConstraint {
            get {
                return this._uniqueConstraint;
            }
            set {
                this._uniqueConstraint = value;
            }
        }

        [GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        [DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            bool isInitialized = false;
            BeforeInitializeComponent(ref isInitialized);
            if (isInitialized) {
                return;
            }
            string resourceName = this.FindResource();
            Stream stream = typeof(AddUniqueConstraintWorkflow).Assembly.GetManifestResourceStream(resourceName);
            XmlReader xmlReader = null;
            System.Xaml.XamlReader reader = null;
            System.Xaml.XamlObjectWriter objectWriter = null;
            try {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                reader = new System.Xaml.XamlXmlReader(xmlReader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(AddUniqueConstraintWorkflow));
                objectWriter = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(reader, objectWriter);
            }
            finally {
                if ((xmlReader != null)) {
                    ((System.IDisposable)(xmlReader)).Dispose();
                }
                if ((reader != null)) {
                    ((System.IDisposable)(reader)).Dispose();
                }
                if ((objectWriter != null)) {
                    ((System.IDisposable)(objectWriter)).Dispose();
                }
            }
        }
        
        [GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        private string FindResource() {
            string[] resourceNames = typeof(AddUniqueConstraintWorkflow).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i = (i + 1)) {
                if (resourceNames[i].Contains(".AddUniqueConstraintWorkflow.g.xaml")) {
                    return resourceNames[i];
                }
                if (resourceNames[i].Equals("AddUniqueConstraintWorkflow.g.xaml")) {
                    return resourceNames[i];
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        [GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        [GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }

        void BeforeInitializeComponent(ref bool isInitialized) {
            if ((isInitialized == true)) {
                return;
            }
            ActivityXamlServices.InitializeComponent(typeof(AddUniqueConstraintWorkflow), this);
            isInitialized = true;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public string GetLanguage() {
            return "C#";
        }
        
        [BrowsableAttribute(false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public object InvokeExpression(int expressionId, IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null)) {
                this.dataContextActivities = AddUniqueConstraintWorkflow_TypedDataContext0.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0)) {
                CompiledDataContext[] compiledDataContextCache = AddUniqueConstraintWorkflow_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new AddUniqueConstraintWorkflow_TypedDataContext2(locations, activityContext, true);
                }
                AddUniqueConstraintWorkflow_TypedDataContext2 dataContext = ((AddUniqueConstraintWorkflow_TypedDataContext2)(compiledDataContextCache[0]));
                return dataContext.GetLocation<ColumnCollection>(new System.Func<ColumnCollection>(dataContext.ValueType___Expr0Get), new System.Action<ColumnCollection>(dataContext.ValueType___Expr0Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 1)) {
                CompiledDataContext[] compiledDataContextCache = AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly)(compiledDataContextCache[1]));
                return dataContext.ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                CompiledDataContext[] compiledDataContextCache = AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly)(compiledDataContextCache[1]));
                return dataContext.ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                CompiledDataContext[] compiledDataContextCache = AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly)(compiledDataContextCache[1]));
                return dataContext.ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                CompiledDataContext[] compiledDataContextCache = AddUniqueConstraintWorkflow_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new AddUniqueConstraintWorkflow_TypedDataContext2(locations, activityContext, true);
                }
                AddUniqueConstraintWorkflow_TypedDataContext2 dataContext = ((AddUniqueConstraintWorkflow_TypedDataContext2)(compiledDataContextCache[0]));
                return dataContext.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dataContext.ValueType___Expr4Get), new System.Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dataContext.ValueType___Expr4Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 5)) {
                CompiledDataContext[] compiledDataContextCache = AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly)(compiledDataContextCache[1]));
                return dataContext.ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                CompiledDataContext[] compiledDataContextCache = AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly)(compiledDataContextCache[1]));
                return dataContext.ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                CompiledDataContext[] compiledDataContextCache = AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly)(compiledDataContextCache[1]));
                return dataContext.ValueType___Expr7Get();
            }
            if ((expressionId == 8)) {
                CompiledDataContext[] compiledDataContextCache = AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly)(compiledDataContextCache[1]));
                return dataContext.ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                CompiledDataContext[] compiledDataContextCache = AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly)(compiledDataContextCache[1]));
                return dataContext.ValueType___Expr9Get();
            }
            return null;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public object InvokeExpression(int expressionId, IList<System.Activities.Location> locations) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((expressionId == 0)) {

#line 1 "AddUniqueConstraintWorkflow.xaml"
                AddUniqueConstraintWorkflow_TypedDataContext2 dataContext = new AddUniqueConstraintWorkflow_TypedDataContext2(locations, true);
                return dataContext.GetLocation<ColumnCollection>(new System.Func<ColumnCollection>(dataContext.ValueType___Expr0Get), new System.Action<ColumnCollection>(dataContext.ValueType___Expr0Set));
#line default
#line hidden

            }
            if ((expressionId == 1)) {

#line 1 "AddUniqueConstraintWorkflow.xaml"
                AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr1Get();
#line default
#line hidden

            }
            if ((expressionId == 2)) {

#line 1 "AddUniqueConstraintWorkflow.xaml"
                AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr2Get();
#line default
#line hidden
            }
            if ((expressionId == 3)) {

#line 1 "AddUniqueConstraintWorkflow.xaml"
                AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr3Get();
#line default
#line hidden
            }
            if ((expressionId == 4)) {

#line 1 "AddUniqueConstraintWorkflow.xaml"
                AddUniqueConstraintWorkflow_TypedDataContext2 dataContext = new AddUniqueConstraintWorkflow_TypedDataContext2(locations, true);
                return dataContext.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dataContext.ValueType___Expr4Get), new System.Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(dataContext.ValueType___Expr4Set));
#line default
#line hidden
            }
            if ((expressionId == 5)) {

#line 1 "AddUniqueConstraintWorkflow.xaml"
                AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr5Get();
#line default
#line hidden
            }
            if ((expressionId == 6)) {

#line 1 "AddUniqueConstraintWorkflow.xaml"
                AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr6Get();
#line default
#line hidden
            }
            if ((expressionId == 7)) {

#line 1 "AddUniqueConstraintWorkflow.xaml"
                AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr7Get();
#line default
#line hidden
            }
            if ((expressionId == 8)) {

#line 1 "AddUniqueConstraintWorkflow.xaml"
                AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr8Get();
#line default
#line hidden

            }
            if ((expressionId == 9)) {

#line 1 "AddUniqueConstraintWorkflow.xaml"
                AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr9Get();
#line default
#line hidden

            }
            return null;
        }
        
        [BrowsableAttribute(false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public bool CanExecuteExpression(string expressionText, bool isReference, IList<System.Activities.LocationReference> locations, out int expressionId) {
            if ((isReference && (expressionText == "uniqueConstraintColumns") && AddUniqueConstraintWorkflow_TypedDataContext2.Validate(locations, true, 0))) {
                expressionId = 0;
                return true;
            }
            if ((isReference == false) && (expressionText == "columnsSql") && AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                expressionId = 1;
                return true;
            }
            if ((isReference == false) && (expressionText == "uniqueConstraint.LocalColumns.Values") && AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                expressionId = 2;
                return true;
            }
            if ((isReference == false) && (expressionText == "new SQLAlterTable( table.Parent.Name, table.Name, new " +
                        "AddUniqueConstraint( uniqueConstraintColumns ) { Name = uniqueConstraint.Name }" +
                        " )")
                        && AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                expressionId = 3;
                return true;
            }
            if ((isReference && (expressionText == "createUniqueConstraintSql") && AddUniqueConstraintWorkflow_TypedDataContext2.Validate(locations, true, 0))) {
                expressionId = 4;
                return true;
            }
            if ((isReference == false) && (expressionText == "uniqueConstraint") && AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                expressionId = 5;
                return true;
            }
            if ((isReference == false) && (expressionText == "createUniqueConstraintSql") && AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                expressionId = 6;
                return true;
            }
            if ((isReference == false) && (expressionText == "table.Id.Name") && AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                expressionId = 7;
                return true;
            }
            if ((isReference == false) && (expressionText == "createUniqueConstraintSql") && AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                expressionId = 8;
                return true;
            }
            if ((isReference == false) && (expressionText == "ModificationTypes.Add") && AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                expressionId = 9;
                return true;
            }
            expressionId = -1;
            return false;
        }
        
        [BrowsableAttribute(false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public IList<string> GetRequiredLocations(int expressionId) {
            return null;
        }
        
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, IList<System.Activities.LocationReference> locationReferences) {
            if ((expressionId == 0)) {
                return new AddUniqueConstraintWorkflow_TypedDataContext2(locationReferences).__Expr0GetTree();
            }
            if ((expressionId == 1)) {
                return new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr1GetTree();
            }
            if ((expressionId == 2)) {
                return new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr2GetTree();
            }
            if ((expressionId == 3)) {
                return new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr3GetTree();
            }
            if ((expressionId == 4)) {
                return new AddUniqueConstraintWorkflow_TypedDataContext2(locationReferences).__Expr4GetTree();
            }
            if ((expressionId == 5)) {
                return new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr5GetTree();
            }
            if ((expressionId == 6)) {
                return new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr6GetTree();
            }
            if ((expressionId == 7)) {
                return new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr7GetTree();
            }
            if ((expressionId == 8)) {
                return new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr8GetTree();
            }
            if ((expressionId == 9)) {
                return new AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr9GetTree();
            }
            return null;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddUniqueConstraintWorkflow_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext {
            private int locationsOffset;
            private static int expectedLocationsCount;
            public AddUniqueConstraintWorkflow_TypedDataContext0(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            public AddUniqueConstraintWorkflow_TypedDataContext0(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            public AddUniqueConstraintWorkflow_TypedDataContext0(IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 0))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddUniqueConstraintWorkflow_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext {
            private int locationsOffset;
            private static int expectedLocationsCount;
            public AddUniqueConstraintWorkflow_TypedDataContext0_ForReadOnly(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            public AddUniqueConstraintWorkflow_TypedDataContext0_ForReadOnly(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            public AddUniqueConstraintWorkflow_TypedDataContext0_ForReadOnly(IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 0))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddUniqueConstraintWorkflow_TypedDataContext1 : AddUniqueConstraintWorkflow_TypedDataContext0 {
            private int locationsOffset;
            private static int expectedLocationsCount;
            public AddUniqueConstraintWorkflow_TypedDataContext1(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            public AddUniqueConstraintWorkflow_TypedDataContext1(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            public AddUniqueConstraintWorkflow_TypedDataContext1(IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            protected ColumnCollection columnsSql {
                get {
                    return ((ColumnCollection)(this.GetVariableValue(this.locationsOffset)));
                }
                set {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }
            protected Table table {
                get {
                    return ((Table)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }
            protected UniqueConstraint uniqueConstraint {
                get {
                    return ((UniqueConstraint)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 3))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 3);
                }
                expectedLocationsCount = 3;
                if (((locationReferences[offset].Name != "columnsSql") || (locationReferences[offset].Type != typeof(ColumnCollection)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "table") || (locationReferences[(offset + 1)].Type != typeof(Table)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "uniqueConstraint") || (locationReferences[(offset + 2)].Type != typeof(UniqueConstraint)))) {
                    return false;
                }
                return AddUniqueConstraintWorkflow_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddUniqueConstraintWorkflow_TypedDataContext1_ForReadOnly : AddUniqueConstraintWorkflow_TypedDataContext0_ForReadOnly {
            private int locationsOffset;
            private static int expectedLocationsCount;
            public AddUniqueConstraintWorkflow_TypedDataContext1_ForReadOnly(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            public AddUniqueConstraintWorkflow_TypedDataContext1_ForReadOnly(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            public AddUniqueConstraintWorkflow_TypedDataContext1_ForReadOnly(IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            protected ColumnCollection columnsSql {
                get {
                    return ((ColumnCollection)(this.GetVariableValue(this.locationsOffset)));
                }
            }
            protected Table table {
                get {
                    return ((Table)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }
            protected UniqueConstraint uniqueConstraint {
                get {
                    return ((UniqueConstraint)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 3))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 3);
                }
                expectedLocationsCount = 3;
                if (((locationReferences[offset].Name != "columnsSql") || (locationReferences[offset].Type != typeof(ColumnCollection)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "table") || (locationReferences[(offset + 1)].Type != typeof(Table)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "uniqueConstraint") || (locationReferences[(offset + 2)].Type != typeof(UniqueConstraint)))) {
                    return false;
                }
                return AddUniqueConstraintWorkflow_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddUniqueConstraintWorkflow_TypedDataContext2 : AddUniqueConstraintWorkflow_TypedDataContext1 {
            private int locationsOffset;
            private static int expectedLocationsCount;
            public AddUniqueConstraintWorkflow_TypedDataContext2(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            public AddUniqueConstraintWorkflow_TypedDataContext2(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            public AddUniqueConstraintWorkflow_TypedDataContext2(IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            protected ColumnCollection uniqueConstraintColumns {
                get {
                    return ((ColumnCollection)(this.GetVariableValue((3 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((3 + this.locationsOffset), value);
                }
            }
            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable createUniqueConstraintSql {
                get {
                    return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue((4 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((4 + this.locationsOffset), value);
                }
            }
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression <System.Func<ColumnCollection>> exprTree = (() => (
                    this.uniqueConstraintColumns));
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHidden()]
            public ColumnCollection __Expr0Get() {
    
#line 1 "AddUniqueConstraintWorkflow.xaml"
                return (new System.Func<ColumnCollection>(() => (
                this.uniqueConstraintColumns))());
#line default
#line hidden

            }
            
            public ColumnCollection ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            [DebuggerHidden()]
            public void __Expr0Set(ColumnCollection value) {
                this.uniqueConstraintColumns = value;
            }
            
            public void ValueType___Expr0Set(ColumnCollection value) {
                this.GetValueTypeValues();
                this.__Expr0Set(value);
                this.SetValueTypeValues();
            }
            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression <System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> exprTree = (() => (
                    this.createUniqueConstraintSql));
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHidden()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr4Get() {
    
#line 21 "AddUniqueConstraintWorkflow.xaml"
                return (new System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(() => (
                this.createUniqueConstraintSql))());
#line default
#line hidden

            }
            
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            [DebuggerHidden()]
            public void __Expr4Set(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value) {
                this.createUniqueConstraintSql = value;
            }
            
            public void ValueType___Expr4Set(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value) {
                this.GetValueTypeValues();
                this.__Expr4Set(value);
                this.SetValueTypeValues();
            }
            
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 5))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 5);
                }
                expectedLocationsCount = 5;
                if (((locationReferences[(offset + 3)].Name != "uniqueConstraintColumns") 
                            || (locationReferences[(offset + 3)].Type != typeof(ColumnCollection)))) {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "createUniqueConstraintSql") 
                            || (locationReferences[(offset + 4)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)))) {
                    return false;
                }
                return AddUniqueConstraintWorkflow_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly : AddUniqueConstraintWorkflow_TypedDataContext1_ForReadOnly {
            private int locationsOffset;
            private static int expectedLocationsCount;
            public AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            public AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            public AddUniqueConstraintWorkflow_TypedDataContext2_ForReadOnly(IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            protected ColumnCollection uniqueConstraintColumns {
                get {
                    return ((ColumnCollection)(this.GetVariableValue((3 + this.locationsOffset))));
                }
            }
            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable createUniqueConstraintSql {
                get {
                    return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue((4 + this.locationsOffset))));
                }
            }
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression <System.Func<ColumnCollection>> exprTree = (() => (
                    this.columnsSql));
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHidden()]
            public ColumnCollection __Expr1Get() {
    
#line 2 "AddUniqueConstraintWorkflow.xaml"
                return (new System.Func<ColumnCollection>(() => (
                this.columnsSql))());
#line default
#line hidden

            }
            
            public ColumnCollection ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression <System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>>> exprTree = (() => (
                    this.uniqueConstraint.LocalColumns.Values));
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHidden()]
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference> __Expr2Get() {
    
#line 18 "AddUniqueConstraintWorkflow.xaml"
                return (new System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>>(() => (
                this.uniqueConstraint.LocalColumns.Values))());
#line default
#line hidden

            }
            
            public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference> ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Reflection.ConstructorInfo MethodToCall = typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable).GetConstructor(new System.Type[] {
                            typeof(string),
                            typeof(string),
                            typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.CommandBase)});
                System.Linq.Expressions.Expression <System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> exprTree = (() => new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable(
                                this.table.Parent.Name, this.table.Name, new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.AddUniqueConstraint(
                                    this.uniqueConstraintColumns) {
                                    Name = this.uniqueConstraint.Name
                                }));
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHidden()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr3Get() {
    
#line 23 "AddUniqueConstraintWorkflow.xaml"
                return new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable(
                            this.table.Parent.Name, this.table.Name, new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.AddUniqueConstraint(
                                this.uniqueConstraintColumns) {
                                Name = this.uniqueConstraint.Name
                            });
#line default
#line hidden

            }
            
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression <System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>> exprTree = (() => (
                    this.uniqueConstraint));
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity __Expr5Get() {
    
#line 26 "AddUniqueConstraintWorkflow.xaml"
                return (new System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>(() => (
                this.uniqueConstraint))());
#line default
#line hidden

            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression <System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> exprTree = (() => (
                    this.createUniqueConstraintSql));
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHidden()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr6Get() {
    
#line 29 "AddUniqueConstraintWorkflow.xaml"
                return (new System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>(() => (
                this.createUniqueConstraintSql))());
#line default
#line hidden

            }
            
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression <System.Func<string>> exprTree = (() => (
                    this.table.Id.Name));
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHidden()]
            public string __Expr7Get() {
    
#line 30 "AddUniqueConstraintWorkflow.xaml"
                return (new System.Func<string>(() => (
                this.table.Id.Name))());
#line default
#line hidden

            }
            
            public string ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression <System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> exprTree = (() => (
                    this.createUniqueConstraintSql));
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHidden()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr8Get() {
    
#line 31 "AddUniqueConstraintWorkflow.xaml"
                return (new System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>(() => (
                this.createUniqueConstraintSql))());
#line default
#line hidden

            }
            
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }
            internal System.Linq.Expressions.Expression __Expr9GetTree() {
                System.Linq.Expressions.Expression <System.Func<Welririx.DataDistribution.Database.ModificationTypes>> exprTree = (() => (
                    Welririx.DataDistribution.Database.ModificationTypes.Add));
                return RewriteExpressionTree(exprTree);
            }
            
            [DebuggerHidden()]
            public Welririx.DataDistribution.Database.ModificationTypes __Expr9Get() {
    
#line 32 "AddUniqueConstraintWorkflow.xaml"
                return (new System.Func<Welririx.DataDistribution.Database.ModificationTypes>(() => (
                Welririx.DataDistribution.Database.ModificationTypes.Add))());
#line default
#line hidden

            }
            
            public Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr9Get() {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }
            
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 5))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 5);
                }
                expectedLocationsCount = 5;
                if (((locationReferences[(offset + 3)].Name != "uniqueConstraintColumns") 
                            || (locationReferences[(offset + 3)].Type != typeof(ColumnCollection)))) {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "createUniqueConstraintSql") 
                            || (locationReferences[(offset + 4)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)))) {
                    return false;
                }
                return AddUniqueConstraintWorkflow_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
