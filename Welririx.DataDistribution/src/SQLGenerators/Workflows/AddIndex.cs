namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using System;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using System.CodeDom;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime;
    using System.Reflection;
    using Welririx.Deployment.Logging;
    using Welririx.DataDistribution.Database;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
    using Welririx.DataDistribution.SQLGenerators.Schemas;
    using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
    
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AddIndex : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        
        private bool _contentLoaded;
        
        private System.Activities.InArgument<ISchemaInformation> _Schema;
        
        private System.Activities.InArgument<Table> _table;
        
        private System.Activities.InArgument<Index> _index;
        
        private System.Activities.InArgument<ColumnCollection> _columnsSql;
        
        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        private bool forImplementation = true;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public AddIndex()
        {
            this.InitializeComponent();
        }
        
        [System.Activities.RequiredArgument()]
        public System.Activities.InArgument<ISchemaInformation> Schema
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
        
        [System.Activities.RequiredArgument()]
        public System.Activities.InArgument<Table> table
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
        
        [System.Activities.RequiredArgument()]
        public System.Activities.InArgument<Index> index
        {
            get
            {
                return this._index;
            }
            set
            {
                this._index = value;
            }
        }
        
        [System.Activities.RequiredArgument()]
        public System.Activities.InArgument<ColumnCollection> columnsSql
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

        [DebuggerNonUserCode]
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
            string resourceName = this.FindResource();
            System.IO.Stream stream = typeof(AddIndex).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader reader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter objectWriter = null;
            try
            {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                reader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(reader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(AddIndex));
                objectWriter = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(xamlReader, objectWriter);
            }
            finally
            {
                if ((reader != null))
                {
                    ((System.IDisposable)(reader)).Dispose();
                }
                if ((xamlReader != null))
                {
                    ((System.IDisposable)(xamlReader)).Dispose();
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
            string[] resourceNames = typeof(AddIndex).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i = (i + 1))
            {
                if (((resourceNames[i].Contains(".AddIndex.g.xaml") == true) 
                            || (resourceNames[i].Equals("AddIndex.g.xaml") == true)))
                {
                    return resourceNames[i];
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
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(AddIndex), this);
            isInitialized = true;
        }
        
        /// <summary>
        /// Get the default implementation language using which to use to initialize the ActivityEvaluationState during codegen.
        /// </summary>
        /// <returns>VB or CSharp.</returns>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public string GetLanguage()
        {
            return "C#";
        }
        
        /// <summary>
        /// Invokes an expression inside the CompiledExpressionInvokerActivity, against the specified dataContext.
        /// For internal use only..
        /// </summary>
        /// <param name="expressionId"> The unique id for the expression to be invoked. </param>
        /// <param name="locations"> The map of the prefix to the target locations. </param>
        /// <returns> The result of the expression when invoked. </returns>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null))
            {
                this.dataContextActivities = AddIndex_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0))
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = AddIndex_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new AddIndex_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = ((AddIndex_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return compiledDataContext.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = AddIndex_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[1] == null))
                {
                    dataContextCache[1] = new AddIndex_TypedDataContext2(locations, activityContext, true);
                }
                AddIndex_TypedDataContext2 compiledDataContext = ((AddIndex_TypedDataContext2)(dataContextCache[1]));
                return compiledDataContext.GetLocation<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex>(new System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex>(compiledDataContext.ValueType___Expr1Get), new System.Action<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex>(compiledDataContext.ValueType___Expr1Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 2))
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = AddIndex_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[1] == null))
                {
                    dataContextCache[1] = new AddIndex_TypedDataContext2(locations, activityContext, true);
                }
                AddIndex_TypedDataContext2 compiledDataContext = ((AddIndex_TypedDataContext2)(dataContextCache[1]));
                return compiledDataContext.GetLocation<ColumnCollection>(new System.Func<ColumnCollection>(compiledDataContext.ValueType___Expr2Get), new System.Action<ColumnCollection>(compiledDataContext.ValueType___Expr2Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 3))
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = AddIndex_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new AddIndex_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = ((AddIndex_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return compiledDataContext.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = AddIndex_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new AddIndex_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = ((AddIndex_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return compiledDataContext.ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = AddIndex_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new AddIndex_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = ((AddIndex_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return compiledDataContext.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = AddIndex_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[1] == null))
                {
                    dataContextCache[1] = new AddIndex_TypedDataContext2(locations, activityContext, true);
                }
                AddIndex_TypedDataContext2 compiledDataContext = ((AddIndex_TypedDataContext2)(dataContextCache[1]));
                return compiledDataContext.GetLocation<ColumnCollection>(new System.Func<ColumnCollection>(compiledDataContext.ValueType___Expr6Get), new System.Action<ColumnCollection>(compiledDataContext.ValueType___Expr6Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 7))
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = AddIndex_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new AddIndex_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = ((AddIndex_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return compiledDataContext.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = AddIndex_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[1] == null))
                {
                    dataContextCache[1] = new AddIndex_TypedDataContext2(locations, activityContext, true);
                }
                AddIndex_TypedDataContext2 compiledDataContext = ((AddIndex_TypedDataContext2)(dataContextCache[1]));
                return compiledDataContext.GetLocation<bool>(new System.Func<bool>(compiledDataContext.ValueType___Expr8Get), new System.Action<bool>(compiledDataContext.ValueType___Expr8Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 9))
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = AddIndex_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new AddIndex_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = ((AddIndex_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return compiledDataContext.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = AddIndex_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new AddIndex_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = ((AddIndex_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return compiledDataContext.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = AddIndex_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new AddIndex_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = ((AddIndex_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return compiledDataContext.ValueType___Expr11Get();
            }
            if ((expressionId == 12))
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = AddIndex_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new AddIndex_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = ((AddIndex_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return compiledDataContext.ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = AddIndex_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new AddIndex_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = ((AddIndex_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return compiledDataContext.ValueType___Expr13Get();
            }
            return null;
        }
        
        /// <summary>
        /// Invokes an expression inside the CompiledExpressionInvokerActivity, against the specified dataContext.
        /// For internal use only..
        /// </summary>
        /// <param name="expressionId"> The unique id for the expression to be invoked. </param>
        /// <param name="locations"> The map of the prefix to the target locations. </param>
        /// <returns> The result of the expression when invoked. </returns>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((expressionId == 0))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                AddIndex_TypedDataContext2 compiledDataContext = new AddIndex_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex>(new System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex>(compiledDataContext.ValueType___Expr1Get), new System.Action<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex>(compiledDataContext.ValueType___Expr1Set));
            }
            if ((expressionId == 2))
            {
                AddIndex_TypedDataContext2 compiledDataContext = new AddIndex_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<ColumnCollection>(new System.Func<ColumnCollection>(compiledDataContext.ValueType___Expr2Get), new System.Action<ColumnCollection>(compiledDataContext.ValueType___Expr2Set));
            }
            if ((expressionId == 3))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                AddIndex_TypedDataContext2 compiledDataContext = new AddIndex_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<ColumnCollection>(new System.Func<ColumnCollection>(compiledDataContext.ValueType___Expr6Get), new System.Action<ColumnCollection>(compiledDataContext.ValueType___Expr6Set));
            }
            if ((expressionId == 7))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                AddIndex_TypedDataContext2 compiledDataContext = new AddIndex_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<bool>(new System.Func<bool>(compiledDataContext.ValueType___Expr8Get), new System.Action<bool>(compiledDataContext.ValueType___Expr8Set));
            }
            if ((expressionId == 9))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr11Get();
            }
            if ((expressionId == 12))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr13Get();
            }
            return null;
        }
        
        /// <summary>
        /// Determines if an expression could be supported inside the CompiledExpressionInvokerActivity by the compiler.
        /// For internal use only..
        /// </summary>
        /// <param name="expressionText"> The expression text.</param>
        /// <param name="isReference"> Is the expression text a Reference or an Expression.</param>
        /// <param name="locations">  The IList of location references.</param>
        /// <param name="expressionId"> The unique expression id that is returned if the function returns true. </param>
        /// <returns> true if the expression is supported, false otherwise. </returns>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            if ((((isReference == false) 
                        && (expressionText == "new SQLCreateIndex( index.Name, table.Parent.Name, table.Name ) { IsUnique = index.IsUnique }")) 
                        && AddIndex_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))
            {
                expressionId = 0;
                return true;
            }
            if ((((isReference == true) 
                        && (expressionText == "createIndexSql")) 
                        && AddIndex_TypedDataContext2.Validate(locations, true, 0)))
            {
                expressionId = 1;
                return true;
            }
            if ((((isReference == true) 
                        && (expressionText == "indexColumnsSql")) 
                        && AddIndex_TypedDataContext2.Validate(locations, true, 0)))
            {
                expressionId = 2;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "columnsSql")) 
                        && AddIndex_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))
            {
                expressionId = 3;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "index.LocalColumns.Values")) 
                        && AddIndex_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))
            {
                expressionId = 4;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "indexColumnsSql")) 
                        && AddIndex_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))
            {
                expressionId = 5;
                return true;
            }
            if ((((isReference == true) 
                        && (expressionText == "createIndexSql.LocalColumns")) 
                        && AddIndex_TypedDataContext2.Validate(locations, true, 0)))
            {
                expressionId = 6;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "index.IsUnique")) 
                        && AddIndex_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))
            {
                expressionId = 7;
                return true;
            }
            if ((((isReference == true) 
                        && (expressionText == "createIndexSql.IsUnique")) 
                        && AddIndex_TypedDataContext2.Validate(locations, true, 0)))
            {
                expressionId = 8;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "index")) 
                        && AddIndex_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))
            {
                expressionId = 9;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "createIndexSql")) 
                        && AddIndex_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))
            {
                expressionId = 10;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "table.Id.Name")) 
                        && AddIndex_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))
            {
                expressionId = 11;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "createIndexSql")) 
                        && AddIndex_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))
            {
                expressionId = 12;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "ModificationTypes.Add")) 
                        && AddIndex_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))
            {
                expressionId = 13;
                return true;
            }
            expressionId = -1;
            return false;
        }
        
        /// <summary>
        /// Gets the location names of VB or C# script expression text that the expression invoker activity needs to fetch.
        /// For internal use only..
        /// </summary>
        /// <param name="expressionId"> The unique id for the expression to be invoked. </param>
        /// <returns> IList containing the full name of the locations referenced in the expression. </returns>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId)
        {
            return null;
        }
        
        /// <summary>
        /// Builds the expression tree of an expression for the CompiledExpressionInvokerActivity.
        /// For internal use only..
        /// </summary>
        /// <param name="expressionId"> The unique id for the expression. </param>
        /// <param name="locationReferences"> The location references the expression is bound to. </param>
        /// <returns> The expression tree, or null for an unknown id. </returns>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
        {
            if ((expressionId == 0))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                AddIndex_TypedDataContext2 compiledDataContext = new AddIndex_TypedDataContext2(locationReferences);
                return compiledDataContext.__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                AddIndex_TypedDataContext2 compiledDataContext = new AddIndex_TypedDataContext2(locationReferences);
                return compiledDataContext.__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                AddIndex_TypedDataContext2 compiledDataContext = new AddIndex_TypedDataContext2(locationReferences);
                return compiledDataContext.__Expr6GetTree();
            }
            if ((expressionId == 7))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr7GetTree();
            }
            if ((expressionId == 8))
            {
                AddIndex_TypedDataContext2 compiledDataContext = new AddIndex_TypedDataContext2(locationReferences);
                return compiledDataContext.__Expr8GetTree();
            }
            if ((expressionId == 9))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr9GetTree();
            }
            if ((expressionId == 10))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr10GetTree();
            }
            if ((expressionId == 11))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr11GetTree();
            }
            if ((expressionId == 12))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr12GetTree();
            }
            if ((expressionId == 13))
            {
                AddIndex_TypedDataContext2_ForReadOnly compiledDataContext = new AddIndex_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr13GetTree();
            }
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        private class AddIndex_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
        {
            
            private int locationsOffset;

            private static int expectedLocationsCount;
            
            public AddIndex_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddIndex_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            public AddIndex_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddIndex_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            public AddIndex_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            internal static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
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
                AddIndex_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        private class AddIndex_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
        {
            
            private int locationsOffset;

            private static int expectedLocationsCount;
            
            public AddIndex_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddIndex_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public AddIndex_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddIndex_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public AddIndex_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            internal static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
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
                AddIndex_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        private class AddIndex_TypedDataContext1 : AddIndex_TypedDataContext0
        {
            
            private int locationsOffset;

            private static int expectedLocationsCount;
            
            public AddIndex_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddIndex_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public AddIndex_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddIndex_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public AddIndex_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation Schema
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation)(this.GetVariableValue(this.locationsOffset)));
                }
                set
                {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }
            
            protected ColumnCollection columnsSql
            {
                get
                {
                    return ((ColumnCollection)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }
            
            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table table
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }
            
            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index index
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index)(this.GetVariableValue((3 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((3 + this.locationsOffset), value);
                }
            }

            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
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
                AddIndex_TypedDataContext1.expectedLocationsCount = 4;
                if (((locationReferences[offset].Name != "Schema") 
                            || (locationReferences[offset].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "columnsSql") 
                            || (locationReferences[(offset + 1)].Type != typeof(ColumnCollection))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "table") 
                            || (locationReferences[(offset + 2)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "index") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index))))
                {
                    return false;
                }
                return AddIndex_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        private class AddIndex_TypedDataContext1_ForReadOnly : AddIndex_TypedDataContext0_ForReadOnly
        {
            
            private int locationsOffset;

            private static int expectedLocationsCount;
            
            public AddIndex_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddIndex_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public AddIndex_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddIndex_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public AddIndex_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation Schema
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation)(this.GetVariableValue(this.locationsOffset)));
                }
            }
            
            protected ColumnCollection columnsSql
            {
                get
                {
                    return ((ColumnCollection)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }
            
            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table table
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }
            
            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index index
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index)(this.GetVariableValue((3 + this.locationsOffset))));
                }
            }

            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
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
                AddIndex_TypedDataContext1_ForReadOnly.expectedLocationsCount = 4;
                if (((locationReferences[offset].Name != "Schema") 
                            || (locationReferences[offset].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "columnsSql") 
                            || (locationReferences[(offset + 1)].Type != typeof(ColumnCollection))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "table") 
                            || (locationReferences[(offset + 2)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "index") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index))))
                {
                    return false;
                }
                return AddIndex_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddIndex_TypedDataContext2 : AddIndex_TypedDataContext1
        {
            
            private int locationsOffset;

            private static int expectedLocationsCount;
            
            public AddIndex_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddIndex_TypedDataContext2.expectedLocationsCount));
                }
            }
            
            public AddIndex_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddIndex_TypedDataContext2.expectedLocationsCount));
                }
            }
            
            public AddIndex_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex createIndexSql
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex)(this.GetVariableValue((4 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((4 + this.locationsOffset), value);
                }
            }
            
            protected ColumnCollection indexColumnsSql
            {
                get
                {
                    return ((ColumnCollection)(this.GetVariableValue((5 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((5 + this.locationsOffset), value);
                }
            }

            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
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
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex>> exprTree = () => this.createIndexSql;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex __Expr1Get()
            {
                return this.createIndexSql;
            }
            
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr1Set(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex value)
            {
                this.createIndexSql = value;
            }
            
            public void ValueType___Expr1Set(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex value)
            {
                this.GetValueTypeValues();
                this.__Expr1Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<ColumnCollection>> exprTree = () => this.indexColumnsSql;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public ColumnCollection __Expr2Get()
            {
                return this.indexColumnsSql;
            }
            
            public ColumnCollection ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr2Set(ColumnCollection value)
            {
                this.indexColumnsSql = value;
            }
            
            public void ValueType___Expr2Set(ColumnCollection value)
            {
                this.GetValueTypeValues();
                this.__Expr2Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<ColumnCollection>> exprTree = () => this.createIndexSql.LocalColumns;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public ColumnCollection __Expr6Get()
            {
                return this.createIndexSql.LocalColumns;
            }
            
            public ColumnCollection ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr6Set(ColumnCollection value)
            {
                this.createIndexSql.LocalColumns = value;
            }
            
            public void ValueType___Expr6Set(ColumnCollection value)
            {
                this.GetValueTypeValues();
                this.__Expr6Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr8GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => this.createIndexSql.IsUnique;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr8Get()
            {
                return this.createIndexSql.IsUnique;
            }
            
            public bool ValueType___Expr8Get()
            {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr8Set(bool value)
            {
                this.createIndexSql.IsUnique = value;
            }
            
            public void ValueType___Expr8Set(bool value)
            {
                this.GetValueTypeValues();
                this.__Expr8Set(value);
                this.SetValueTypeValues();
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
                AddIndex_TypedDataContext2.expectedLocationsCount = 6;
                if (((locationReferences[(offset + 4)].Name != "createIndexSql") 
                            || (locationReferences[(offset + 4)].Type != typeof(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 5)].Name != "indexColumnsSql") 
                            || (locationReferences[(offset + 5)].Type != typeof(ColumnCollection))))
                {
                    return false;
                }
                return AddIndex_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        private class AddIndex_TypedDataContext2_ForReadOnly : AddIndex_TypedDataContext1_ForReadOnly
        {
            
            private int locationsOffset;

            private static int expectedLocationsCount;
            
            public AddIndex_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddIndex_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public AddIndex_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddIndex_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public AddIndex_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex createIndexSql
            {
                get
                {
                    return ((global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex)(this.GetVariableValue((4 + this.locationsOffset))));
                }
            }
            
            protected ColumnCollection indexColumnsSql
            {
                get
                {
                    return ((ColumnCollection)(this.GetVariableValue((5 + this.locationsOffset))));
                }
            }

            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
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
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex>> exprTree = () => new global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex(this.index.Name, this.table.Parent.Name, this.table.Name) {
                        IsUnique = this.index.IsUnique};
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex __Expr0Get()
            {
                return new global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex(index.Name, table.Parent.Name, table.Name) {
                        IsUnique = index.IsUnique};
            }
            
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr3GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<ColumnCollection>> exprTree = () => this.columnsSql;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public ColumnCollection __Expr3Get()
            {
                return this.columnsSql;
            }
            
            public ColumnCollection ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>>> exprTree = () => this.index.LocalColumns.Values;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference> __Expr4Get()
            {
                return this.index.LocalColumns.Values;
            }
            
            public IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference> ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr5GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<ColumnCollection>> exprTree = () => this.indexColumnsSql;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public ColumnCollection __Expr5Get()
            {
                return this.indexColumnsSql;
            }
            
            public ColumnCollection ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr7GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => this.index.IsUnique;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr7Get()
            {
                return this.index.IsUnique;
            }
            
            public bool ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr9GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>> exprTree = () => this.index;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity __Expr9Get()
            {
                return this.index;
            }
            
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity ValueType___Expr9Get()
            {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr10GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> exprTree = () => this.createIndexSql;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr10Get()
            {
                return this.createIndexSql;
            }
            
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr10Get()
            {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr11GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = () => this.table.Id.Name;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr11Get()
            {
                return this.table.Id.Name;
            }
            
            public string ValueType___Expr11Get()
            {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr12GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> exprTree = () => this.createIndexSql;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr12Get()
            {
                return this.createIndexSql;
            }
            
            public global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr12Get()
            {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr13GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.Database.ModificationTypes>> exprTree = () => global::Welririx.DataDistribution.Database.ModificationTypes.Add;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Welririx.DataDistribution.Database.ModificationTypes __Expr13Get()
            {
                return global::Welririx.DataDistribution.Database.ModificationTypes.Add;
            }
            
            public global::Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr13Get()
            {
                this.GetValueTypeValues();
                return this.__Expr13Get();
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
                AddIndex_TypedDataContext2_ForReadOnly.expectedLocationsCount = 6;
                if (((locationReferences[(offset + 4)].Name != "createIndexSql") 
                            || (locationReferences[(offset + 4)].Type != typeof(global::Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateIndex))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 5)].Name != "indexColumnsSql") 
                            || (locationReferences[(offset + 5)].Type != typeof(ColumnCollection))))
                {
                    return false;
                }
                return AddIndex_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
