using System;
using System.Runtime.InteropServices;
using System.Activities;
using System.Activities.XamlIntegration;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using Welririx.DataDistribution;
using System.Linq;
namespace Welririx.DataDistribution.SQLGenerators.Workflows
{



[ComVisible(false)]
public class RenameIndicesWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
{
    
    private bool _contentLoaded;

    private System.Activities.InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table> _deltaTable;
    
    private System.Activities.Activity rootActivity;

    private object dataContextActivities;

    private bool forImplementation = true;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
    public RenameIndicesWorkflow()
    {
        this.InitializeComponent();
    }

    [RequiredArgument]
    public System.Activities.InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table> deltaTable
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void InitializeComponent()
    {
        if ((this._contentLoaded == true))
        {
            return;
        }
        this._contentLoaded = true;
        bool isInitialized = false;
        BeforeInitializeComponent(ref isInitialized);
        if (isInitialized)
        {
            return;
        }
        string resourceName = this.FindResource();
        System.IO.Stream stream = typeof(RenameIndicesWorkflow).Assembly.GetManifestResourceStream(resourceName);
        System.Xml.XmlReader xamlReader = null;
        System.Xaml.XamlReader reader = null;
        System.Xaml.XamlObjectWriter objectWriter = null;
        try
        {
            System.Xaml.XamlSchemaContext context = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
            xamlReader = System.Xml.XmlReader.Create(stream);
            System.Xaml.XamlXmlReaderSettings settings = new System.Xaml.XamlXmlReaderSettings();
            settings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            settings.AllowProtectedMembersOnRoot = true;
            reader = new System.Xaml.XamlXmlReader(xamlReader, context, settings);
            System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
            writerSettings.RootObjectInstance = this;
            writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(RenameIndicesWorkflow));
            objectWriter = new System.Xaml.XamlObjectWriter(context, writerSettings);
            System.Xaml.XamlServices.Transform(reader, objectWriter);
        }
        finally
        {
            if ((xamlReader != null))
            {
                ((System.IDisposable)(xamlReader)).Dispose();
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
        string[] resources = typeof(RenameIndicesWorkflow).Assembly.GetManifestResourceNames();
        for (int i = 0; (i < resources.Length); i = (i + 1))
        {
            string resourceName = resources[i];
            if ((resourceName.Contains(".RenameIndicesWorkflow.g.xaml") || resourceName.Equals("RenameIndicesWorkflow.g.xaml")))
            {
                return resourceName;
            }
        }
        throw new InvalidOperationException("Resource not found.");
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
    void ISupportInitialize.BeginInit()
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
    void ISupportInitialize.EndInit()
    {
        this.InitializeComponent();
    }

    void BeforeInitializeComponent(ref bool isInitialized)
    {
        if (isInitialized)
        {
            return;
        }
        System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(RenameIndicesWorkflow), this);
        isInitialized = true;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.BrowsableAttribute(false)]
    public string GetLanguage()
    {
        return "C#";
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.BrowsableAttribute(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    public object InvokeExpression(int expressionId, IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext)
    {
        if ((this.rootActivity == null))
        {
            this.rootActivity = this;
        }
        if ((this.dataContextActivities == null))
        {
            this.dataContextActivities = RenameIndicesWorkflow_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(rootActivity, forImplementation);
        }
        if ((expressionId == 0))
        {
            System.Activities.XamlIntegration.CompiledDataContext[] cachedDataContext = RenameIndicesWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
            if ((cachedDataContext[0] == null))
            {
                cachedDataContext[0] = new RenameIndicesWorkflow_TypedDataContext2_ForReadOnly(locations, activityContext, true);
            }
            RenameIndicesWorkflow_TypedDataContext2_ForReadOnly dataContext = ((RenameIndicesWorkflow_TypedDataContext2_ForReadOnly)(cachedDataContext[0]));
            return dataContext.ValueType___Expr0Get();
        }
        if ((expressionId == 1))
        {
            System.Activities.XamlIntegration.CompiledDataContext[] cachedDataContext = RenameIndicesWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
            if ((cachedDataContext[1] == null))
            {
                cachedDataContext[1] = new RenameIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
            }
            RenameIndicesWorkflow_TypedDataContext3_ForReadOnly dataContext = ((RenameIndicesWorkflow_TypedDataContext3_ForReadOnly)(cachedDataContext[1]));
            return dataContext.ValueType___Expr1Get();
        }
        if ((expressionId == 2))
        {
            System.Activities.XamlIntegration.CompiledDataContext[] cachedDataContext = RenameIndicesWorkflow_TypedDataContext3.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
            if ((cachedDataContext[2] == null))
            {
                cachedDataContext[2] = new RenameIndicesWorkflow_TypedDataContext3(locations, activityContext, true);
            }
            RenameIndicesWorkflow_TypedDataContext3 dataContext = ((RenameIndicesWorkflow_TypedDataContext3)(cachedDataContext[2]));
            return dataContext.GetLocation(dataContext.ValueType___Expr2Get, dataContext.ValueType___Expr2Set, expressionId, rootActivity, activityContext);
        }
        if ((expressionId == 3))
        {
            System.Activities.XamlIntegration.CompiledDataContext[] cachedDataContext = RenameIndicesWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
            if ((cachedDataContext[1] == null))
            {
                cachedDataContext[1] = new RenameIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
            }
            RenameIndicesWorkflow_TypedDataContext3_ForReadOnly dataContext = ((RenameIndicesWorkflow_TypedDataContext3_ForReadOnly)(cachedDataContext[1]));
            return dataContext.ValueType___Expr3Get();
        }
        if ((expressionId == 4))
        {
            System.Activities.XamlIntegration.CompiledDataContext[] cachedDataContext = RenameIndicesWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
            if ((cachedDataContext[1] == null))
            {
                cachedDataContext[1] = new RenameIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
            }
            RenameIndicesWorkflow_TypedDataContext3_ForReadOnly dataContext = ((RenameIndicesWorkflow_TypedDataContext3_ForReadOnly)(cachedDataContext[1]));
            return dataContext.ValueType___Expr4Get();
        }
        if ((expressionId == 5))
        {
            System.Activities.XamlIntegration.CompiledDataContext[] cachedDataContext = RenameIndicesWorkflow_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
            if ((cachedDataContext[1] == null))
            {
                cachedDataContext[1] = new RenameIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, activityContext, true);
            }
            RenameIndicesWorkflow_TypedDataContext3_ForReadOnly dataContext = ((RenameIndicesWorkflow_TypedDataContext3_ForReadOnly)(cachedDataContext[1]));
            return dataContext.ValueType___Expr5Get();
        }
        return null;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public object InvokeExpression(int expressionId, IList<System.Activities.Location> locations)
    {
        if ((this.rootActivity == null))
        {
            this.rootActivity = this;
        }
        if ((expressionId == 0))
        {
            RenameIndicesWorkflow_TypedDataContext2_ForReadOnly dataContext = new RenameIndicesWorkflow_TypedDataContext2_ForReadOnly(locations, true);
            return dataContext.ValueType___Expr0Get();
        }
        if ((expressionId == 1))
        {
            RenameIndicesWorkflow_TypedDataContext3_ForReadOnly dataContext = new RenameIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, true);
            return dataContext.ValueType___Expr1Get();
        }
        if ((expressionId == 2))
        {
            RenameIndicesWorkflow_TypedDataContext3 dataContext = new RenameIndicesWorkflow_TypedDataContext3(locations, true);
            return dataContext.GetLocation(dataContext.ValueType___Expr2Get, dataContext.ValueType___Expr2Set);
        }
        if ((expressionId == 3))
        {
            RenameIndicesWorkflow_TypedDataContext3_ForReadOnly dataContext = new RenameIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, true);
            return dataContext.ValueType___Expr3Get();
        }
        if ((expressionId == 4))
        {
            RenameIndicesWorkflow_TypedDataContext3_ForReadOnly dataContext = new RenameIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, true);
            return dataContext.ValueType___Expr4Get();
        }
        if ((expressionId == 5))
        {
            RenameIndicesWorkflow_TypedDataContext3_ForReadOnly dataContext = new RenameIndicesWorkflow_TypedDataContext3_ForReadOnly(locations, true);
            return dataContext.ValueType___Expr5Get();
        }
        return null;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.BrowsableAttribute(false)]
    public bool CanExecuteExpression(string expressionText, bool isReference, IList<System.Activities.LocationReference> locations, out int expressionId)
    {
        if (((isReference == false) 
                    && ((expressionText == "deltaTable.Indices.Where( c => c.Change == Schemas.DeltaChange.Change && c.AttributesCh" +
                        "anged.Contains( \"name\" ) )") 
                    && RenameIndicesWorkflow_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
        {
            expressionId = 0;
            return true;
        }
        if (((isReference == false) 
                    && ((expressionText == "new SQLRenameIndex( deltaTable.Parent.Name, deltaTable.Name, index.OriginalName, index.N" +
                        "ame )") 
                    && RenameIndicesWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0))))
        {
            expressionId = 1;
            return true;
        }
        if (((isReference == true) 
                    && ((expressionText == "renameIndexSql") 
                    && RenameIndicesWorkflow_TypedDataContext3.Validate(locations, true, 0))))
        {
            expressionId = 2;
            return true;
        }
        if (((isReference == false) 
                    && ((expressionText == "deltaTable.Id.Name") 
                    && RenameIndicesWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0))))
        {
            expressionId = 3;
            return true;
        }
        if (((isReference == false) 
                    && ((expressionText == "renameIndexSql") 
                    && RenameIndicesWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0))))
        {
            expressionId = 4;
            return true;
        }
        if (((isReference == false) 
                    && ((expressionText == "ModificationTypes.Modify") 
                    && RenameIndicesWorkflow_TypedDataContext3_ForReadOnly.Validate(locations, true, 0))))
        {
            expressionId = 5;
            return true;
        }
        expressionId = -1;
        return false;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    [System.ComponentModel.BrowsableAttribute(false)]
    public IList<string> GetRequiredLocations(int expressionId)
    {
        return null;
    }

    [System.ComponentModel.BrowsableAttribute(false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
    public Expression GetExpressionTreeForExpression(int expressionId, IList<System.Activities.LocationReference> locationReferences)
    {
        if ((expressionId == 0))
        {
            return new RenameIndicesWorkflow_TypedDataContext2_ForReadOnly(locationReferences).__Expr0GetTree();
        }
        if ((expressionId == 1))
        {
            return new RenameIndicesWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr1GetTree();
        }
        if ((expressionId == 2))
        {
            return new RenameIndicesWorkflow_TypedDataContext3(locationReferences).__Expr2GetTree();
        }
        if ((expressionId == 3))
        {
            return new RenameIndicesWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr3GetTree();
        }
        if ((expressionId == 4))
        {
            return new RenameIndicesWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr4GetTree();
        }
        if ((expressionId == 5))
        {
            return new RenameIndicesWorkflow_TypedDataContext3_ForReadOnly(locationReferences).__Expr5GetTree();
        }
        return null;
    }



[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.BrowsableAttribute(false)]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
private class RenameIndicesWorkflow_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
{
    
    private int locationsOffset;

    private static int expectedLocationsCount;

    public RenameIndicesWorkflow_TypedDataContext0(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public RenameIndicesWorkflow_TypedDataContext0(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public RenameIndicesWorkflow_TypedDataContext0(IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences)
    {
    }

    static internal object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
    {
        return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
    }

    static internal System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
    {
        return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
    }

    public virtual  void SetLocationsOffset(int locationsOffsetValue)
    {
        this.locationsOffset = locationsOffsetValue;
    }

    static public bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
    {
        if ((validateLocationCount 
                    && (locationReferences.Count < 0)))
        {
            return false;
        }
        expectedLocationsCount = 0;
        return true;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.BrowsableAttribute(false)]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
private class RenameIndicesWorkflow_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
{
    
    private int locationsOffset;

    private static int expectedLocationsCount;

    public RenameIndicesWorkflow_TypedDataContext0_ForReadOnly(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public RenameIndicesWorkflow_TypedDataContext0_ForReadOnly(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public RenameIndicesWorkflow_TypedDataContext0_ForReadOnly(IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences)
    {
    }

    static internal object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
    {
        return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
    }

    static internal System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
    {
        return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
    }

    public virtual  void SetLocationsOffset(int locationsOffsetValue)
    {
        this.locationsOffset = locationsOffsetValue;
    }

    static public bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
    {
        if ((validateLocationCount 
                    && (locationReferences.Count < 0)))
        {
            return false;
        }
        expectedLocationsCount = 0;
        return true;
    }
}

[System.ComponentModel.BrowsableAttribute(false)]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
private class RenameIndicesWorkflow_TypedDataContext1 : RenameIndicesWorkflow_TypedDataContext0
{
    
    private int locationsOffset;

    private static int expectedLocationsCount;

    public RenameIndicesWorkflow_TypedDataContext1(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public RenameIndicesWorkflow_TypedDataContext1(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public RenameIndicesWorkflow_TypedDataContext1(IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences)
    {
    }

    protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table deltaTable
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

    static internal System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
    {
        return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
    }

    public virtual  void SetLocationsOffset(int locationsOffsetValue)
    {
        this.locationsOffset = locationsOffsetValue;
        base.SetLocationsOffset(this.locationsOffset);
    }

    static public bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
    {
        if ((validateLocationCount 
                    && (locationReferences.Count < 1)))
        {
            return false;
        }
        if (validateLocationCount)
        {
            offset = (locationReferences.Count - 1);
        }
        expectedLocationsCount = 1;
        if (((locationReferences[offset].Name != "deltaTable") 
                    || (locationReferences[offset].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
        {
            return false;
        }
        return RenameIndicesWorkflow_TypedDataContext0.Validate(locationReferences, false, offset);
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.BrowsableAttribute(false)]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
private class RenameIndicesWorkflow_TypedDataContext1_ForReadOnly : RenameIndicesWorkflow_TypedDataContext0_ForReadOnly
{
    
    private int locationsOffset;

    private static int expectedLocationsCount;

    public RenameIndicesWorkflow_TypedDataContext1_ForReadOnly(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public RenameIndicesWorkflow_TypedDataContext1_ForReadOnly(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public RenameIndicesWorkflow_TypedDataContext1_ForReadOnly(IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences)
    {
    }

    protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table deltaTable
    {
        get
        {
            return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)(this.GetVariableValue(this.locationsOffset)));
        }
    }

    static internal System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
    {
        return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
    }

    public virtual  void SetLocationsOffset(int locationsOffsetValue)
    {
        this.locationsOffset = locationsOffsetValue;
        base.SetLocationsOffset(this.locationsOffset);
    }

    static public bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
    {
        if ((validateLocationCount 
                    && (locationReferences.Count < 1)))
        {
            return false;
        }
        if (validateLocationCount)
        {
            offset = (locationReferences.Count - 1);
        }
        expectedLocationsCount = 1;
        if (((locationReferences[offset].Name != "deltaTable") 
                    || (locationReferences[offset].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table))))
        {
            return false;
        }
        return RenameIndicesWorkflow_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
    }
}

[System.ComponentModel.BrowsableAttribute(false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
private class RenameIndicesWorkflow_TypedDataContext2 : RenameIndicesWorkflow_TypedDataContext1
{
    
    private int locationsOffset;

    private static int expectedLocationsCount;

    public RenameIndicesWorkflow_TypedDataContext2(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public RenameIndicesWorkflow_TypedDataContext2(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public RenameIndicesWorkflow_TypedDataContext2(IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences)
    {
    }

    protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLRenameIndex renameIndexSql
    {
        get
        {
            return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLRenameIndex)(this.GetVariableValue((1 + this.locationsOffset))));
        }
        set
        {
            this.SetVariableValue((1 + this.locationsOffset), value);
        }
    }

    static internal System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
    {
        return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
    }

    public virtual  void SetLocationsOffset(int locationsOffsetValue)
    {
        this.locationsOffset = locationsOffsetValue;
        base.SetLocationsOffset(this.locationsOffset);
    }

    static public bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
    {
        if ((validateLocationCount 
                    && (locationReferences.Count < 2)))
        {
            return false;
        }
        if (validateLocationCount)
        {
            offset = (locationReferences.Count - 2);
        }
        expectedLocationsCount = 2;
        if (((locationReferences[(offset + 1)].Name != "renameIndexSql") 
                    || (locationReferences[(offset + 1)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLRenameIndex))))
        {
            return false;
        }
        return RenameIndicesWorkflow_TypedDataContext1.Validate(locationReferences, false, offset);
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.BrowsableAttribute(false)]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
private class RenameIndicesWorkflow_TypedDataContext2_ForReadOnly : RenameIndicesWorkflow_TypedDataContext1_ForReadOnly
{
    
    private int locationsOffset;

    private static int expectedLocationsCount;

    public RenameIndicesWorkflow_TypedDataContext2_ForReadOnly(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public RenameIndicesWorkflow_TypedDataContext2_ForReadOnly(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public RenameIndicesWorkflow_TypedDataContext2_ForReadOnly(IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences)
    {
    }

    protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLRenameIndex renameIndexSql
    {
        get
        {
            return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLRenameIndex)(this.GetVariableValue((1 + this.locationsOffset))));
        }
    }

    static internal System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
    {
        return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
    }

    public virtual  void SetLocationsOffset(int locationsOffsetValue)
    {
        this.locationsOffset = locationsOffsetValue;
        base.SetLocationsOffset(this.locationsOffset);
    }

    internal System.Linq.Expressions.Expression __Expr0GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index>>> lambda = System.Linq.Expressions.Expression.Lambda<System.Func<System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index>>>(System.Linq.Expressions.Expression.Call(null, typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.DeclaredOnly).Single(m=>(m.Name == "Where" && (m.IsGenericMethodDefinition == true && (m.IsStatic == true && (m.GetGenericArguments().Length == 1 && (m.GetParameters().Length == 2 && (m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]) && System.Linq.Enumerable.SequenceEqual(m.GetParameters().Select(p=>p.ParameterType), new System.Type[] {
                            typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]),
                            typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], typeof(bool))})))))))).MakeGenericMethod(typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index)), new System.Linq.Expressions.Expression[] {
                        System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(RenameIndicesWorkflow_TypedDataContext2_ForReadOnly)), typeof(RenameIndicesWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_deltaTable", BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[0] {
                            }, null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table).GetMethod("get_Indices", new System.Type[0] {
                            })),
                        ((System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index, bool>>)(c => ((c.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Change) && c.AttributesChanged.Contains("name"))))}), new System.Linq.Expressions.ParameterExpression[0]);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index> __Expr0Get()
    {
        return this.deltaTable.Indices.Where(c => ((c.Change == Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.Change) 
                    && c.AttributesChanged.Contains("name")));
    }

    public System.Collections.Generic.IEnumerable<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index> ValueType___Expr0Get()
    {
        this.GetValueTypeValues();
        return this.__Expr0Get();
    }

    static public bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
    {
        if ((validateLocationCount 
                    && (locationReferences.Count < 2)))
        {
            return false;
        }
        if (validateLocationCount)
        {
            offset = (locationReferences.Count - 2);
        }
        expectedLocationsCount = 2;
        if (((locationReferences[(offset + 1)].Name != "renameIndexSql") 
                    || (locationReferences[(offset + 1)].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLRenameIndex))))
        {
            return false;
        }
        return RenameIndicesWorkflow_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.BrowsableAttribute(false)]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
private class RenameIndicesWorkflow_TypedDataContext3 : RenameIndicesWorkflow_TypedDataContext2
{
    
    private int locationsOffset;

    private static int expectedLocationsCount;

    public RenameIndicesWorkflow_TypedDataContext3(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public RenameIndicesWorkflow_TypedDataContext3(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public RenameIndicesWorkflow_TypedDataContext3(IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences)
    {
    }

    protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index index
    {
        get
        {
            return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index)(this.GetVariableValue((2 + this.locationsOffset))));
        }
        set
        {
            this.SetVariableValue((2 + this.locationsOffset), value);
        }
    }

    static internal System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
    {
        return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
    }

    public virtual  void SetLocationsOffset(int locationsOffsetValue)
    {
        this.locationsOffset = locationsOffsetValue;
        base.SetLocationsOffset(this.locationsOffset);
    }

    internal System.Linq.Expressions.Expression __Expr2GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLRenameIndex>> lambda = (()=>this.renameIndexSql);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLRenameIndex __Expr2Get()
    {
        return this.renameIndexSql;
    }

    public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLRenameIndex ValueType___Expr2Get()
    {
        this.GetValueTypeValues();
        return this.__Expr2Get();
    }

    [System.Diagnostics.DebuggerHidden()]
    public  void __Expr2Set(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLRenameIndex value)
    {
        this.renameIndexSql = value;
    }

    public  void ValueType___Expr2Set(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLRenameIndex value)
    {
        this.GetValueTypeValues();
        this.__Expr2Set(value);
        this.SetValueTypeValues();
    }

    static public bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
    {
        if ((validateLocationCount 
                    && (locationReferences.Count < 3)))
        {
            return false;
        }
        if (validateLocationCount)
        {
            offset = (locationReferences.Count - 3);
        }
        expectedLocationsCount = 3;
        if (((locationReferences[(offset + 2)].Name != "index") 
                    || (locationReferences[(offset + 2)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index))))
        {
            return false;
        }
        return RenameIndicesWorkflow_TypedDataContext2.Validate(locationReferences, false, offset);
    }
}

[System.ComponentModel.BrowsableAttribute(false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
private class RenameIndicesWorkflow_TypedDataContext3_ForReadOnly : RenameIndicesWorkflow_TypedDataContext2_ForReadOnly
{
    
    private int locationsOffset;

    private static int expectedLocationsCount;

    public RenameIndicesWorkflow_TypedDataContext3_ForReadOnly(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
            base(locations, activityContext, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public RenameIndicesWorkflow_TypedDataContext3_ForReadOnly(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
            base(locations, false)
    {
        if (computelocationsOffset)
        {
            this.SetLocationsOffset((locations.Count - expectedLocationsCount));
        }
    }

    public RenameIndicesWorkflow_TypedDataContext3_ForReadOnly(IList<System.Activities.LocationReference> locationReferences) : 
            base(locationReferences)
    {
    }

    protected Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index index
    {
        get
        {
            return ((Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index)(this.GetVariableValue((2 + this.locationsOffset))));
        }
    }

    static internal System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
    {
        return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
    }

    public virtual  void SetLocationsOffset(int locationsOffsetValue)
    {
        this.locationsOffset = locationsOffsetValue;
        base.SetLocationsOffset(this.locationsOffset);
    }

    internal System.Linq.Expressions.Expression __Expr1GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLRenameIndex>> lambda = System.Linq.Expressions.Expression.Lambda<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLRenameIndex>>(System.Linq.Expressions.Expression.New(typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLRenameIndex).GetConstructor(new System.Type[] {
                        typeof(string),
                        typeof(string),
                        typeof(string),
                        typeof(string)}), new System.Linq.Expressions.Expression[] { System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(RenameIndicesWorkflow_TypedDataContext3_ForReadOnly)), typeof(RenameIndicesWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_deltaTable", BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[0] {
                                }, null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.SchemaChildEntityBase<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner>).GetMethod("get_Parent", new System.Type[0] {
                                })), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner).GetMethod("get_Name", new System.Type[0] {
                                })), System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(RenameIndicesWorkflow_TypedDataContext3_ForReadOnly)), typeof(RenameIndicesWorkflow_TypedDataContext1_ForReadOnly).GetMethod("get_deltaTable", BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[0] {
                                }, null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table).GetMethod("get_Name", new System.Type[0] {
                                })), System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(RenameIndicesWorkflow_TypedDataContext3_ForReadOnly)), typeof(RenameIndicesWorkflow_TypedDataContext3_ForReadOnly).GetMethod("get_index", BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[0] {
                                }, null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ColumnReferenceContainerBase).GetMethod("get_OriginalName", new System.Type[0] {
                                })), System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(RenameIndicesWorkflow_TypedDataContext3_ForReadOnly)), typeof(RenameIndicesWorkflow_TypedDataContext3_ForReadOnly).GetMethod("get_index", BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[0] {
                                }, null)), typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ColumnReferenceContainerBase).GetMethod("get_Name", new System.Type[0] {
                                }))}), new System.Linq.Expressions.ParameterExpression[0]);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLRenameIndex __Expr1Get()
    {
        return new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLRenameIndex(this.deltaTable.Parent.Name, this.deltaTable.Name, this.index.OriginalName, this.index.Name);
    }

    public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLRenameIndex ValueType___Expr1Get()
    {
        this.GetValueTypeValues();
        return this.__Expr1Get();
    }

    internal System.Linq.Expressions.Expression __Expr3GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<string>> lambda = (()=>this.deltaTable.Id.Name);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public string __Expr3Get()
    {
        return this.deltaTable.Id.Name;
    }

    public string ValueType___Expr3Get()
    {
        this.GetValueTypeValues();
        return this.__Expr3Get();
    }

    internal System.Linq.Expressions.Expression __Expr4GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> lambda = (()=>this.renameIndexSql);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr4Get()
    {
        return this.renameIndexSql;
    }

    public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr4Get()
    {
        this.GetValueTypeValues();
        return this.__Expr4Get();
    }

    internal System.Linq.Expressions.Expression __Expr5GetTree()
    {
        System.Linq.Expressions.Expression<System.Func<Welririx.DataDistribution.Database.ModificationTypes>> lambda = (()=>Welririx.DataDistribution.Database.ModificationTypes.Modify);
        return this.RewriteExpressionTree(lambda);
    }

    [System.Diagnostics.DebuggerHidden()]
    public Welririx.DataDistribution.Database.ModificationTypes __Expr5Get()
    {
        return Welririx.DataDistribution.Database.ModificationTypes.Modify;
    }

    public Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr5Get()
    {
        this.GetValueTypeValues();
        return this.__Expr5Get();
    }

    static public bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
    {
        if ((validateLocationCount 
                    && (locationReferences.Count < 3)))
        {
            return false;
        }
        if (validateLocationCount)
        {
            offset = (locationReferences.Count - 3);
        }
        expectedLocationsCount = 3;
        if (((locationReferences[(offset + 2)].Name != "index") 
                    || (locationReferences[(offset + 2)].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Index))))
        {
            return false;
        }
        return RenameIndicesWorkflow_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
    }
}
}
}
