namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    using DB = Welririx.DataDistribution.Database;
    using Schema = Welririx.DataDistribution.SQLGenerators.Schemas;
    using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.Statements;
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AddTable : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        
        private bool _contentLoaded;

        private System.Activities.InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation> _Schema;
        
        private System.Activities.InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table> _table;

        private System.Activities.InArgument<ColumnCollection> _columnsSql;

        private System.Activities.InArgument<Column> _identityColumnSql;

        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        private bool forImplementation = true;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public AddTable()
        {
            this.InitializeComponent();
        }

        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation> Schema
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

        public System.Activities.InArgument<Column> identityColumnSql
        {
            get
            {
                return this._identityColumnSql;
            }
            set
            {
                this._identityColumnSql = value;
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
            System.IO.Stream stream = typeof(AddTable).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader xmlReader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter xamlWriter = null;
            try
            {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;;
                xmlReader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(xmlReader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(AddTable));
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
            string[] assemblyResourceNames = typeof(AddTable).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < assemblyResourceNames.Length); i = (i + 1))
            {
                string resource = assemblyResourceNames[i];
                if ((resource.Contains(".AddTable.g.xaml") || resource.Equals("AddTable.g.xaml")))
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
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(AddTable), this);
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
                this.dataContextActivities = AddTable_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddTable_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddTable_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = ((AddTable_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddTable_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new AddTable_TypedDataContext2(locations, activityContext, true);
                }
                AddTable_TypedDataContext2 dc__implementation = ((AddTable_TypedDataContext2)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable>(new System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable>(dc__implementation.ValueType___Expr1Get), new System.Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable>(dc__implementation.ValueType___Expr1Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 2))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddTable_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddTable_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = ((AddTable_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddTable_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new AddTable_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                AddTable_TypedDataContext3_ForReadOnly dc__implementation = ((AddTable_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddTable_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new AddTable_TypedDataContext3(locations, activityContext, true);
                }
                AddTable_TypedDataContext3 dc__implementation = ((AddTable_TypedDataContext3)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.GetLocation<Column>(new System.Func<Column>(dc__implementation.ValueType___Expr4Get), new System.Action<Column>(dc__implementation.ValueType___Expr4Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 5))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddTable_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new AddTable_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                AddTable_TypedDataContext3_ForReadOnly dc__implementation = ((AddTable_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddTable_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new AddTable_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                AddTable_TypedDataContext3_ForReadOnly dc__implementation = ((AddTable_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddTable_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new AddTable_TypedDataContext3(locations, activityContext, true);
                }
                AddTable_TypedDataContext3 dc__implementation = ((AddTable_TypedDataContext3)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity>(new System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity>(dc__implementation.ValueType___Expr7Get), new System.Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity>(dc__implementation.ValueType___Expr7Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 8))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddTable_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[2] == null))
                {
                    __implmentationCompiledDataContextCache[2] = new AddTable_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                AddTable_TypedDataContext3_ForReadOnly dc__implementation = ((AddTable_TypedDataContext3_ForReadOnly)(__implmentationCompiledDataContextCache[2]));
                return dc__implementation.ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddTable_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[3] == null))
                {
                    __implmentationCompiledDataContextCache[3] = new AddTable_TypedDataContext3(locations, activityContext, true);
                }
                AddTable_TypedDataContext3 dc__implementation = ((AddTable_TypedDataContext3)(__implmentationCompiledDataContextCache[3]));
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity>(new System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity>(dc__implementation.ValueType___Expr9Get), new System.Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity>(dc__implementation.ValueType___Expr9Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 10))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddTable_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddTable_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = ((AddTable_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddTable_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[1] == null))
                {
                    __implmentationCompiledDataContextCache[1] = new AddTable_TypedDataContext2(locations, activityContext, true);
                }
                AddTable_TypedDataContext2 dc__implementation = ((AddTable_TypedDataContext2)(__implmentationCompiledDataContextCache[1]));
                return dc__implementation.GetLocation<ColumnCollection>(new System.Func<ColumnCollection>(dc__implementation.ValueType___Expr11Get), new System.Action<ColumnCollection>(dc__implementation.ValueType___Expr11Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 12))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddTable_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddTable_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = ((AddTable_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddTable_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddTable_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = ((AddTable_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr13Get();
            }
            if ((expressionId == 14))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddTable_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddTable_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = ((AddTable_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr14Get();
            }
            if ((expressionId == 15))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddTable_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddTable_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = ((AddTable_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr15Get();
            }
            if ((expressionId == 16))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] __implmentationCompiledDataContextCache = AddTable_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((__implmentationCompiledDataContextCache[0] == null))
                {
                    __implmentationCompiledDataContextCache[0] = new AddTable_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = ((AddTable_TypedDataContext2_ForReadOnly)(__implmentationCompiledDataContextCache[0]));
                return dc__implementation.ValueType___Expr16Get();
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
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = new AddTable_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                AddTable_TypedDataContext2 dc__implementation = new AddTable_TypedDataContext2(locations, true);
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable>(new System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable>(dc__implementation.ValueType___Expr1Get), new System.Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable>(dc__implementation.ValueType___Expr1Set));
            }
            if ((expressionId == 2))
            {
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = new AddTable_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                AddTable_TypedDataContext3_ForReadOnly dc__implementation = new AddTable_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                AddTable_TypedDataContext3 dc__implementation = new AddTable_TypedDataContext3(locations, true);
                return dc__implementation.GetLocation<Column>(new System.Func<Column>(dc__implementation.ValueType___Expr4Get), new System.Action<Column>(dc__implementation.ValueType___Expr4Set));
            }
            if ((expressionId == 5))
            {
                AddTable_TypedDataContext3_ForReadOnly dc__implementation = new AddTable_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                AddTable_TypedDataContext3_ForReadOnly dc__implementation = new AddTable_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                AddTable_TypedDataContext3 dc__implementation = new AddTable_TypedDataContext3(locations, true);
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity>(new System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity>(dc__implementation.ValueType___Expr7Get), new System.Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity>(dc__implementation.ValueType___Expr7Set));
            }
            if ((expressionId == 8))
            {
                AddTable_TypedDataContext3_ForReadOnly dc__implementation = new AddTable_TypedDataContext3_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                AddTable_TypedDataContext3 dc__implementation = new AddTable_TypedDataContext3(locations, true);
                return dc__implementation.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity>(new System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity>(dc__implementation.ValueType___Expr9Get), new System.Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity>(dc__implementation.ValueType___Expr9Set));
            }
            if ((expressionId == 10))
            {
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = new AddTable_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                AddTable_TypedDataContext2 dc__implementation = new AddTable_TypedDataContext2(locations, true);
                return dc__implementation.GetLocation<ColumnCollection>(new System.Func<ColumnCollection>(dc__implementation.ValueType___Expr11Get), new System.Action<ColumnCollection>(dc__implementation.ValueType___Expr11Set));
            }
            if ((expressionId == 12))
            {
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = new AddTable_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = new AddTable_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr13Get();
            }
            if ((expressionId == 14))
            {
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = new AddTable_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr14Get();
            }
            if ((expressionId == 15))
            {
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = new AddTable_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr15Get();
            }
            if ((expressionId == 16))
            {
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = new AddTable_TypedDataContext2_ForReadOnly(locations, true);
                return dc__implementation.ValueType___Expr16Get();
            }
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            if (((isReference == false) 
                        && ((expressionText == "new SQLCreateTable( table.Name, table.Parent.Name )") 
                        && (AddTable_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 0;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "createTableSql") 
                        && (AddTable_TypedDataContext2.Validate(locations, true, 0) == true))))
            {
                expressionId = 1;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "table.Identity != null && table.Identity.Column != null") 
                        && (AddTable_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 2;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "columnsSql.Values.FirstOrDefault( c => c.Name == table.Identity.Column.Name )") 
                        && (AddTable_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 3;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "identityColumnSql") 
                        && (AddTable_TypedDataContext3.Validate(locations, true, 0) == true))))
            {
                expressionId = 4;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "identityColumnSql != null") 
                        && (AddTable_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 5;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "new SQLIdentity( table.Identity.Seed, table.Identity.Increment, identityColumnSql )") 
                        && (AddTable_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 6;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "sqlIdentity") 
                        && (AddTable_TypedDataContext3.Validate(locations, true, 0) == true))))
            {
                expressionId = 7;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "sqlIdentity") 
                        && (AddTable_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 8;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "createTableSql.Identity") 
                        && (AddTable_TypedDataContext3.Validate(locations, true, 0) == true))))
            {
                expressionId = 9;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "columnsSql") 
                        && (AddTable_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 10;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "createTableSql.LocalColumns") 
                        && (AddTable_TypedDataContext2.Validate(locations, true, 0) == true))))
            {
                expressionId = 11;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "table.Identity != null") 
                        && (AddTable_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 12;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "table") 
                        && (AddTable_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 13;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "table.Id.Name") 
                        && (AddTable_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 14;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "createTableSql") 
                        && (AddTable_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 15;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "ModificationTypes.Add") 
                        && (AddTable_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 16;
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
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = new AddTable_TypedDataContext2_ForReadOnly(locationReferences);
                return dc__implementation.__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                AddTable_TypedDataContext2 dc__implementation = new AddTable_TypedDataContext2(locationReferences);
                return dc__implementation.__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = new AddTable_TypedDataContext2_ForReadOnly(locationReferences);
                return dc__implementation.__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                AddTable_TypedDataContext3_ForReadOnly dc__implementation = new AddTable_TypedDataContext3_ForReadOnly(locationReferences);
                return dc__implementation.__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                AddTable_TypedDataContext3 dc__implementation = new AddTable_TypedDataContext3(locationReferences);
                return dc__implementation.__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                AddTable_TypedDataContext3_ForReadOnly dc__implementation = new AddTable_TypedDataContext3_ForReadOnly(locationReferences);
                return dc__implementation.__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                AddTable_TypedDataContext3_ForReadOnly dc__implementation = new AddTable_TypedDataContext3_ForReadOnly(locationReferences);
                return dc__implementation.__Expr6GetTree();
            }
            if ((expressionId == 7))
            {
                AddTable_TypedDataContext3 dc__implementation = new AddTable_TypedDataContext3(locationReferences);
                return dc__implementation.__Expr7GetTree();
            }
            if ((expressionId == 8))
            {
                AddTable_TypedDataContext3_ForReadOnly dc__implementation = new AddTable_TypedDataContext3_ForReadOnly(locationReferences);
                return dc__implementation.__Expr8GetTree();
            }
            if ((expressionId == 9))
            {
                AddTable_TypedDataContext3 dc__implementation = new AddTable_TypedDataContext3(locationReferences);
                return dc__implementation.__Expr9GetTree();
            }
            if ((expressionId == 10))
            {
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = new AddTable_TypedDataContext2_ForReadOnly(locationReferences);
                return dc__implementation.__Expr10GetTree();
            }
            if ((expressionId == 11))
            {
                AddTable_TypedDataContext2 dc__implementation = new AddTable_TypedDataContext2(locationReferences);
                return dc__implementation.__Expr11GetTree();
            }
            if ((expressionId == 12))
            {
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = new AddTable_TypedDataContext2_ForReadOnly(locationReferences);
                return dc__implementation.__Expr12GetTree();
            }
            if ((expressionId == 13))
            {
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = new AddTable_TypedDataContext2_ForReadOnly(locationReferences);
                return dc__implementation.__Expr13GetTree();
            }
            if ((expressionId == 14))
            {
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = new AddTable_TypedDataContext2_ForReadOnly(locationReferences);
                return dc__implementation.__Expr14GetTree();
            }
            if ((expressionId == 15))
            {
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = new AddTable_TypedDataContext2_ForReadOnly(locationReferences);
                return dc__implementation.__Expr15GetTree();
            }
            if ((expressionId == 16))
            {
                AddTable_TypedDataContext2_ForReadOnly dc__implementation = new AddTable_TypedDataContext2_ForReadOnly(locationReferences);
                return dc__implementation.__Expr16GetTree();
            }
            return null;
        }


        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddTable_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddTable_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddTable_TypedDataContext0.expectedLocationsCount));
                }
            }

            public AddTable_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddTable_TypedDataContext0.expectedLocationsCount));
                }
            }

            public AddTable_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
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
                AddTable_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddTable_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddTable_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddTable_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddTable_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddTable_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddTable_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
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
                AddTable_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddTable_TypedDataContext1 : AddTable.AddTable_TypedDataContext0
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddTable_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddTable_TypedDataContext1.expectedLocationsCount));
                }
            }

            public AddTable_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddTable_TypedDataContext1.expectedLocationsCount));
                }
            }

            public AddTable_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation Schema
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation)(this.GetVariableValue(this.locationsOffset)));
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

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table table
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }

            protected Column identityColumnSql
            {
                get
                {
                    return ((Column)(this.GetVariableValue((3 + this.locationsOffset))));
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
                AddTable_TypedDataContext1.expectedLocationsCount = 4;
                if (((locationReferences[offset].Name != "Schema") 
                            || (locationReferences[offset].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "columnsSql") 
                            || (locationReferences[(offset + 1)].Type != typeof(ColumnCollection))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "table") 
                            || (locationReferences[(offset + 2)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "identityColumnSql") 
                            || (locationReferences[(offset + 3)].Type != typeof(Column))))
                {
                    return false;
                }
                return AddTable_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddTable_TypedDataContext1_ForReadOnly : AddTable.AddTable_TypedDataContext0_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddTable_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddTable_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddTable_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddTable_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddTable_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation Schema
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation)(this.GetVariableValue(this.locationsOffset)));
                }
            }

            protected ColumnCollection columnsSql
            {
                get
                {
                    return ((ColumnCollection)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }

            protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table table
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }

            protected Column identityColumnSql
            {
                get
                {
                    return ((Column)(this.GetVariableValue((3 + this.locationsOffset))));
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
                            && (locationReferences.Count < 4)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 4);
                }
                AddTable_TypedDataContext1_ForReadOnly.expectedLocationsCount = 4;
                if (((locationReferences[offset].Name != "Schema") 
                            || (locationReferences[offset].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "columnsSql") 
                            || (locationReferences[(offset + 1)].Type != typeof(ColumnCollection))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "table") 
                            || (locationReferences[(offset + 2)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "identityColumnSql") 
                            || (locationReferences[(offset + 3)].Type != typeof(Column))))
                {
                    return false;
                }
                return AddTable_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddTable_TypedDataContext2 : AddTable.AddTable_TypedDataContext1
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddTable_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddTable_TypedDataContext2.expectedLocationsCount));
                }
            }

            public AddTable_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddTable_TypedDataContext2.expectedLocationsCount));
                }
            }

            public AddTable_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable createTableSql
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable)(this.GetVariableValue((4 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((4 + this.locationsOffset), value);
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
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable>> exprTree = () => this.createTableSql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable __Expr1Get()
            {
                return this.createTableSql;
            }

            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr1Set(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable value)
            {
                this.createTableSql = value;
            }

            public void ValueType___Expr1Set(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable value)
            {
                this.GetValueTypeValues();
                this.__Expr1Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr11GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<ColumnCollection>> exprTree = () => this.createTableSql.LocalColumns;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public ColumnCollection __Expr11Get()
            {
                return this.createTableSql.LocalColumns;
            }

            public ColumnCollection ValueType___Expr11Get()
            {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr11Set(ColumnCollection value)
            {
                this.createTableSql.LocalColumns = value;
            }

            public void ValueType___Expr11Set(ColumnCollection value)
            {
                this.GetValueTypeValues();
                this.__Expr11Set(value);
                this.SetValueTypeValues();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                AddTable_TypedDataContext2.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 4)].Name != "createTableSql") 
                            || (locationReferences[(offset + 4)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable))))
                {
                    return false;
                }
                return AddTable_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddTable_TypedDataContext2_ForReadOnly : AddTable.AddTable_TypedDataContext1_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddTable_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddTable_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddTable_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddTable_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddTable_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable createTableSql
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable)(this.GetVariableValue((4 + this.locationsOffset))));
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
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable>> exprTree = System.Linq.Expressions.Expression.Lambda<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable>>(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.New(typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable).GetConstructor(new System.Type[] {
                                typeof(string),
                                typeof(string)}), new System.Linq.Expressions.Expression[] {
                                System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Constant(this, typeof(AddTable.AddTable_TypedDataContext2_ForReadOnly)))), typeof(AddTable.AddTable_TypedDataContext1_ForReadOnly).GetMethod("get_table", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null)))), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table).GetMethod("get_Name", new System.Type[0])),
                                System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Constant(this, typeof(AddTable.AddTable_TypedDataContext2_ForReadOnly)))), typeof(AddTable.AddTable_TypedDataContext1_ForReadOnly).GetMethod("get_table", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null)))), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.SchemaChildEntityBase<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner>).GetMethod("get_Parent", new System.Type[0])))), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner).GetMethod("get_Name", new System.Type[0]))}))), new System.Linq.Expressions.ParameterExpression[0]);
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable __Expr0Get()
            {
                return new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable(table.Name, table.Parent.Name);
            }

            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }

            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => ((table.Identity != null) 
                            && (table.Identity.Column != null));
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr2Get()
            {
                return ((table.Identity != null) 
                            && (table.Identity.Column != null));
            }

            public bool ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            internal System.Linq.Expressions.Expression __Expr10GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<ColumnCollection>> exprTree = () => this.columnsSql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public ColumnCollection __Expr10Get()
            {
                return this.columnsSql;
            }

            public ColumnCollection ValueType___Expr10Get()
            {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }

            internal System.Linq.Expressions.Expression __Expr12GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => (table.Identity != null);
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr12Get()
            {
                return !((table.Identity == null));
            }

            public bool ValueType___Expr12Get()
            {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }

            internal System.Linq.Expressions.Expression __Expr13GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> exprTree = () => this.table;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr13Get()
            {
                return this.table;
            }

            public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr13Get()
            {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }

            internal System.Linq.Expressions.Expression __Expr14GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = () => this.table.Id.Name;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr14Get()
            {
                return this.table.Id.Name;
            }

            public string ValueType___Expr14Get()
            {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }

            internal System.Linq.Expressions.Expression __Expr15GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> exprTree = () => this.createTableSql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr15Get()
            {
                return this.createTableSql;
            }

            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr15Get()
            {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }

            internal System.Linq.Expressions.Expression __Expr16GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.Database.ModificationTypes>> exprTree = () => Welririx.DataDistribution.Database.ModificationTypes.Add;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.Database.ModificationTypes __Expr16Get()
            {
                return Welririx.DataDistribution.Database.ModificationTypes.Add;
            }

            public Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr16Get()
            {
                this.GetValueTypeValues();
                return this.__Expr16Get();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                AddTable_TypedDataContext2_ForReadOnly.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 4)].Name != "createTableSql") 
                            || (locationReferences[(offset + 4)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLCreateTable))))
                {
                    return false;
                }
                return AddTable_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddTable_TypedDataContext3 : AddTable.AddTable_TypedDataContext2
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddTable_TypedDataContext3(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddTable_TypedDataContext3.expectedLocationsCount));
                }
            }

            public AddTable_TypedDataContext3(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddTable_TypedDataContext3.expectedLocationsCount));
                }
            }

            public AddTable_TypedDataContext3(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity sqlIdentity
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity)(this.GetVariableValue((5 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((5 + this.locationsOffset), value);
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

            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Column>> exprTree = () => this.identityColumnSql;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Column __Expr4Get()
            {
                return this.identityColumnSql;
            }

            public Column ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr4Set(Column value)
            {
                this.identityColumnSql = value;
            }

            public void ValueType___Expr4Set(Column value)
            {
                this.GetValueTypeValues();
                this.__Expr4Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr7GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity>> exprTree = () => this.sqlIdentity;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity __Expr7Get()
            {
                return this.sqlIdentity;
            }

            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr7Set(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity value)
            {
                this.sqlIdentity = value;
            }

            public void ValueType___Expr7Set(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity value)
            {
                this.GetValueTypeValues();
                this.__Expr7Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr9GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity>> exprTree = () => this.createTableSql.Identity;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity __Expr9Get()
            {
                return this.createTableSql.Identity;
            }

            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity ValueType___Expr9Get()
            {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr9Set(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity value)
            {
                this.createTableSql.Identity = value;
            }

            public void ValueType___Expr9Set(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity value)
            {
                this.GetValueTypeValues();
                this.__Expr9Set(value);
                this.SetValueTypeValues();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                AddTable_TypedDataContext3.expectedLocationsCount = 6;
                if (((locationReferences[(offset + 5)].Name != "sqlIdentity") 
                            || (locationReferences[(offset + 5)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity))))
                {
                    return false;
                }
                return AddTable_TypedDataContext2.Validate(locationReferences, false, offset);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class AddTable_TypedDataContext3_ForReadOnly : AddTable.AddTable_TypedDataContext2_ForReadOnly
        {

            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public AddTable_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddTable_TypedDataContext3_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddTable_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - AddTable_TypedDataContext3_ForReadOnly.expectedLocationsCount));
                }
            }

            public AddTable_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity sqlIdentity
            {
                get
                {
                    return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity)(this.GetVariableValue((5 + this.locationsOffset))));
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

            internal System.Linq.Expressions.Expression __Expr3GetTree()
            {
                System.Reflection.MethodInfo s0m = System.Linq.Enumerable.Single(typeof(System.Linq.Enumerable).GetMethods(((System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public) 
                                | System.Reflection.BindingFlags.DeclaredOnly)), m => ((((((m.Name == "FirstOrDefault") 
                                    && m.IsGenericMethodDefinition) 
                                    && m.IsStatic) 
                                    && (m.GetGenericArguments().Length == 1)) 
                                    && (m.GetParameters().Length == 2)) 
                                    && ((m.ReturnType == m.GetGenericArguments()[0]) 
                                    && System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Select(m.GetParameters(), p => p.ParameterType), new System.Type[] {
                                        typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]),
                                        typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], typeof(bool))}))));
                System.Linq.Expressions.ParameterExpression paramExpr = System.Linq.Expressions.Expression.Parameter(typeof(Column), "c");
                System.Linq.Expressions.Expression<System.Func<Column>> exprTree = System.Linq.Expressions.Expression.Lambda<System.Func<Column>>(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Call(null, s0m.MakeGenericMethod(typeof(Column)), new System.Linq.Expressions.Expression[] {
                                System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Constant(this, typeof(AddTable.AddTable_TypedDataContext3_ForReadOnly)))), typeof(AddTable.AddTable_TypedDataContext1_ForReadOnly).GetMethod("get_columnsSql", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null)))), typeof(System.Collections.Generic.SortedDictionary<int, Column>).GetMethod("get_Values", new System.Type[0])),
                                System.Linq.Expressions.Expression.Lambda<System.Func<Column, bool>>(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Equal(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(paramExpr)), typeof(Column).GetMethod("get_Name", new System.Type[0])))), ((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Constant(this, typeof(AddTable.AddTable_TypedDataContext3_ForReadOnly)))), typeof(AddTable.AddTable_TypedDataContext1_ForReadOnly).GetMethod("get_table", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null)))), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table).GetMethod("get_Identity", new System.Type[0])))), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Identity).GetMethod("get_Column", new System.Type[0])))), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column).GetMethod("get_Name", new System.Type[0])))), false, typeof(string).GetMethod("op_Equality", new System.Type[] {
                                        typeof(string),
                                        typeof(string)})))), new System.Linq.Expressions.ParameterExpression[] {
                                    paramExpr})}))), new System.Linq.Expressions.ParameterExpression[0]);
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Column __Expr3Get()
            {
                return columnsSql.Values.FirstOrDefault(c => c.Name == table.Identity.Column.Name);
            }

            public Column ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }

            internal System.Linq.Expressions.Expression __Expr5GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => (identityColumnSql != null);
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr5Get()
            {
                return !((identityColumnSql == null));
            }

            public bool ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }

            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity>> exprTree = System.Linq.Expressions.Expression.Lambda<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity>>(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.New(typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity).GetConstructor(new System.Type[] {
                                typeof(long),
                                typeof(int),
                                typeof(Column)}), new System.Linq.Expressions.Expression[] {
                                System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Constant(this, typeof(AddTable.AddTable_TypedDataContext3_ForReadOnly)))), typeof(AddTable.AddTable_TypedDataContext1_ForReadOnly).GetMethod("get_table", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null)))), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table).GetMethod("get_Identity", new System.Type[0])))), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Identity).GetMethod("get_Seed", new System.Type[0])),
                                System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Constant(this, typeof(AddTable.AddTable_TypedDataContext3_ForReadOnly)))), typeof(AddTable.AddTable_TypedDataContext1_ForReadOnly).GetMethod("get_table", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null)))), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table).GetMethod("get_Identity", new System.Type[0])))), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Identity).GetMethod("get_Increment", new System.Type[0])),
                                System.Linq.Expressions.Expression.Property(((System.Linq.Expressions.Expression)(System.Linq.Expressions.Expression.Constant(this, typeof(AddTable.AddTable_TypedDataContext3_ForReadOnly)))), typeof(AddTable.AddTable_TypedDataContext1_ForReadOnly).GetMethod("get_identityColumnSql", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), null, new System.Type[0], null))}))), new System.Linq.Expressions.ParameterExpression[0]);
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity __Expr6Get()
            {
                return new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity(table.Identity.Seed, table.Identity.Increment, identityColumnSql);
            }

            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }

            internal System.Linq.Expressions.Expression __Expr8GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity>> exprTree = () => this.sqlIdentity;
                return base.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity __Expr8Get()
            {
                return this.sqlIdentity;
            }

            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity ValueType___Expr8Get()
            {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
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
                AddTable_TypedDataContext3_ForReadOnly.expectedLocationsCount = 6;
                if (((locationReferences[(offset + 5)].Name != "sqlIdentity") 
                            || (locationReferences[(offset + 5)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLIdentity))))
                {
                    return false;
                }
                return AddTable_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
