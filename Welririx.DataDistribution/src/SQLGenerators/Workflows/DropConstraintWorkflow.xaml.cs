namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.Linq.Expressions;
    using System.Diagnostics;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Windows.Markup;
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Xaml;
    using System.Xml;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
    using Welririx.DataDistribution.Database;
    using Welririx.Deployment.Logging;
    using Welririx.DataDistribution;
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class DropConstraintWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        
        private bool _contentLoaded;
        
        private System.Activities.InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table> _table;
        
        private System.Activities.InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> _constraint;
        
        private System.Activities.Activity rootActivity;
        
        private object dataContextActivities;
        
        private bool forImplementation = true;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public DropConstraintWorkflow()
        {
            this.InitializeComponent();
        }
        
        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table> table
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
        
        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint> constraint
        {
            get
            {
                return this._constraint;
            }
            set
            {
                this._constraint = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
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
            string resourceLocator = this.FindResource();
            System.IO.Stream stream = typeof(DropConstraintWorkflow).Assembly.GetManifestResourceStream(resourceLocator);
            System.Xml.XmlReader xmlReader = null;
            System.Xaml.XamlReader reader = null;
            System.Xaml.XamlObjectWriter objectWriter = null;
            try
            {
                System.Xaml.XamlSchemaContext context = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings settings = new System.Xaml.XamlXmlReaderSettings();
                settings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                settings.AllowProtectedMembersOnRoot = true;
                reader = new System.Xaml.XamlXmlReader(xmlReader, context, settings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(DropConstraintWorkflow));
                objectWriter = new System.Xaml.XamlObjectWriter(context, writerSettings);
                System.Xaml.XamlServices.Transform(reader, objectWriter);
            }
            finally
            {
                if ((xmlReader != null))
                {
                    ((System.IDisposable)(xmlReader)).Dispose();
                }
                if ((reader != null))
                {
                    ((System.IDisposable)(reader)).Dispose();
                }
                if ((objectWriter != null))
                {
                    ((System.IDisposable)(objectWriter)).Dispose();
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        private string FindResource()
        {
            string[] manifestNames = typeof(DropConstraintWorkflow).Assembly.GetManifestResourceNames();
            string[] array = manifestNames;
            for (int i = 0; i < array.Length; i = (i + 1))
            {
                string name = array[i];
                if (name.Contains(".DropConstraintWorkflow.g.xaml"))
                {
                    return name;
                }
                if (name.Equals("DropConstraintWorkflow.g.xaml"))
                {
                    return name;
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
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(DropConstraintWorkflow), this);
            isInitialized = true;
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public string GetLanguage()
        {
            return "C#";
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null))
            {
                this.dataContextActivities = DropConstraintWorkflow_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = DropConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[0] == null))
                {
                    compiledDataContextCache[0] = new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                DropConstraintWorkflow_TypedDataContext2_ForReadOnly c = ((DropConstraintWorkflow_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0]));
                return c.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = DropConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[0] == null))
                {
                    compiledDataContextCache[0] = new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                DropConstraintWorkflow_TypedDataContext2_ForReadOnly c = ((DropConstraintWorkflow_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0]));
                return c.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = DropConstraintWorkflow_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[1] == null))
                {
                    compiledDataContextCache[1] = new DropConstraintWorkflow_TypedDataContext2(locations, activityContext, true);
                }
                DropConstraintWorkflow_TypedDataContext2 c = ((DropConstraintWorkflow_TypedDataContext2)(compiledDataContextCache[1]));
                return c.GetLocation<string>(new Func<string>(c.ValueType___Expr2Get), new Action<string>(c.ValueType___Expr2Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 3))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = DropConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[0] == null))
                {
                    compiledDataContextCache[0] = new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                DropConstraintWorkflow_TypedDataContext2_ForReadOnly c = ((DropConstraintWorkflow_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0]));
                return c.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = DropConstraintWorkflow_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[1] == null))
                {
                    compiledDataContextCache[1] = new DropConstraintWorkflow_TypedDataContext2(locations, activityContext, true);
                }
                DropConstraintWorkflow_TypedDataContext2 c = ((DropConstraintWorkflow_TypedDataContext2)(compiledDataContextCache[1]));
                return c.GetLocation<string>(new Func<string>(c.ValueType___Expr4Get), new Action<string>(c.ValueType___Expr4Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 5))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = DropConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[0] == null))
                {
                    compiledDataContextCache[0] = new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                DropConstraintWorkflow_TypedDataContext2_ForReadOnly c = ((DropConstraintWorkflow_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0]));
                return c.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = DropConstraintWorkflow_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[1] == null))
                {
                    compiledDataContextCache[1] = new DropConstraintWorkflow_TypedDataContext2(locations, activityContext, true);
                }
                DropConstraintWorkflow_TypedDataContext2 c = ((DropConstraintWorkflow_TypedDataContext2)(compiledDataContextCache[1]));
                return c.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(c.ValueType___Expr6Get), new Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(c.ValueType___Expr6Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 7))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = DropConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[0] == null))
                {
                    compiledDataContextCache[0] = new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                DropConstraintWorkflow_TypedDataContext2_ForReadOnly c = ((DropConstraintWorkflow_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0]));
                return c.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = DropConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[0] == null))
                {
                    compiledDataContextCache[0] = new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                DropConstraintWorkflow_TypedDataContext2_ForReadOnly c = ((DropConstraintWorkflow_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0]));
                return c.ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = DropConstraintWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[0] == null))
                {
                    compiledDataContextCache[0] = new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                DropConstraintWorkflow_TypedDataContext2_ForReadOnly c = ((DropConstraintWorkflow_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0]));
                return c.ValueType___Expr9Get();
            }
            return null;
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((expressionId == 0))
            {
                DropConstraintWorkflow_TypedDataContext2_ForReadOnly c = new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return c.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                DropConstraintWorkflow_TypedDataContext2_ForReadOnly c = new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return c.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                DropConstraintWorkflow_TypedDataContext2 c = new DropConstraintWorkflow_TypedDataContext2(locations, true);
                return c.GetLocation<string>(new Func<string>(c.ValueType___Expr2Get), new Action<string>(c.ValueType___Expr2Set));
            }
            if ((expressionId == 3))
            {
                DropConstraintWorkflow_TypedDataContext2_ForReadOnly c = new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return c.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                DropConstraintWorkflow_TypedDataContext2 c = new DropConstraintWorkflow_TypedDataContext2(locations, true);
                return c.GetLocation<string>(new Func<string>(c.ValueType___Expr4Get), new Action<string>(c.ValueType___Expr4Set));
            }
            if ((expressionId == 5))
            {
                DropConstraintWorkflow_TypedDataContext2_ForReadOnly c = new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return c.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                DropConstraintWorkflow_TypedDataContext2 c = new DropConstraintWorkflow_TypedDataContext2(locations, true);
                return c.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(new Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(c.ValueType___Expr6Get), new Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>(c.ValueType___Expr6Set));
            }
            if ((expressionId == 7))
            {
                DropConstraintWorkflow_TypedDataContext2_ForReadOnly c = new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return c.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                DropConstraintWorkflow_TypedDataContext2_ForReadOnly c = new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return c.ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                DropConstraintWorkflow_TypedDataContext2_ForReadOnly c = new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locations, true);
                return c.ValueType___Expr9Get();
            }
            return null;
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            if (((isReference == false) 
                        && (expressionText == "constraint is ForeignKey")))
            {
                if (DropConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 0;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "constraint as ForeignKey")))
            {
                if (DropConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 1;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "name")))
            {
                if (DropConstraintWorkflow_TypedDataContext2.Validate(locations, true, 0))
                {
                    expressionId = 2;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "constraint.Name")))
            {
                if (DropConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 3;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "name")))
            {
                if (DropConstraintWorkflow_TypedDataContext2.Validate(locations, true, 0))
                {
                    expressionId = 4;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "new SQLAlterTable(table.Parent.Name, table.Name, new DropConstraint(name))")))
            {
                if (DropConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 5;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "dropConstraintSql")))
            {
                if (DropConstraintWorkflow_TypedDataContext2.Validate(locations, true, 0))
                {
                    expressionId = 6;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "table.Id.Name")))
            {
                if (DropConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 7;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "dropConstraintSql")))
            {
                if (DropConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 8;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ModificationTypes.Delete")))
            {
                if (DropConstraintWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 9;
                    return true;
                }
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
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
        {
            if ((expressionId == 0))
            {
                return (new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences)).__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                return (new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences)).__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                return (new DropConstraintWorkflow_TypedDataContext2(locationReferences)).__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                return (new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences)).__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                return (new DropConstraintWorkflow_TypedDataContext2(locationReferences)).__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                return (new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences)).__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                return (new DropConstraintWorkflow_TypedDataContext2(locationReferences)).__Expr6GetTree();
            }
            if ((expressionId == 7))
            {
                return (new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences)).__Expr7GetTree();
            }
            if ((expressionId == 8))
            {
                return (new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences)).__Expr8GetTree();
            }
            if ((expressionId == 9))
            {
                return (new DropConstraintWorkflow_TypedDataContext2_ForReadOnly(locationReferences)).__Expr9GetTree();
            }
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropConstraintWorkflow_TypedDataContext0 : CompiledDataContext
        {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropConstraintWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public DropConstraintWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public DropConstraintWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (validateLocationCount)
                {
                    if ((locationReferences.Count < 0))
                    {
                        return false;
                    }
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropConstraintWorkflow_TypedDataContext0_ForReadOnly : CompiledDataContext
        {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropConstraintWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public DropConstraintWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public DropConstraintWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (validateLocationCount)
                {
                    if ((locationReferences.Count < 0))
                    {
                        return false;
                    }
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropConstraintWorkflow_TypedDataContext1 : DropConstraintWorkflow_TypedDataContext0
        {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropConstraintWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public DropConstraintWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public DropConstraintWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table table
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue(this.locationsOffset)));
                }
                set
                {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint constraint
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (validateLocationCount)
                {
                    if ((locationReferences.Count < 2))
                    {
                        return false;
                    }
                }
                expectedLocationsCount = 2;
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 2);
                }
                if (((locationReferences[offset].Name != "table") 
                            || (locationReferences[offset].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "constraint") 
                            || (locationReferences[(offset + 1)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint))))
                {
                    return false;
                }
                return DropConstraintWorkflow_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        private class DropConstraintWorkflow_TypedDataContext1_ForReadOnly : DropConstraintWorkflow_TypedDataContext0_ForReadOnly
        {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropConstraintWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public DropConstraintWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public DropConstraintWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table table
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue(this.locationsOffset)));
                }
            }
            
            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint constraint
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (validateLocationCount)
                {
                    if ((locationReferences.Count < 2))
                    {
                        return false;
                    }
                }
                expectedLocationsCount = 2;
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 2);
                }
                if (((locationReferences[offset].Name != "table") 
                            || (locationReferences[offset].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "constraint") 
                            || (locationReferences[(offset + 1)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.IConstraint))))
                {
                    return false;
                }
                return DropConstraintWorkflow_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropConstraintWorkflow_TypedDataContext2 : DropConstraintWorkflow_TypedDataContext1
        {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropConstraintWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public DropConstraintWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public DropConstraintWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable dropConstraintSql
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }
            
            protected string name
            {
                get
                {
                    return ((string)(this.GetVariableValue((3 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((3 + this.locationsOffset), value);
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTreeLambda = () => this.name;
                return this.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [DebuggerHidden()]
            public string __Expr2Get()
            {
                return this.name;
            }
            
            public string ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            [DebuggerHidden()]
            public void __Expr2Set(string value)
            {
                this.name = value;
            }
            
            public void ValueType___Expr2Set(string value)
            {
                this.GetValueTypeValues();
                this.__Expr2Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTreeLambda = () => this.name;
                return this.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [DebuggerHidden()]
            public string __Expr4Get()
            {
                return this.name;
            }
            
            public string ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            [DebuggerHidden()]
            public void __Expr4Set(string value)
            {
                this.name = value;
            }
            
            public void ValueType___Expr4Set(string value)
            {
                this.GetValueTypeValues();
                this.__Expr4Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> expressionTreeLambda = () => this.dropConstraintSql;
                return this.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [DebuggerHidden()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr6Get()
            {
                return this.dropConstraintSql;
            }
            
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            [DebuggerHidden()]
            public void __Expr6Set(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value)
            {
                this.dropConstraintSql = value;
            }
            
            public void ValueType___Expr6Set(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value)
            {
                this.GetValueTypeValues();
                this.__Expr6Set(value);
                this.SetValueTypeValues();
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (validateLocationCount)
                {
                    if ((locationReferences.Count < 4))
                    {
                        return false;
                    }
                }
                expectedLocationsCount = 4;
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 4);
                }
                if (((locationReferences[(offset + 2)].Name != "dropConstraintSql") 
                            || (locationReferences[(offset + 2)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "name") 
                            || (locationReferences[(offset + 3)].Type != typeof(string))))
                {
                    return false;
                }
                return DropConstraintWorkflow_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class DropConstraintWorkflow_TypedDataContext2_ForReadOnly : DropConstraintWorkflow_TypedDataContext1_ForReadOnly
        {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public DropConstraintWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public DropConstraintWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public DropConstraintWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable dropConstraintSql
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }
            
            protected string name
            {
                get
                {
                    return ((string)(this.GetVariableValue((3 + this.locationsOffset))));
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr0GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTreeLambda = System.Linq.Expressions.Expression.Lambda<System.Func<bool>>(System.Linq.Expressions.Expression.TypeIs(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(DropConstraintWorkflow.DropConstraintWorkflow_TypedDataContext2_ForReadOnly)), typeof(DropConstraintWorkflow.DropConstraintWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_constraint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)), new System.Linq.Expressions.ParameterExpression[0]);
                return this.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [DebuggerHidden()]
            public bool __Expr0Get()
            {
                return (this.constraint is Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey);
            }
            
            public bool ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr1GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>> expressionTreeLambda = System.Linq.Expressions.Expression.Lambda<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>>(System.Linq.Expressions.Expression.TypeAs(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(DropConstraintWorkflow.DropConstraintWorkflow_TypedDataContext2_ForReadOnly)), typeof(DropConstraintWorkflow.DropConstraintWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_constraint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)), new System.Linq.Expressions.ParameterExpression[0]);
                return this.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [DebuggerHidden()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey __Expr1Get()
            {
                return (this.constraint as Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey);
            }
            
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr3GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTreeLambda = () => this.constraint.Name;
                return this.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [DebuggerHidden()]
            public string __Expr3Get()
            {
                return this.constraint.Name;
            }
            
            public string ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr5GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> expressionTreeLambda = System.Linq.Expressions.Expression.Lambda<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>>(System.Linq.Expressions.Expression.New(typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable).GetConstructor(new System.Type[] {
                                typeof(string),
                                typeof(string),
                                typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.CommandBase)}), System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(DropConstraintWorkflow.DropConstraintWorkflow_TypedDataContext2_ForReadOnly)), typeof(DropConstraintWorkflow.DropConstraintWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_table", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.SchemaChildEntityBase<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner>).GetMethod("get_Parent", new System.Type[0])), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner).GetMethod("get_Name", new System.Type[0])), System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(DropConstraintWorkflow.DropConstraintWorkflow_TypedDataContext2_ForReadOnly)), typeof(DropConstraintWorkflow.DropConstraintWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_table", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table).GetMethod("get_Name", new System.Type[0])), System.Linq.Expressions.Expression.New(typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.DropConstraint).GetConstructor(new System.Type[] {
                                        typeof(string)}), System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(DropConstraintWorkflow.DropConstraintWorkflow_TypedDataContext2_ForReadOnly)), typeof(DropConstraintWorkflow.DropConstraintWorkflow_TypedDataContext2_ForReadOnly).GetMethod("get_name", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0], null)))), new System.Linq.Expressions.ParameterExpression[0]);
                return this.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [DebuggerHidden()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr5Get()
            {
                return new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable(this.table.Parent.Name, this.table.Name, new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.DropConstraint(this.name));
            }
            
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr7GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTreeLambda = () => this.table.Id.Name;
                return this.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [DebuggerHidden()]
            public string __Expr7Get()
            {
                return this.table.Id.Name;
            }
            
            public string ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr8GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> expressionTreeLambda = () => this.dropConstraintSql;
                return this.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [DebuggerHidden()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr8Get()
            {
                return this.dropConstraintSql;
            }
            
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr8Get()
            {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr9GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.Database.ModificationTypes>> expressionTreeLambda = () => Welririx.DataDistribution.Database.ModificationTypes.Delete;
                return this.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [DebuggerHidden()]
            public Welririx.DataDistribution.Database.ModificationTypes __Expr9Get()
            {
                return Welririx.DataDistribution.Database.ModificationTypes.Delete;
            }
            
            public Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr9Get()
            {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (validateLocationCount)
                {
                    if ((locationReferences.Count < 4))
                    {
                        return false;
                    }
                }
                expectedLocationsCount = 4;
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 4);
                }
                if (((locationReferences[(offset + 2)].Name != "dropConstraintSql") 
                            || (locationReferences[(offset + 2)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "name") 
                            || (locationReferences[(offset + 3)].Type != typeof(string))))
                {
                    return false;
                }
                return DropConstraintWorkflow_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
