using System;
using System.Collections.Generic;
using System.Xaml;
using System.Activities;
using System.Activities.Statements;
using System.Activities.XamlIntegration;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds;
using Welririx.DataDistribution.Database;

namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class AddForeignKeyWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
{
    private bool _contentLoaded;

    [GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
    public AddForeignKeyWorkflow()
    {
        this.InitializeComponent();
    }

    [RequiredArgument]
    public InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> foreignKey
    {
        get
        {
            return this._foreignKey;
        }
        set
        {
            this._foreignKey = value;
        }
    }

    private InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey> _foreignKey;

    [RequiredArgument]
    public InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table> table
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

    private InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table> _table;

    public InArgument<ColumnCollection> columnsSql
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

    private InArgument<ColumnCollection> _columnsSql;

    public InArgument<System.Boolean> useNewName
    {
        get
        {
            return this._useNewName;
        }
        set
        {
            this._useNewName = value;
        }
    }

    private InArgument<System.Boolean> _useNewName;

    private System.Activities.Activity rootActivity;

    private object dataContextActivities;

    private bool forImplementation = true;

    [DebuggerNonUserCode()]
    [GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
    public void InitializeComponent()
    {
        if (this._contentLoaded)
        {
            return;
        }
        this._contentLoaded = true;
        System.Boolean isInitialized = false;
        this.BeforeInitializeComponent(ref isInitialized);
        if (isInitialized)
        {
            return;
        }
        String assemblyName = FindResource();
        System.IO.Stream stream = typeof(AddForeignKeyWorkflow).Assembly.GetManifestResourceStream(assemblyName);
        System.Xml.XmlReader xmlReader = null;
        System.Xaml.XamlReader reader = null;
        System.Xaml.XamlObjectWriter writer = null;
        try
        {
            System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
            xmlReader = System.Xml.XmlReader.Create(stream);
            System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
            readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            readerSettings.AllowProtectedMembersOnRoot = true;
            reader = new System.Xaml.XamlXmlReader(xmlReader, schemaContext, readerSettings);
            System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
            writerSettings.RootObjectInstance = this;
            writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(AddForeignKeyWorkflow));
            writer = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
            System.Xaml.XamlServices.Transform(reader, writer);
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
            if ((writer != null))
            {
                ((System.IDisposable)(writer)).Dispose();
            }
        }
    }

    [GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
    private String FindResource()
    {
        String[] names = typeof(AddForeignKeyWorkflow).Assembly.GetManifestResourceNames();
        for (int currentResource = 0; (currentResource < names.Length); currentResource = (currentResource + 1))
        {
            if ((names[currentResource].Contains(".AddForeignKeyWorkflow.g.xaml") || names[currentResource].Equals("AddForeignKeyWorkflow.g.xaml")))
            {
                return names[currentResource];
            }
        }
        throw new System.InvalidOperationException("Resource not found.");
    }

    [GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
    void System.ComponentModel.ISupportInitialize.BeginInit()
    {
    }

    [GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
    void System.ComponentModel.ISupportInitialize.EndInit()
    {
        this.InitializeComponent();
    }

    private void BeforeInitializeComponent(ref System.Boolean isInitialized)
    {
        if (isInitialized)
        {
            return;
        }
        System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(AddForeignKeyWorkflow), this);
        isInitialized = true;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[System.ComponentModel.BrowsableAttribute(false)]
public System.String GetLanguage()
{
    return "C#";
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[System.ComponentModel.BrowsableAttribute(false)]
public System.Object InvokeExpression(System.Int32 expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext)
{
    if ((this.rootActivity == null))
    {
        this.rootActivity = this;
    }
    if ((this.dataContextActivities == null))
    {
        this.dataContextActivities = AddForeignKeyWorkflow_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
    }
    if ((expressionId == 0))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[0] == null))
        {
            dataContexts[0] = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)(dataContexts[0]));
        return dataContext.ValueType___Expr0Get();
    }
    if ((expressionId == 1))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[0] == null))
        {
            dataContexts[0] = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)(dataContexts[0]));
        return dataContext.ValueType___Expr1Get();
    }
    if ((expressionId == 2))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[0] == null))
        {
            dataContexts[0] = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)(dataContexts[0]));
        return dataContext.ValueType___Expr2Get();
    }
    if ((expressionId == 3))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[1] == null))
        {
            dataContexts[1] = new AddForeignKeyWorkflow_TypedDataContext2(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2 dataContext = ((AddForeignKeyWorkflow_TypedDataContext2)(dataContexts[1]));
        return dataContext.GetLocation<ColumnCollection>(dataContext.ValueType___Expr3Get, dataContext.ValueType___Expr3Set, expressionId, this.rootActivity, activityContext);
    }
    if ((expressionId == 4))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[1] == null))
        {
            dataContexts[1] = new AddForeignKeyWorkflow_TypedDataContext2(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2 dataContext = ((AddForeignKeyWorkflow_TypedDataContext2)(dataContexts[1]));
        return dataContext.GetLocation<ColumnCollection>(dataContext.ValueType___Expr4Get, dataContext.ValueType___Expr4Set, expressionId, this.rootActivity, activityContext);
    }
    if ((expressionId == 5))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[0] == null))
        {
            dataContexts[0] = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)(dataContexts[0]));
        return dataContext.ValueType___Expr5Get();
    }
    if ((expressionId == 6))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[0] == null))
        {
            dataContexts[0] = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)(dataContexts[0]));
        return dataContext.ValueType___Expr6Get();
    }
    if ((expressionId == 7))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[0] == null))
        {
            dataContexts[0] = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)(dataContexts[0]));
        return dataContext.ValueType___Expr7Get();
    }
    if ((expressionId == 8))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[2] == null))
        {
            dataContexts[2] = new AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly dataContext = ((AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly)(dataContexts[2]));
        return dataContext.ValueType___Expr8Get();
    }
    if ((expressionId == 9))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[2] == null))
        {
            dataContexts[2] = new AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly dataContext = ((AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly)(dataContexts[2]));
        return dataContext.ValueType___Expr9Get();
    }
    if ((expressionId == 10))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[0] == null))
        {
            dataContexts[0] = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)(dataContexts[0]));
        return dataContext.ValueType___Expr10Get();
    }
    if ((expressionId == 11))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[0] == null))
        {
            dataContexts[0] = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)(dataContexts[0]));
        return dataContext.ValueType___Expr11Get();
    }
    if ((expressionId == 12))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[1] == null))
        {
            dataContexts[1] = new AddForeignKeyWorkflow_TypedDataContext2(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2 dataContext = ((AddForeignKeyWorkflow_TypedDataContext2)(dataContexts[1]));
        return dataContext.GetLocation<String>(dataContext.ValueType___Expr12Get, dataContext.ValueType___Expr12Set, expressionId, this.rootActivity, activityContext);
    }
    if ((expressionId == 13))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[0] == null))
        {
            dataContexts[0] = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)(dataContexts[0]));
        return dataContext.ValueType___Expr13Get();
    }
    if ((expressionId == 14))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[1] == null))
        {
            dataContexts[1] = new AddForeignKeyWorkflow_TypedDataContext2(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2 dataContext = ((AddForeignKeyWorkflow_TypedDataContext2)(dataContexts[1]));
        return dataContext.GetLocation<SQLAlterTable>(dataContext.ValueType___Expr14Get, dataContext.ValueType___Expr14Set, expressionId, this.rootActivity, activityContext);
    }
    if ((expressionId == 15))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[0] == null))
        {
            dataContexts[0] = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)(dataContexts[0]));
        return dataContext.ValueType___Expr15Get();
    }
    if ((expressionId == 16))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[0] == null))
        {
            dataContexts[0] = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)(dataContexts[0]));
        return dataContext.ValueType___Expr16Get();
    }
    if ((expressionId == 17))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[0] == null))
        {
            dataContexts[0] = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)(dataContexts[0]));
        return dataContext.ValueType___Expr17Get();
    }
    if ((expressionId == 18))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[0] == null))
        {
            dataContexts[0] = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)(dataContexts[0]));
        return dataContext.ValueType___Expr18Get();
    }
    if ((expressionId == 19))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[0] == null))
        {
            dataContexts[0] = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)(dataContexts[0]));
        return dataContext.ValueType___Expr19Get();
    }
    if ((expressionId == 20))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[0] == null))
        {
            dataContexts[0] = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)(dataContexts[0]));
        return dataContext.ValueType___Expr20Get();
    }
    if ((expressionId == 21))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[0] == null))
        {
            dataContexts[0] = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = ((AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)(dataContexts[0]));
        return dataContext.ValueType___Expr21Get();
    }
    if ((expressionId == 22))
    {
        CompiledDataContext[] dataContexts = AddForeignKeyWorkflow_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
        if ((dataContexts[1] == null))
        {
            dataContexts[1] = new AddForeignKeyWorkflow_TypedDataContext2(locations, activityContext, true);
        }
        AddForeignKeyWorkflow_TypedDataContext2 dataContext = ((AddForeignKeyWorkflow_TypedDataContext2)(dataContexts[1]));
        return dataContext.GetLocation<String>(dataContext.ValueType___Expr22Get, dataContext.ValueType___Expr22Set, expressionId, this.rootActivity, activityContext);
    }
    return null;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[System.ComponentModel.BrowsableAttribute(false)]
public System.Object InvokeExpression(System.Int32 expressionId, System.Collections.Generic.IList<System.Activities.Location> locations)
{
    if ((this.rootActivity == null))
    {
        this.rootActivity = this;
    }
    if ((expressionId == 0))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
        return dataContext.ValueType___Expr0Get();
    }
    if ((expressionId == 1))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
        return dataContext.ValueType___Expr1Get();
    }
    if ((expressionId == 2))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
        return dataContext.ValueType___Expr2Get();
    }
    if ((expressionId == 3))
    {
        AddForeignKeyWorkflow_TypedDataContext2 dataContext = new AddForeignKeyWorkflow_TypedDataContext2(locations, true);
        return dataContext.GetLocation<ColumnCollection>(dataContext.ValueType___Expr3Get, dataContext.ValueType___Expr3Set);
    }
    if ((expressionId == 4))
    {
        AddForeignKeyWorkflow_TypedDataContext2 dataContext = new AddForeignKeyWorkflow_TypedDataContext2(locations, true);
        return dataContext.GetLocation<ColumnCollection>(dataContext.ValueType___Expr4Get, dataContext.ValueType___Expr4Set);
    }
    if ((expressionId == 5))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
        return dataContext.ValueType___Expr5Get();
    }
    if ((expressionId == 6))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
        return dataContext.ValueType___Expr6Get();
    }
    if ((expressionId == 7))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
        return dataContext.ValueType___Expr7Get();
    }
    if ((expressionId == 8))
    {
        AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly(locations, true);
        return dataContext.ValueType___Expr8Get();
    }
    if ((expressionId == 9))
    {
        AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly(locations, true);
        return dataContext.ValueType___Expr9Get();
    }
    if ((expressionId == 10))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
        return dataContext.ValueType___Expr10Get();
    }
    if ((expressionId == 11))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
        return dataContext.ValueType___Expr11Get();
    }
    if ((expressionId == 12))
    {
        AddForeignKeyWorkflow_TypedDataContext2 dataContext = new AddForeignKeyWorkflow_TypedDataContext2(locations, true);
        return dataContext.GetLocation<String>(dataContext.ValueType___Expr12Get, dataContext.ValueType___Expr12Set);
    }
    if ((expressionId == 13))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
        return dataContext.ValueType___Expr13Get();
    }
    if ((expressionId == 14))
    {
        AddForeignKeyWorkflow_TypedDataContext2 dataContext = new AddForeignKeyWorkflow_TypedDataContext2(locations, true);
        return dataContext.GetLocation<SQLAlterTable>(dataContext.ValueType___Expr14Get, dataContext.ValueType___Expr14Set);
    }
    if ((expressionId == 15))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
        return dataContext.ValueType___Expr15Get();
    }
    if ((expressionId == 16))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
        return dataContext.ValueType___Expr16Get();
    }
    if ((expressionId == 17))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
        return dataContext.ValueType___Expr17Get();
    }
    if ((expressionId == 18))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
        return dataContext.ValueType___Expr18Get();
    }
    if ((expressionId == 19))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
        return dataContext.ValueType___Expr19Get();
    }
    if ((expressionId == 20))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
        return dataContext.ValueType___Expr20Get();
    }
    if ((expressionId == 21))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locations, true);
        return dataContext.ValueType___Expr21Get();
    }
    if ((expressionId == 22))
    {
        AddForeignKeyWorkflow_TypedDataContext2 dataContext = new AddForeignKeyWorkflow_TypedDataContext2(locations, true);
        return dataContext.GetLocation<String>(dataContext.ValueType___Expr22Get, dataContext.ValueType___Expr22Set);
    }
    return null;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[System.ComponentModel.BrowsableAttribute(false)]
public System.Boolean CanExecuteExpression(System.String expressionText, System.Boolean isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out System.Int32 expressionId)
{
    if ((((isReference == false) 
                && ((expressionText == "new List<string>()") 
                && (AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))))
    {
        expressionId = 0;
        return true;
    }
    if ((((isReference == false) 
                && ((expressionText == "columnsSql == null") 
                && (AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))))
    {
        expressionId = 1;
        return true;
    }
    if ((((isReference == false) 
                && ((expressionText == "table") 
                && (AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))))
    {
        expressionId = 2;
        return true;
    }
    if ((((isReference == true) 
                && ((expressionText == "columnsSql") 
                && (AddForeignKeyWorkflow_TypedDataContext2.Validate(locations, true, 0) == true)))))
    {
        expressionId = 3;
        return true;
    }
    if ((((isReference == true) 
                && ((expressionText == "localColumns") 
                && (AddForeignKeyWorkflow_TypedDataContext2.Validate(locations, true, 0) == true)))))
    {
        expressionId = 4;
        return true;
    }
    if ((((isReference == false) 
                && ((expressionText == "columnsSql") 
                && (AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))))
    {
        expressionId = 5;
        return true;
    }
    if ((((isReference == false) 
                && ((expressionText == "foreignKey.LocalColumns.Values") 
                && (AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))))
    {
        expressionId = 6;
        return true;
    }
    if ((((isReference == false) 
                && ((expressionText == "from fk in foreignKey.ForeignColumns orderby fk.Key select fk.Value") 
                && (AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))))
    {
        expressionId = 7;
        return true;
    }
    if ((((isReference == false) 
                && ((expressionText == "foreignColumns") 
                && (AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))))
    {
        expressionId = 8;
        return true;
    }
    if ((((isReference == false) 
                && ((expressionText == "foreignReference.ColumnReference") 
                && (AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))))
    {
        expressionId = 9;
        return true;
    }
    if ((((isReference == false) 
                && ((expressionText == "useNewName") 
                && (AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))))
    {
        expressionId = 10;
        return true;
    }
    if ((((isReference == false) 
                && ((expressionText == "foreignKey") 
                && (AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))))
    {
        expressionId = 11;
        return true;
    }
    if ((((isReference == true) 
                && ((expressionText == "name") 
                && (AddForeignKeyWorkflow_TypedDataContext2.Validate(locations, true, 0) == true)))))
    {
        expressionId = 12;
        return true;
    }
    if ((((isReference == false) 
                && ((expressionText == "new SQLAlterTable( table.Parent.Name, table.Name, new AddForeignConstraint( localColumns, foreignColumns ) { Name = name, Cascade = foreignKey.DeleteRule == ForeignKeyDeleteRule.Cascade } )") 
                && (AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))))
    {
        expressionId = 13;
        return true;
    }
    if ((((isReference == true) 
                && ((expressionText == "foreignKeySql") 
                && (AddForeignKeyWorkflow_TypedDataContext2.Validate(locations, true, 0) == true)))))
    {
        expressionId = 14;
        return true;
    }
    if ((((isReference == false) 
                && ((expressionText == "foreignKey") 
                && (AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))))
    {
        expressionId = 15;
        return true;
    }
    if ((((isReference == false) 
                && ((expressionText == "foreignKeySql") 
                && (AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))))
    {
        expressionId = 16;
        return true;
    }
    if ((((isReference == false) 
                && ((expressionText == "foreignKey.Parent.Id.Name") 
                && (AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))))
    {
        expressionId = 17;
        return true;
    }
    if ((((isReference == false) 
                && ((expressionText == "table.Id.Name") 
                && (AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))))
    {
        expressionId = 18;
        return true;
    }
    if ((((isReference == false) 
                && ((expressionText == "foreignKeySql") 
                && (AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))))
    {
        expressionId = 19;
        return true;
    }
    if ((((isReference == false) 
                && ((expressionText == "ModificationTypes.Add") 
                && (AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))))
    {
        expressionId = 20;
        return true;
    }
    if ((((isReference == false) 
                && ((expressionText == "foreignKey.Name") 
                && (AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))))
    {
        expressionId = 21;
        return true;
    }
    if ((((isReference == true) 
                && ((expressionText == "name") 
                && (AddForeignKeyWorkflow_TypedDataContext2.Validate(locations, true, 0) == true)))))
    {
        expressionId = 22;
        return true;
    }
    expressionId = -1;
    return false;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[System.ComponentModel.BrowsableAttribute(false)]
public System.Collections.Generic.IList<System.String> GetRequiredLocations(System.Int32 expressionId)
{
    return null;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[System.ComponentModel.BrowsableAttribute(false)]
public System.Linq.Expressions.Expression GetExpressionTreeForExpression(System.Int32 expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
{
    if ((expressionId == 0))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences);
        return dataContext.__Expr0GetTree();
    }
    if ((expressionId == 1))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences);
        return dataContext.__Expr1GetTree();
    }
    if ((expressionId == 2))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences);
        return dataContext.__Expr2GetTree();
    }
    if ((expressionId == 3))
    {
        AddForeignKeyWorkflow_TypedDataContext2 dataContext = new AddForeignKeyWorkflow_TypedDataContext2(locationReferences);
        return dataContext.__Expr3GetTree();
    }
    if ((expressionId == 4))
    {
        AddForeignKeyWorkflow_TypedDataContext2 dataContext = new AddForeignKeyWorkflow_TypedDataContext2(locationReferences);
        return dataContext.__Expr4GetTree();
    }
    if ((expressionId == 5))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences);
        return dataContext.__Expr5GetTree();
    }
    if ((expressionId == 6))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences);
        return dataContext.__Expr6GetTree();
    }
    if ((expressionId == 7))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences);
        return dataContext.__Expr7GetTree();
    }
    if ((expressionId == 8))
    {
        AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly(locationReferences);
        return dataContext.__Expr8GetTree();
    }
    if ((expressionId == 9))
    {
        AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly(locationReferences);
        return dataContext.__Expr9GetTree();
    }
    if ((expressionId == 10))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences);
        return dataContext.__Expr10GetTree();
    }
    if ((expressionId == 11))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences);
        return dataContext.__Expr11GetTree();
    }
    if ((expressionId == 12))
    {
        AddForeignKeyWorkflow_TypedDataContext2 dataContext = new AddForeignKeyWorkflow_TypedDataContext2(locationReferences);
        return dataContext.__Expr12GetTree();
    }
    if ((expressionId == 13))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences);
        return dataContext.__Expr13GetTree();
    }
    if ((expressionId == 14))
    {
        AddForeignKeyWorkflow_TypedDataContext2 dataContext = new AddForeignKeyWorkflow_TypedDataContext2(locationReferences);
        return dataContext.__Expr14GetTree();
    }
    if ((expressionId == 15))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences);
        return dataContext.__Expr15GetTree();
    }
    if ((expressionId == 16))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences);
        return dataContext.__Expr16GetTree();
    }
    if ((expressionId == 17))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences);
        return dataContext.__Expr17GetTree();
    }
    if ((expressionId == 18))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences);
        return dataContext.__Expr18GetTree();
    }
    if ((expressionId == 19))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences);
        return dataContext.__Expr19GetTree();
    }
    if ((expressionId == 20))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences);
        return dataContext.__Expr20GetTree();
    }
    if ((expressionId == 21))
    {
        AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly dataContext = new AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(locationReferences);
        return dataContext.__Expr21GetTree();
    }
    if ((expressionId == 22))
    {
        AddForeignKeyWorkflow_TypedDataContext2 dataContext = new AddForeignKeyWorkflow_TypedDataContext2(locationReferences);
        return dataContext.__Expr22GetTree();
    }
    return null;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.BrowsableAttribute(false)]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
private class AddForeignKeyWorkflow_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
{

    private int locationsOffset;

    private static int expectedLocationsCount;

    public AddForeignKeyWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public AddForeignKeyWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public AddForeignKeyWorkflow_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences)
    {
    }

    internal static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation)
    {
        return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
    }

    internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
    {
        return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
    }

    public virtual void SetLocationsOffset(int locationsOffsetValue)
    {
        this.locationsOffset = locationsOffsetValue;
    }

    public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
    {
        if ((validateLocationCount && (locationReferences.Count < 0)))
        {
            return false;
        }
        expectedLocationsCount = 0;
        return true;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[System.ComponentModel.BrowsableAttribute(false)]
private class AddForeignKeyWorkflow_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
{

    private int locationsOffset;

    private static int expectedLocationsCount;

    public AddForeignKeyWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public AddForeignKeyWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public AddForeignKeyWorkflow_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences)
    {
    }

    internal static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation)
    {
        return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
    }

    internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
    {
        return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
    }

    public virtual void SetLocationsOffset(int locationsOffsetValue)
    {
        this.locationsOffset = locationsOffsetValue;
    }

    public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
    {
        if ((validateLocationCount && (locationReferences.Count < 0)))
        {
            return false;
        }
        expectedLocationsCount = 0;
        return true;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[System.ComponentModel.BrowsableAttribute(false)]
private class AddForeignKeyWorkflow_TypedDataContext1 : AddForeignKeyWorkflow_TypedDataContext0
{

    private int locationsOffset;

    private static int expectedLocationsCount;

    protected System.Boolean useNewName;

    public AddForeignKeyWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public AddForeignKeyWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public AddForeignKeyWorkflow_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences)
    {
    }

    protected ColumnCollection columnsSql
    {
        get
        {
            return ((ColumnCollection)(this.GetVariableValue(this.locationsOffset)));
        }
        set
        {
            this.SetVariableValue(this.locationsOffset, ((object)(value)));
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
            this.SetVariableValue((1 + this.locationsOffset), ((object)(value)));
        }
    }

    protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey foreignKey
    {
        get
        {
            return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)(this.GetVariableValue((3 + this.locationsOffset))));
        }
        set
        {
            this.SetVariableValue((3 + this.locationsOffset), ((object)(value)));
        }
    }

    internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
    {
        return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
    }

    public virtual void SetLocationsOffset(int locationsOffsetValue)
    {
        this.locationsOffset = locationsOffsetValue;
        base.SetLocationsOffset(this.locationsOffset);
    }

    protected override void GetValueTypeValues()
    {
        this.useNewName = ((bool)(this.GetVariableValue((2 + this.locationsOffset))));
        base.GetValueTypeValues();
    }

    protected override void SetValueTypeValues()
    {
        this.SetVariableValue((2 + this.locationsOffset), ((object)(this.useNewName)));
        base.SetValueTypeValues();
    }

    public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
    {
        if ((validateLocationCount && (locationReferences.Count < 4)))
        {
            return false;
        }
        if (validateLocationCount)
        {
            offset = (locationReferences.Count - 4);
        }
        expectedLocationsCount = 4;
        if (((locationReferences[offset].Name != "columnsSql") 
                    || (locationReferences[offset].Type != typeof(ColumnCollection))))
        {
            return false;
        }
        if (((locationReferences[(offset + 1)].Name != "table") 
                    || (locationReferences[(offset + 1)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
        {
            return false;
        }
        if (((locationReferences[(offset + 3)].Name != "foreignKey") 
                    || (locationReferences[(offset + 3)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey))))
        {
            return false;
        }
        if (((locationReferences[(offset + 2)].Name != "useNewName") 
                    || (locationReferences[(offset + 2)].Type != typeof(bool))))
        {
            return false;
        }
        return AddForeignKeyWorkflow_TypedDataContext0.Validate(locationReferences, false, offset);
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[System.ComponentModel.BrowsableAttribute(false)]
private class AddForeignKeyWorkflow_TypedDataContext1_ForReadOnly : AddForeignKeyWorkflow_TypedDataContext0_ForReadOnly
{

    private int locationsOffset;

    private static int expectedLocationsCount;

    protected System.Boolean useNewName;

    public AddForeignKeyWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public AddForeignKeyWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public AddForeignKeyWorkflow_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences)
    {
    }

    protected ColumnCollection columnsSql
    {
        get
        {
            return ((ColumnCollection)(this.GetVariableValue(this.locationsOffset)));
        }
    }

    protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table table
    {
        get
        {
            return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue((1 + this.locationsOffset))));
        }
    }

    protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey foreignKey
    {
        get
        {
            return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey)(this.GetVariableValue((3 + this.locationsOffset))));
        }
    }

    internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
    {
        return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
    }

    public virtual void SetLocationsOffset(int locationsOffsetValue)
    {
        this.locationsOffset = locationsOffsetValue;
        base.SetLocationsOffset(this.locationsOffset);
    }

    protected override void GetValueTypeValues()
    {
        this.useNewName = ((bool)(this.GetVariableValue((2 + this.locationsOffset))));
        base.GetValueTypeValues();
    }

    public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
    {
        if ((validateLocationCount && (locationReferences.Count < 4)))
        {
            return false;
        }
        if (validateLocationCount)
        {
            offset = (locationReferences.Count - 4);
        }
        expectedLocationsCount = 4;
        if (((locationReferences[offset].Name != "columnsSql") 
                    || (locationReferences[offset].Type != typeof(ColumnCollection))))
        {
            return false;
        }
        if (((locationReferences[(offset + 1)].Name != "table") 
                    || (locationReferences[(offset + 1)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
        {
            return false;
        }
        if (((locationReferences[(offset + 3)].Name != "foreignKey") 
                    || (locationReferences[(offset + 3)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey))))
        {
            return false;
        }
        if (((locationReferences[(offset + 2)].Name != "useNewName") 
                    || (locationReferences[(offset + 2)].Type != typeof(bool))))
        {
            return false;
        }
        return AddForeignKeyWorkflow_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[System.ComponentModel.BrowsableAttribute(false)]
private class AddForeignKeyWorkflow_TypedDataContext2 : AddForeignKeyWorkflow_TypedDataContext1
{

    private int locationsOffset;

    private static int expectedLocationsCount;

    public AddForeignKeyWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public AddForeignKeyWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public AddForeignKeyWorkflow_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences)
    {
    }

    protected ColumnCollection localColumns
    {
        get
        {
            return ((ColumnCollection)(this.GetVariableValue((4 + this.locationsOffset))));
        }
        set
        {
            this.SetVariableValue((4 + this.locationsOffset), ((object)(value)));
        }
    }

    protected System.Collections.Generic.List<string> foreignColumns
    {
        get
        {
            return ((System.Collections.Generic.List<string>)(this.GetVariableValue((5 + this.locationsOffset))));
        }
        set
        {
            this.SetVariableValue((5 + this.locationsOffset), ((object)(value)));
        }
    }

    protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable foreignKeySql
    {
        get
        {
            return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue((6 + this.locationsOffset))));
        }
        set
        {
            this.SetVariableValue((6 + this.locationsOffset), ((object)(value)));
        }
    }

    protected System.String name
    {
        get
        {
            return ((System.String)(this.GetVariableValue((7 + this.locationsOffset))));
        }
        set
        {
            this.SetVariableValue((7 + this.locationsOffset), ((object)(value)));
        }
    }

    internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
    {
        return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
    }

    public virtual void SetLocationsOffset(int locationsOffsetValue)
    {
        this.locationsOffset = locationsOffsetValue;
        base.SetLocationsOffset(this.locationsOffset);
    }

    internal System.Linq.Expressions.Expression __Expr3GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<ColumnCollection>> lambda = (() => this.columnsSql);
        return this.RewriteExpressionTree(lambda);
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

    [System.Diagnostics.DebuggerHidden()]
    public void __Expr3Set(ColumnCollection value)
    {
        this.columnsSql = value;
    }

    public void ValueType___Expr3Set(ColumnCollection value)
    {
        this.GetValueTypeValues();
        this.__Expr3Set(value);
        this.SetValueTypeValues();
    }

    internal System.Linq.Expressions.Expression __Expr4GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<ColumnCollection>> lambda = (() => this.localColumns);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public ColumnCollection __Expr4Get()
    {
        return this.localColumns;
    }

    public ColumnCollection ValueType___Expr4Get()
    {
        this.GetValueTypeValues();
        return this.__Expr4Get();
    }

    [System.Diagnostics.DebuggerHidden()]
    public void __Expr4Set(ColumnCollection value)
    {
        this.localColumns = value;
    }

    public void ValueType___Expr4Set(ColumnCollection value)
    {
        this.GetValueTypeValues();
        this.__Expr4Set(value);
        this.SetValueTypeValues();
    }

    internal System.Linq.Expressions.Expression __Expr12GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<System.String>> lambda = (() => this.name);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public System.String __Expr12Get()
    {
        return this.name;
    }

    public System.String ValueType___Expr12Get()
    {
        this.GetValueTypeValues();
        return this.__Expr12Get();
    }

    [System.Diagnostics.DebuggerHidden()]
    public void __Expr12Set(System.String value)
    {
        this.name = value;
    }

    public void ValueType___Expr12Set(System.String value)
    {
        this.GetValueTypeValues();
        this.__Expr12Set(value);
        this.SetValueTypeValues();
    }

    internal System.Linq.Expressions.Expression __Expr14GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<SQLAlterTable>> lambda = (() => this.foreignKeySql);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public SQLAlterTable __Expr14Get()
    {
        return this.foreignKeySql;
    }

    public SQLAlterTable ValueType___Expr14Get()
    {
        this.GetValueTypeValues();
        return this.__Expr14Get();
    }

    [System.Diagnostics.DebuggerHidden()]
    public void __Expr14Set(SQLAlterTable value)
    {
        this.foreignKeySql = value;
    }

    public void ValueType___Expr14Set(SQLAlterTable value)
    {
        this.GetValueTypeValues();
        this.__Expr14Set(value);
        this.SetValueTypeValues();
    }

    internal System.Linq.Expressions.Expression __Expr22GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<System.String>> lambda = (() => this.name);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public System.String __Expr22Get()
    {
        return this.name;
    }

    public System.String ValueType___Expr22Get()
    {
        this.GetValueTypeValues();
        return this.__Expr22Get();
    }

    [System.Diagnostics.DebuggerHidden()]
    public void __Expr22Set(System.String value)
    {
        this.name = value;
    }

    public void ValueType___Expr22Set(System.String value)
    {
        this.GetValueTypeValues();
        this.__Expr22Set(value);
        this.SetValueTypeValues();
    }

    public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
    {
        if ((validateLocationCount && (locationReferences.Count < 8)))
        {
            return false;
        }
        if (validateLocationCount)
        {
            offset = (locationReferences.Count - 8);
        }
        expectedLocationsCount = 8;
        if (((locationReferences[(offset + 4)].Name != "localColumns") 
                    || (locationReferences[(offset + 4)].Type != typeof(ColumnCollection))))
        {
            return false;
        }
        if (((locationReferences[(offset + 5)].Name != "foreignColumns") 
                    || (locationReferences[(offset + 5)].Type != typeof(System.Collections.Generic.List<string>))))
        {
            return false;
        }
        if (((locationReferences[(offset + 6)].Name != "foreignKeySql") 
                    || (locationReferences[(offset + 6)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable))))
        {
            return false;
        }
        if (((locationReferences[(offset + 7)].Name != "name") 
                    || (locationReferences[(offset + 7)].Type != typeof(string))))
        {
            return false;
        }
        return AddForeignKeyWorkflow_TypedDataContext1.Validate(locationReferences, false, offset);
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[System.ComponentModel.BrowsableAttribute(false)]
private class AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly : AddForeignKeyWorkflow_TypedDataContext1_ForReadOnly
{

    private int locationsOffset;

    private static int expectedLocationsCount;

    public AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences)
    {
    }

    protected ColumnCollection localColumns
    {
        get
        {
            return ((ColumnCollection)(this.GetVariableValue((4 + this.locationsOffset))));
        }
    }

    protected System.Collections.Generic.List<string> foreignColumns
    {
        get
        {
            return ((System.Collections.Generic.List<string>)(this.GetVariableValue((5 + this.locationsOffset))));
        }
    }

    protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable foreignKeySql
    {
        get
        {
            return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(this.GetVariableValue((6 + this.locationsOffset))));
        }
    }

    protected System.String name
    {
        get
        {
            return ((System.String)(this.GetVariableValue((7 + this.locationsOffset))));
        }
    }

    internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
    {
        return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
    }

    public virtual void SetLocationsOffset(int locationsOffsetValue)
    {
        this.locationsOffset = locationsOffsetValue;
        base.SetLocationsOffset(this.locationsOffset);
    }

    internal System.Linq.Expressions.Expression __Expr0GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<string>>> lambda = System.Linq.Expressions.Expression.Lambda<Func<System.Collections.Generic.List<string>>>(
System.Linq.Expressions.Expression.New(typeof(List<string>).GetConstructor(new Type[] {
            }), new System.Linq.Expressions.Expression[0]), new System.Linq.Expressions.ParameterExpression[0]);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public System.Collections.Generic.List<string> __Expr0Get()
    {
        return new System.Collections.Generic.List<string>();
    }

    public System.Collections.Generic.List<string> ValueType___Expr0Get()
    {
        this.GetValueTypeValues();
        return this.__Expr0Get();
    }

    internal System.Linq.Expressions.Expression __Expr1GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<System.Boolean>> lambda = (() => (this.columnsSql == null));
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public System.Boolean __Expr1Get()
    {
        return (this.columnsSql == null);
    }

    public System.Boolean ValueType___Expr1Get()
    {
        this.GetValueTypeValues();
        return this.__Expr1Get();
    }

    internal System.Linq.Expressions.Expression __Expr2GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table>> lambda = (() => this.table);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table __Expr2Get()
    {
        return this.table;
    }

    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ValueType___Expr2Get()
    {
        this.GetValueTypeValues();
        return this.__Expr2Get();
    }

    internal System.Linq.Expressions.Expression __Expr5GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<ColumnCollection>> lambda = (() => this.columnsSql);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public ColumnCollection __Expr5Get()
    {
        return this.columnsSql;
    }

    public ColumnCollection ValueType___Expr5Get()
    {
        this.GetValueTypeValues();
        return this.__Expr5Get();
    }

    internal System.Linq.Expressions.Expression __Expr6GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference>>> lambda = (() => this.foreignKey.LocalColumns.Values);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference> __Expr6Get()
    {
        return this.foreignKey.LocalColumns.Values;
    }

    public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.LocalColumnReference> ValueType___Expr6Get()
    {
        this.GetValueTypeValues();
        return this.__Expr6Get();
    }

    internal System.Linq.Expressions.Expression __Expr7GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference>>> lambda = System.Linq.Expressions.Expression.Lambda<Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference>>>(
System.Linq.Expressions.Expression.Call(((System.Linq.Expressions.Expression)(null)), System.Linq.Enumerable.Single(typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public), ((System.Func<System.Reflection.MethodInfo, bool>)((m) => ((((((((m.Name == "Select") 
                                && (m.IsGenericMethodDefinition == true)) 
                                && (m.IsStatic == true)) 
                                && (m.GetGenericArguments().Length == 2)) 
                                && (m.GetParameters().Length == 2)) 
                                && (m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[1]))) 
                                && System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Select(m.GetParameters(), ((System.Func<System.Reflection.ParameterInfo, System.Type>)((p) => p.ParameterType))), new System.Type[] {
                                    typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]),
                                    typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], m.GetGenericArguments()[1])})))))).MakeGenericMethod(typeof(System.Collections.Generic.KeyValuePair<int, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference>), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference)), new System.Linq.Expressions.Expression[] {
                        System.Linq.Expressions.Expression.Call(((System.Linq.Expressions.Expression)(null)), System.Linq.Enumerable.Single(typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public), ((System.Func<System.Reflection.MethodInfo, bool>)((m) => ((((((((m.Name == "OrderBy") 
                                        && (m.IsGenericMethodDefinition == true)) 
                                        && (m.IsStatic == true)) 
                                        && (m.GetGenericArguments().Length == 2)) 
                                        && (m.GetParameters().Length == 2)) 
                                        && (m.ReturnType == typeof(System.Linq.IOrderedEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]))) 
                                        && System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Select(m.GetParameters(), ((System.Func<System.Reflection.ParameterInfo, System.Type>)((p) => p.ParameterType))), new System.Type[] {
                                            typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]),
                                            typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], m.GetGenericArguments()[1])})))))).MakeGenericMethod(typeof(System.Collections.Generic.KeyValuePair<int, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference>), typeof(int)), new System.Linq.Expressions.Expression[] {
                                System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)), typeof(AddForeignKeyWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_foreignKey", ((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), null, new System.Type[0], null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey).GetMethod("get_ForeignColumns", new System.Type[0])),
                                ((System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.KeyValuePair<int, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference>, int>>)((fk) => fk.Key))}),
                        ((System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.KeyValuePair<int, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference>, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference>>)((fk) => fk.Value))}), new System.Linq.Expressions.ParameterExpression[0]);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference> __Expr7Get()
    {
        return System.Linq.Enumerable.Select(System.Linq.Enumerable.OrderBy(this.foreignKey.ForeignColumns, ((System.Func<System.Collections.Generic.KeyValuePair<int, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference>, int>)((fk) => {
                        return fk.Key;
                    }))), ((System.Func<System.Collections.Generic.KeyValuePair<int, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference>, Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference>)((fk) => {
                        return fk.Value;
                    })));
    }

    public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference> ValueType___Expr7Get()
    {
        this.GetValueTypeValues();
        return this.__Expr7Get();
    }

    internal System.Linq.Expressions.Expression __Expr10GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<System.Boolean>> lambda = (() => this.useNewName);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public System.Boolean __Expr10Get()
    {
        return this.useNewName;
    }

    public System.Boolean ValueType___Expr10Get()
    {
        this.GetValueTypeValues();
        return this.__Expr10Get();
    }

    internal System.Linq.Expressions.Expression __Expr11GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>> lambda = (() => this.foreignKey);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey __Expr11Get()
    {
        return this.foreignKey;
    }

    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey ValueType___Expr11Get()
    {
        this.GetValueTypeValues();
        return this.__Expr11Get();
    }

    internal System.Linq.Expressions.Expression __Expr13GetTree()
    {
        System.Reflection.ConstructorInfo constructorInfo = typeof(SQLAlterTable).GetConstructor(new System.Type[] {
                typeof(System.String),
                typeof(System.String),
                typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.CommandBase)});
        System.Linq.Expressions.Expression<System.Func<SQLAlterTable>> lambda = System.Linq.Expressions.Expression.Lambda<Func<SQLAlterTable>>(
System.Linq.Expressions.Expression.New(constructorInfo, new System.Linq.Expressions.Expression[] {
                    System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)), typeof(AddForeignKeyWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_table", ((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), null, new System.Type[0], null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.SchemaChildEntityBase<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner>).GetMethod("get_Parent", new System.Type[0])), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner).GetMethod("get_Name", new System.Type[0])),
                    System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)), typeof(AddForeignKeyWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_table", ((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), null, new System.Type[0], null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table).GetMethod("get_Name", new System.Type[0])),
                    System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.AddForeignConstraint).GetConstructor(new Type[] {
                                    typeof(Welririx.DataDistribution.ColumnCollection),
                                    typeof(System.Collections.Generic.IEnumerable<string>)}), new System.Linq.Expressions.Expression[] {
                                System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)), typeof(AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly).GetMethod("get_localColumns", ((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), null, new System.Type[0], null)),
                                System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)), typeof(AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly).GetMethod("get_foreignColumns", ((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), null, new System.Type[0], null))}), new System.Linq.Expressions.MemberBinding[] {
                                System.Linq.Expressions.Expression.Bind(typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.AddForeignConstraint).GetMethod("set_Name", new Type[] {
                                            typeof(string)}), System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)), typeof(AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly).GetMethod("get_name", ((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), null, new System.Type[0], null))),
                                System.Linq.Expressions.Expression.Bind(typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.AddForeignConstraint).GetMethod("set_Cascade", new Type[] {
                                            typeof(bool)}), System.Linq.Expressions.Expression.Equal(System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly)), typeof(AddForeignKeyWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_foreignKey", ((System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), null, new System.Type[0], null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey).GetMethod("get_DeleteRule", new System.Type[0])), typeof(int)), System.Linq.Expressions.Expression.Constant(0, typeof(int))))})}), new System.Linq.Expressions.ParameterExpression[0]);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public SQLAlterTable __Expr13Get()
    {
        return new SQLAlterTable(this.table.Parent.Name, this.table.Name, new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.AddForeignConstraint(this.localColumns, this.foreignColumns) {
                    Name = this.name, 
                    Cascade = (this.foreignKey.DeleteRule == Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKeyDeleteRule.Cascade)
                });
    }

    public SQLAlterTable ValueType___Expr13Get()
    {
        this.GetValueTypeValues();
        return this.__Expr13Get();
    }

    internal System.Linq.Expressions.Expression __Expr15GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity>> lambda = (() => this.foreignKey);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity __Expr15Get()
    {
        return this.foreignKey;
    }

    public Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ISchemaEntity ValueType___Expr15Get()
    {
        this.GetValueTypeValues();
        return this.__Expr15Get();
    }

    internal System.Linq.Expressions.Expression __Expr16GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> lambda = (() => this.foreignKeySql);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr16Get()
    {
        return this.foreignKeySql;
    }

    public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr16Get()
    {
        this.GetValueTypeValues();
        return this.__Expr16Get();
    }

    internal System.Linq.Expressions.Expression __Expr17GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<System.String>> lambda = (() => this.foreignKey.Parent.Id.Name);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public System.String __Expr17Get()
    {
        return this.foreignKey.Parent.Id.Name;
    }

    public System.String ValueType___Expr17Get()
    {
        this.GetValueTypeValues();
        return this.__Expr17Get();
    }

    internal System.Linq.Expressions.Expression __Expr18GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<System.String>> lambda = (() => this.table.Id.Name);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public System.String __Expr18Get()
    {
        return this.table.Id.Name;
    }

    public System.String ValueType___Expr18Get()
    {
        this.GetValueTypeValues();
        return this.__Expr18Get();
    }

    internal System.Linq.Expressions.Expression __Expr19GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> lambda = (() => this.foreignKeySql);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr19Get()
    {
        return this.foreignKeySql;
    }

    public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr19Get()
    {
        this.GetValueTypeValues();
        return this.__Expr19Get();
    }

    internal System.Linq.Expressions.Expression __Expr20GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<ModificationTypes>> lambda = (() => ModificationTypes.Add);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public ModificationTypes __Expr20Get()
    {
        return ModificationTypes.Add;
    }

    public ModificationTypes ValueType___Expr20Get()
    {
        this.GetValueTypeValues();
        return this.__Expr20Get();
    }

    internal System.Linq.Expressions.Expression __Expr21GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<System.String>> lambda = (() => this.foreignKey.Name);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public System.String __Expr21Get()
    {
        return this.foreignKey.Name;
    }

    public System.String ValueType___Expr21Get()
    {
        this.GetValueTypeValues();
        return this.__Expr21Get();
    }

    public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
    {
        if ((validateLocationCount && (locationReferences.Count < 8)))
        {
            return false;
        }
        if (validateLocationCount)
        {
            offset = (locationReferences.Count - 8);
        }
        expectedLocationsCount = 8;
        if (((locationReferences[(offset + 4)].Name != "localColumns") 
                    || (locationReferences[(offset + 4)].Type != typeof(ColumnCollection))))
        {
            return false;
        }
        if (((locationReferences[(offset + 5)].Name != "foreignColumns") 
                    || (locationReferences[(offset + 5)].Type != typeof(System.Collections.Generic.List<string>))))
        {
            return false;
        }
        if (((locationReferences[(offset + 6)].Name != "foreignKeySql") 
                    || (locationReferences[(offset + 6)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable))))
        {
            return false;
        }
        if (((locationReferences[(offset + 7)].Name != "name") 
                    || (locationReferences[(offset + 7)].Type != typeof(string))))
        {
            return false;
        }
        return AddForeignKeyWorkflow_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[System.ComponentModel.BrowsableAttribute(false)]
private class AddForeignKeyWorkflow_TypedDataContext3 : AddForeignKeyWorkflow_TypedDataContext2
{

    private int locationsOffset;

    private static int expectedLocationsCount;

    public AddForeignKeyWorkflow_TypedDataContext3(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public AddForeignKeyWorkflow_TypedDataContext3(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public AddForeignKeyWorkflow_TypedDataContext3(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences)
    {
    }

    protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference foreignReference
    {
        get
        {
            return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference)(this.GetVariableValue((8 + this.locationsOffset))));
        }
        set
        {
            this.SetVariableValue((8 + this.locationsOffset), ((object)(value)));
        }
    }

    internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
    {
        return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
    }

    public virtual void SetLocationsOffset(int locationsOffsetValue)
    {
        this.locationsOffset = locationsOffsetValue;
        base.SetLocationsOffset(this.locationsOffset);
    }

    public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
    {
        if ((validateLocationCount && (locationReferences.Count < 9)))
        {
            return false;
        }
        if (validateLocationCount)
        {
            offset = (locationReferences.Count - 9);
        }
        expectedLocationsCount = 9;
        if (((locationReferences[(offset + 8)].Name != "foreignReference") 
                    || (locationReferences[(offset + 8)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference))))
        {
            return false;
        }
        return AddForeignKeyWorkflow_TypedDataContext2.Validate(locationReferences, false, offset);
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[System.ComponentModel.BrowsableAttribute(false)]
private class AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly : AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly
{

    private int locationsOffset;

    private static int expectedLocationsCount;

    public AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public AddForeignKeyWorkflow_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences)
    {
    }

    protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference foreignReference
    {
        get
        {
            return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference)(this.GetVariableValue((8 + this.locationsOffset))));
        }
    }

    internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
    {
        return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
    }

    public virtual void SetLocationsOffset(int locationsOffsetValue)
    {
        this.locationsOffset = locationsOffsetValue;
        base.SetLocationsOffset(this.locationsOffset);
    }

    internal System.Linq.Expressions.Expression __Expr8GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.ICollection<string>>> lambda = (() => this.foreignColumns);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public System.Collections.Generic.ICollection<string> __Expr8Get()
    {
        return this.foreignColumns;
    }

    public System.Collections.Generic.ICollection<string> ValueType___Expr8Get()
    {
        this.GetValueTypeValues();
        return this.__Expr8Get();
    }

    internal System.Linq.Expressions.Expression __Expr9GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<System.String>> lambda = (() => this.foreignReference.ColumnReference);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public System.String __Expr9Get()
    {
        return this.foreignReference.ColumnReference;
    }

    public System.String ValueType___Expr9Get()
    {
        this.GetValueTypeValues();
        return this.__Expr9Get();
    }

    public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
    {
        if ((validateLocationCount && (locationReferences.Count < 9)))
        {
            return false;
        }
        if (validateLocationCount)
        {
            offset = (locationReferences.Count - 9);
        }
        expectedLocationsCount = 9;
        if (((locationReferences[(offset + 8)].Name != "foreignReference") 
                    || (locationReferences[(offset + 8)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignColumnReference))))
        {
            return false;
        }
        return AddForeignKeyWorkflow_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
    }
}
}
}
