/*
 * Defines a workflow activity that takes a Table argument and has an affectedColumns output of
 * type Dictionary<string, Column>. Its compiled expressions create an empty dictionary, filter the
 * table's columns to those whose Change is neither NoChange nor None, and read the dictionary and
 * the current column inside a per-column scope. Construction or EndInit loads the XAML definition
 * once, guarded by _contentLoaded. When the workflow runs, CanExecuteExpression maps each
 * expression text to an id from 0 to 4. InvokeExpression or GetExpressionTreeForExpression then
 * evaluates that id through a typed data context, which reads its variables by offset from the end
 * of the location list.
 */
using System;
using System.Activities;
using System.Activities.Hosting;
using System.Activities.Expressions;
using System.Activities.XamlIntegration;
using Welririx.Deployment.Logging;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using Welririx.DataDistribution.SQLGenerators.Workflows;
using System.Collections.Generic;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
#pragma warning disable 1591

namespace Welririx.DataDistribution.SQLGenerators.Workflows {
    using Column = Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column;
    
    
    /// <summary>
    /// GetAffectedColumns
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class GetAffectedColumns : Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        /// <summary>
        /// Set on the first InitializeComponent call and checked on entry, so the constructor and a
        /// later ISupportInitialize.EndInit together load the definition at most once per instance.
        /// </summary>
        private bool _contentLoaded;
        
        /// <summary>
        /// Backing field for the table property. It holds the argument binding, not a Table. The
        /// Table value is read during execution from the location list by the typed data contexts,
        /// at slot 0 past their offset.
        /// </summary>
        private InArgument<Table> _table;

        /// <summary>
        /// Backing field for the affectedColumns property. The dictionary assigned during execution
        /// goes through expression id 1, which returns a writable Location over slot 1 past the
        /// offset, not through this field directly.
        /// </summary>
        private OutArgument<Dictionary<string, Column>> _affectedColumns;

        /// <summary>
        /// Root activity against which compiled expressions are resolved. It stays null until the
        /// first InvokeExpression call of either overload, which sets it to this instance. It is
        /// then passed to every cache lookup and Location built from then on.
        /// </summary>
        private Activity rootActivity;

        /// <summary>
        /// Result of GetDataContextActivities, fetched lazily on the first context-based
        /// InvokeExpression call and passed unchanged to every later
        /// GetCompiledDataContextCacheHelper call. It is typed as object because the code here only
        /// forwards it.
        /// </summary>
        private System.Object dataContextActivities;

        /// <summary>
        /// The expressions belong to this activity's own implementation, not to arguments supplied
        /// by a parent.
        /// </summary>
        private bool forImplementation = true;

        /// <summary>
        /// The parameterless constructor loads the definition right away, so a new instance can be
        /// used without a separate initialization call.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public GetAffectedColumns() {
            // If EndInit runs later on this instance, it finds _contentLoaded already set and
            // returns without loading again.
            this.InitializeComponent();
        }

        /// <summary>
        /// The workflow will not validate unless a Table is bound to this argument.
        /// </summary>
        [RequiredArgument()]
        public InArgument<Table> table {
            get {
                return this._table;
            }
            set {
                this._table = value;
            }
        }

        /// <summary>
        /// An output location has to be bound to receive the resulting dictionary.
        /// </summary>
        [RequiredArgument()]
        public OutArgument<Dictionary<string, Column>> affectedColumns {
            get {
                return this._affectedColumns;
            }
            set {
                this._affectedColumns = value;
            }
        }
        
        /// <summary>
        /// Runs once per instance. BeforeInitializeComponent first gets the chance to build the
        /// activity through ActivityXamlServices. Only if that leaves isInitialized false does this
        /// method find the embedded resource and stream its XAML onto this existing instance as the
        /// root object, with private access to this type so that non-public members can be set. The
        /// XML reader, XAML reader and XAML writer are disposed in the finally block even when the
        /// transform throws.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            System.IO.Stream stream = typeof(GetAffectedColumns).Assembly.GetManifestResourceStream(resourceName);
            global::System.Xml.XmlReader reader = null;
            global::System.Xaml.XamlReader xamlReader = null;
            global::System.Xaml.XamlObjectWriter xamlWriter = null;
            try {
                global::System.Xaml.XamlSchemaContext context = global::XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                reader = global::System.Xml.XmlReader.Create(stream);
                global::System.Xaml.XamlXmlReaderSettings settings = new global::System.Xaml.XamlXmlReaderSettings();
                settings.LocalAssembly = global::System.Reflection.Assembly.GetExecutingAssembly();
                settings.AllowProtectedMembersOnRoot = true;
                xamlReader = new global::System.Xaml.XamlXmlReader(reader, context, settings);
                global::System.Xaml.XamlObjectWriterSettings writerSettings = new global::System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = global::System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(GetAffectedColumns));
                xamlWriter = new global::System.Xaml.XamlObjectWriter(context, writerSettings);
                global::System.Xaml.XamlServices.Transform(xamlReader, xamlWriter);
            }
            finally {
                if ((reader != null)) {
                    ((System.IDisposable)(reader)).Dispose();
                }
                if ((xamlReader != null)) {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((xamlWriter != null)) {
                    ((System.IDisposable)(xamlWriter)).Dispose();
                }
            }
        }
        
        /// <summary>
        /// Returns a resource name, not a stream. The caller opens the stream by that name from the
        /// same assembly.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        private string FindResource() {
            // Every embedded resource name in this assembly is checked in the order returned. An
            // empty array falls straight through to the exception.
            string[] resources = typeof(GetAffectedColumns).Assembly.GetManifestResourceNames();
            // The first resource whose name ends in ".GetAffectedColumns.g.xaml" or equals
            // "GetAffectedColumns.g.xaml" wins. A similarly named resource from another namespace
            // could be picked first.
            for (int i = 0; (i < resources.Length); i = (i + 1)) {
                // Contains matches the marker anywhere in the name, not only at the end. Both
                // Contains and Equals compare ordinally and are case-sensitive, so
                // "getaffectedcolumns.g.xaml" would not match.
                if ((resources[i].Contains(".GetAffectedColumns.g.xaml") || resources[i].Equals("GetAffectedColumns.g.xaml"))) {
                    return resources[i];
                }
            }
            // The activity cannot be built without its XAML, so a missing resource fails
            // construction.
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        /// <summary>
        /// Nothing happens at the start of an initialization sequence. All loading is done by the
        /// constructor or by EndInit.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit() {
            // Finishing an ISupportInitialize sequence loads the definition. The _contentLoaded
            // flag prevents a double load.
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Passes this type and instance to ActivityXamlServices.InitializeComponent, then reports
        /// success through the ref flag. An exception from that call leaves the flag false and
        /// propagates out of InitializeComponent.
        /// </summary>
        private void BeforeInitializeComponent(ref bool isInitialized) {
            if (isInitialized) {
                return;
            }
            global::System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(GetAffectedColumns), this);
            isInitialized = true;
        }
        
        /// <summary>
        /// Part of ICompiledExpressionRoot. It reports the language that the expression texts
        /// compared in CanExecuteExpression are written in.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public string GetLanguage() {
            // The expression text is compiled as C#, so the strings in CanExecuteExpression use C#
            // syntax.
            return "C#";
        }
        
        /// <summary>
        /// Evaluates an expression id within a running activity. Each id picks one slot of the
        /// three-slot array returned for this activityContext and builds the typed context there on
        /// first use. Later evaluations in the same scope then reuse that context. Ids 0, 2, 3 and
        /// 4 return the computed value, and id 1 returns a Location.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public object InvokeExpression(int expressionId, global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext) {
            // The root defaults to this activity, so compiled expressions resolve against the
            // workflow defined here.
            if ((object.ReferenceEquals(this.rootActivity, null) == true)) {
                this.rootActivity = this;
            }
            // The data-context activities are looked up once and then reused for every later
            // expression on this instance.
            if ((this.dataContextActivities == null)) {
                // The helper is reached through the TypedDataContext0_ForReadOnly type, but it
                // only forwards to CompiledDataContext.GetDataContextActivities. The result
                // depends only on rootActivity and forImplementation, so it can be cached across
                // calls.
                this.dataContextActivities = GetAffectedColumns_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            // The ids must stay in step with CanExecuteExpression: 0 creates the empty dictionary,
            // 1 is the output reference, 2 is the filter query, 3 is the loop column and 4 is the
            // dictionary read inside the loop.
            if ((expressionId == 0)) {
                // The cache holds three data contexts. Slot 0 is shared by ids 0 and 2, which both
                // read table and affectedColumns, slot 1 is the writable context, and slot 2 is
                // the per-column context. Moving an id to another slot means changing the count
                // passed here as well.
                global::System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = GetAffectedColumns_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
                // A null slot means no context has been built for this scope yet. The context is
                // created with computelocationsOffset true, so its offset is the location count
                // minus the static count of 2 that Validate set.
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new GetAffectedColumns_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                GetAffectedColumns_TypedDataContext1_ForReadOnly dataContext = ((GetAffectedColumns_TypedDataContext1_ForReadOnly)(compiledDataContextCache[0]));
                // The cached context is reused, but the dictionary is not: each evaluation of id 0
                // constructs a new, empty Dictionary<string, Column>.
                return dataContext.ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                // Id 1 uses the writable context type in slot 1. Because of that separate slot,
                // the cast below never meets the read-only context that ids 0 and 2 keep in slot
                // 0.
                global::System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = GetAffectedColumns_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new GetAffectedColumns_TypedDataContext1(locations, activityContext, true);
                }
                GetAffectedColumns_TypedDataContext1 dataContext = ((GetAffectedColumns_TypedDataContext1)(compiledDataContextCache[1]));
                // A reference expression returns a Location whose getter and setter go through the
                // data context, so a write reaches the affectedColumns variable instead of a copy.
                return dataContext.GetLocation<Dictionary<string, Column>>(new System.Func<Dictionary<string, Column>>(dataContext.ValueType___Expr1Get), new System.Action<Dictionary<string, Column>>(dataContext.ValueType___Expr1Set), expressionId, this.rootActivity, activityContext);
            }
            // Id 2 shares slot 0 with id 0. Both need the read-only context over the same two
            // trailing locations, so whichever of them runs first in a scope builds it for the
            // other.
            if ((expressionId == 2)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = GetAffectedColumns_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new GetAffectedColumns_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                GetAffectedColumns_TypedDataContext1_ForReadOnly dataContext = ((GetAffectedColumns_TypedDataContext1_ForReadOnly)(compiledDataContextCache[0]));
                // The query object is returned as is. Where and Select do their filtering only
                // when the caller enumerates the result.
                return dataContext.ValueType___Expr2Get();
            }
            // Ids 3 and 4 share slot 2 and the three-location read-only context. That context
            // expects the column variable directly after table and affectedColumns.
            if ((expressionId == 3)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = GetAffectedColumns_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
                if ((compiledDataContextCache[2] == null)) {
                    compiledDataContextCache[2] = new GetAffectedColumns_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                GetAffectedColumns_TypedDataContext2_ForReadOnly dataContext = ((GetAffectedColumns_TypedDataContext2_ForReadOnly)(compiledDataContextCache[2]));
                return dataContext.ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = GetAffectedColumns_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 3);
                if ((compiledDataContextCache[2] == null)) {
                    compiledDataContextCache[2] = new GetAffectedColumns_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                GetAffectedColumns_TypedDataContext2_ForReadOnly dataContext = ((GetAffectedColumns_TypedDataContext2_ForReadOnly)(compiledDataContextCache[2]));
                // The object returned is the dictionary held in the affectedColumns location,
                // typed as IDictionary. Adding entries to it changes the output without a new
                // assignment to the location.
                return dataContext.ValueType___Expr4Get();
            }
            // An unknown id yields null rather than throwing.
            return null;
        }
        
        /// <summary>
        /// This overload takes resolved Locations and no ActivityContext, so nothing is cached and
        /// each call builds a new typed context over the given list. The constructors subtract the
        /// static count that the last Validate call on that type stored. A matching
        /// CanExecuteExpression check for this shape of list must therefore have run for the offset
        /// to land on the right slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public object InvokeExpression(int expressionId, global::System.Collections.Generic.IList<global::System.Activities.Location> locations) {
            if ((object.ReferenceEquals(this.rootActivity, null) == true)) {
                this.rootActivity = this;
            }
            if ((expressionId == 0)) {
                GetAffectedColumns_TypedDataContext1_ForReadOnly dataContext = new GetAffectedColumns_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                GetAffectedColumns_TypedDataContext1 dataContext = new GetAffectedColumns_TypedDataContext1(locations, true);
                // The Location wraps the getter and setter delegates so that an assignment runs
                // ValueType___Expr1Set. Unlike the context-based overload, it is built without an
                // id, a root or an ActivityContext.
                return dataContext.GetLocation<Dictionary<string, Column>>(new System.Func<Dictionary<string, Column>>(dataContext.ValueType___Expr1Get), new System.Action<Dictionary<string, Column>>(dataContext.ValueType___Expr1Set));
            }
            if ((expressionId == 2)) {
                GetAffectedColumns_TypedDataContext1_ForReadOnly dataContext = new GetAffectedColumns_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                GetAffectedColumns_TypedDataContext2_ForReadOnly dataContext = new GetAffectedColumns_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                GetAffectedColumns_TypedDataContext2_ForReadOnly dataContext = new GetAffectedColumns_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr4Get();
            }
            // An unknown id yields null rather than throwing.
            return null;
        }
        
        /// <summary>
        /// The checks run in order and the first match wins. For example, with locations [table,
        /// affectedColumns, column], a reference to "affectedColumns" fails id 1: the two-location
        /// check at offset 1 finds "affectedColumns" where it expects "table". A value read of it
        /// then matches id 4. With only [table, affectedColumns], that value read fails id 4's
        /// three-location rule and ends with -1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public bool CanExecuteExpression(string expressionText, bool isReference, global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, out int expressionId) {
            // Each expression is matched on three things: whether it is read as a value or as a
            // reference, its exact source text, and a typed data context that accepts the current
            // locations. The same text can map to different ids, as "affectedColumns" does for ids
            // 1 and 4.
            if (((isReference == false) 
                        && ((expressionText == "new Dictionary<string,Column>()") 
                        && (GetAffectedColumns_TypedDataContext1_ForReadOnly.Validate(locations, true, 0) == true)))) {
                // The text must be exactly "new Dictionary<string,Column>()", with no space after
                // the comma. It is matched only where the list ends with table and
                // affectedColumns, so the same text inside the per-column scope is not matched.
                expressionId = 0;
                return true;
            }
            // As a reference, "affectedColumns" resolves to a writable location (id 1) so the
            // workflow can assign the output argument. Only the non-ForReadOnly context exposes a
            // setter for this.
            if (((isReference == true) 
                        && ((expressionText == "affectedColumns") 
                        && (GetAffectedColumns_TypedDataContext1.Validate(locations, true, 0) == true)))) {
                expressionId = 1;
                return true;
            }
            // The query keeps only columns whose Change is neither NoChange nor None, and yields
            // the Column values without their dictionary keys. The text must match the workflow
            // expression character for character, including the embedded newlines and indentation,
            // or no compiled id is found for it.
            if (((isReference == false) 
                        && ((expressionText == "from c in table.Columns \nwhere c.Value.Change != Schemas.DeltaChange.NoChange \n      && c.Value.Change != Schemas.DeltaChange.None \nselect c.Value") 
                        && (GetAffectedColumns_TypedDataContext1_ForReadOnly.Validate(locations, true, 0) == true)))) {
                // For example, three columns whose Change values are NoChange, None and any other
                // value yield only the third column. An empty Columns collection yields an empty
                // sequence.
                expressionId = 2;
                return true;
            }
            // "column" only matches where a third location named "column" of type Column sits
            // after table and affectedColumns. That happens inside the per-column iteration, not
            // at the top level.
            if (((isReference == false) 
                        && ((expressionText == "column") 
                        && (GetAffectedColumns_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 3;
                return true;
            }
            // As a value inside the per-column scope, "affectedColumns" is read through the scope
            // with three locations (id 4) and returned as IDictionary. That lets the loop body add
            // each column to the dictionary created by id 0.
            if (((isReference == false) 
                        && ((expressionText == "affectedColumns") 
                        && (GetAffectedColumns_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 4;
                return true;
            }
            // An id of -1 with false means none of the known expressions matched. The caller then
            // has to handle the text some other way.
            expressionId = -1;
            return false;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public IList<string> GetRequiredLocations(int expressionId) {
            // Returning null means no required-location list is given for any id.
            return null;
        }
        
        /// <summary>
        /// Returns the LINQ expression tree for an id, after the context's RewriteExpressionTree
        /// has processed it. The ids and context types are the same ones CanExecuteExpression and
        /// InvokeExpression use. The reference-only constructors used here compute no offset, so
        /// the locationsOffset fields keep their default of 0. An unknown id gives null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, IList<LocationReference> locationReferences) {
            if ((expressionId == 0)) {
                GetAffectedColumns_TypedDataContext1_ForReadOnly dataContext = new GetAffectedColumns_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr0GetTree();
            }
            if ((expressionId == 1)) {
                GetAffectedColumns_TypedDataContext1 dataContext = new GetAffectedColumns_TypedDataContext1(locationReferences);
                return dataContext.__Expr1GetTree();
            }
            if ((expressionId == 2)) {
                GetAffectedColumns_TypedDataContext1_ForReadOnly dataContext = new GetAffectedColumns_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr2GetTree();
            }
            if ((expressionId == 3)) {
                GetAffectedColumns_TypedDataContext2_ForReadOnly dataContext = new GetAffectedColumns_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr3GetTree();
            }
            if ((expressionId == 4)) {
                GetAffectedColumns_TypedDataContext2_ForReadOnly dataContext = new GetAffectedColumns_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr4GetTree();
            }
            // An unknown id yields null.
            return null;
        }
        
        /// <summary>
        /// Bottom of the writable context chain, from which TypedDataContext1 and TypedDataContext2
        /// derive. It declares no variables of its own. It carries the offset pushed down by
        /// derived contexts and the two static helpers that wrap CompiledDataContext's lookups.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        private class GetAffectedColumns_TypedDataContext0 : CompiledDataContext {
            
            /// <summary>
            /// Set by Validate and read by the constructors. It is static, so one value is shared
            /// by all instances of this class. It is separate from the same-named static fields
            /// that each derived class declares for itself.
            /// </summary>
            private static int expectedLocationsCount;
            
            /// <summary>
            /// Holds the offset passed down through SetLocationsOffset from a derived context, or
            /// the offset computed here when this class is built directly.
            /// </summary>
            private int locationsOffset;
            
            /// <summary>
            /// Derived contexts call this constructor with computelocationsOffset false. That way
            /// the base does not set an offset from its own expected count of 0, and the derived
            /// constructor sets the value instead.
            /// </summary>
            public GetAffectedColumns_TypedDataContext0(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    // The offset is the number of locations in front of the ones this context
                    // knows. For example, 4 locations with 0 expected gives 4.
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// The same construction for a list of resolved Location objects. It is used by the
            /// InvokeExpression overload that has no ActivityContext.
            /// </summary>
            public GetAffectedColumns_TypedDataContext0(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Reference-only construction, used when building expression trees. No offset is set,
            /// so locationsOffset stays 0.
            /// </summary>
            public GetAffectedColumns_TypedDataContext0(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// Static, so InvokeExpression can call it before any context instance exists.
            /// </summary>
            internal static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation) {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            /// <summary>
            /// InvokeExpression passes a count of 3 and indexes slots 0 to 2 of the returned array.
            /// </summary>
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            /// <summary>
            /// Derived contexts declare their own SetLocationsOffset instead of overriding this
            /// one. Each of them calls base.SetLocationsOffset, so the offset reaches every level
            /// through that explicit chain rather than through virtual dispatch.
            /// </summary>
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                // This root context expects no variables of its own, so any list passes.
                if ((validateLocationCount && (locationReferences.Count < 0))) {
                    return false;
                }
                // Derived Validate methods end by calling this method with validateLocationCount
                // false. Their final call therefore sets only this class's own static count to 0
                // and returns true.
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        /// <summary>
        /// Read-only twin of TypedDataContext0 and the base of the chain used by ids 0, 2, 3 and 4.
        /// Its members match those of the writable base, but being a separate type keeps the two
        /// chains apart in the cache slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        private class GetAffectedColumns_TypedDataContext0_ForReadOnly : CompiledDataContext {
            
            private static int expectedLocationsCount;
            
            private int locationsOffset;
            
            public GetAffectedColumns_TypedDataContext0_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public GetAffectedColumns_TypedDataContext0_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public GetAffectedColumns_TypedDataContext0_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// This is the helper InvokeExpression calls to fill dataContextActivities.
            /// </summary>
            internal static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation) {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 0))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        /// <summary>
        /// Writable context for a scope whose last two locations are table and affectedColumns.
        /// Both are exposed with setters, and id 1 needs the affectedColumns setter to assign the
        /// output dictionary.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        private class GetAffectedColumns_TypedDataContext1 : GetAffectedColumns_TypedDataContext0 {
            
            /// <summary>
            /// Holds 2 once Validate has run. The constructors subtract it from the location count,
            /// so the wrong count here would shift both slots.
            /// </summary>
            private static int expectedLocationsCount;
            
            /// <summary>
            /// Index of table in the location list. affectedColumns is read at the next index.
            /// </summary>
            private int locationsOffset;
            
            public GetAffectedColumns_TypedDataContext1(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    // With 5 locations and 2 expected, the offset is 3, so table is read at 3 and
                    // affectedColumns at 4.
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public GetAffectedColumns_TypedDataContext1(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public GetAffectedColumns_TypedDataContext1(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Table table {
                get {
                    // The table sits at slot 0 past the offset. A caller that moves the offset or
                    // reorders variables will make this cast fail or read the wrong value.
                    return ((Table)(this.GetVariableValue((0 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((0 + this.locationsOffset), value);
                }
            }
            
            protected Dictionary<string, Column> affectedColumns {
                get {
                    // affectedColumns sits at slot 1 past the offset, directly after table.
                    return ((Dictionary<string, Column>)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }
            
            /// <summary>
            /// Forwards to CompiledDataContext.GetCompiledDataContextCache. InvokeExpression calls
            /// it through this type for id 1 and then uses slot 1 of the result.
            /// </summary>
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            /// <summary>
            /// The offset is stored here and then passed down, so every level of the hierarchy
            /// indexes the same locations.
            /// </summary>
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            /// <summary>
            /// Captures the affectedColumns read as an expression tree for id 1 and returns it
            /// after RewriteExpressionTree.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.Dictionary<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>> getLambda = () => affectedColumns;
                return this.RewriteExpressionTree(getLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::System.Collections.Generic.Dictionary<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> __Expr1Get() {
                return affectedColumns;
            }
            
            public global::System.Collections.Generic.Dictionary<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> ValueType___Expr1Get() {
                // Value-type values are refreshed before the read so the returned dictionary
                // reflects the current location state.
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            /// <summary>
            /// Writes through the affectedColumns setter into slot 1 past the offset. On its own it
            /// skips the value-type load and store done by ValueType___Expr1Set.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr1Set(global::System.Collections.Generic.Dictionary<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> value) {
                affectedColumns = value;
            }
            
            public void ValueType___Expr1Set(global::System.Collections.Generic.Dictionary<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> value) {
                // Value-type values are loaded before the write and stored back after it, so the
                // assignment reaches the workflow location.
                this.GetValueTypeValues();
                this.__Expr1Set(value);
                this.SetValueTypeValues();
            }
            
            public static new bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                // This context needs at least two locations. The last two must be "table" of type
                // Table followed by "affectedColumns" of type Dictionary<string, Column>. With
                // five locations, for example, the offset is 3, so indexes 3 and 4 are checked.
                if ((validateLocationCount && (locationReferences.Count < 2))) {
                    return false;
                }
                if (validateLocationCount) {
                    // Matching against the tail lets this context work when outer scopes have
                    // pushed extra locations in front.
                    offset = (locationReferences.Count - 2);
                }
                // The static count is used later by the constructors to compute the instance
                // offset, so Validate has to run before the context is built.
                expectedLocationsCount = 2;
                // Types are compared exactly, so a location declared as a subclass of Table, or as
                // a different dictionary type, fails even when the name matches.
                if (((locationReferences[(0 + offset)].Name != "table") 
                            || (locationReferences[(0 + offset)].Type != typeof(Table)))) {
                    return false;
                }
                if (((locationReferences[(1 + offset)].Name != "affectedColumns") 
                            || (locationReferences[(1 + offset)].Type != typeof(Dictionary<string, Column>)))) {
                    return false;
                }
                // The base check is told not to recount, so it validates with the offset already
                // worked out here.
                return GetAffectedColumns_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        /// <summary>
        /// Read-only counterpart of TypedDataContext1, selected for ids 0 and 2. It has getters for
        /// table and affectedColumns only, which is all that creating the dictionary and running
        /// the filter query need.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        private class GetAffectedColumns_TypedDataContext1_ForReadOnly : GetAffectedColumns_TypedDataContext0_ForReadOnly {
            
            private static int expectedLocationsCount;
            
            private int locationsOffset;
            
            public GetAffectedColumns_TypedDataContext1_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public GetAffectedColumns_TypedDataContext1_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public GetAffectedColumns_TypedDataContext1_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// Getter only. Nothing in the read-only chain can write table back to its location.
            /// </summary>
            protected Table table {
                get {
                    return ((Table)(this.GetVariableValue((0 + this.locationsOffset))));
                }
            }
            
            protected Dictionary<string, Column> affectedColumns {
                get {
                    return ((Dictionary<string, Column>)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            /// <summary>
            /// Builds the tree for id 0 by hand: a parameterless lambda whose body calls
            /// Dictionary&lt;string, Column&gt;'s parameterless constructor, found with
            /// GetConstructor and an empty type array.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.Dictionary<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>> getLambda = System.Linq.Expressions.Expression.Lambda<System.Func<global::System.Collections.Generic.Dictionary<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>>(System.Linq.Expressions.Expression.New(typeof(global::System.Collections.Generic.Dictionary<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>).GetConstructor(new Type[] {
                                    }), new System.Linq.Expressions.ParameterExpression[] {
                                    }));
                return this.RewriteExpressionTree(getLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::System.Collections.Generic.Dictionary<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> __Expr0Get() {
                // Every evaluation returns a new, empty dictionary, so each run of the activity
                // starts with no columns.
                return new global::System.Collections.Generic.Dictionary<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>();
            }
            
            public global::System.Collections.Generic.Dictionary<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            /// <summary>
            /// Builds the tree for id 2 by hand. Its body is a Select call wrapped around a Where
            /// call over this context's table property and its Columns property, both reached by
            /// reflection on get_table and get_Columns. The filter and the projection are supplied
            /// as quoted lambdas over KeyValuePair&lt;string, Column&gt;.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                // Enumerable.Select and Where are found by reflection, matching on name, generic
                // arity and signature, so that Single picks the two-argument overload and not the
                // indexed one. Adding an overload with the same shape would make Single throw.
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>> getLambda = System.Linq.Expressions.Expression.Lambda<System.Func<global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>>(System.Linq.Expressions.Expression.Call(null, typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly).Single(m => m.Name == "Select" && m.IsGenericMethodDefinition && m.IsStatic && m.GetGenericArguments().Count() == 2 && m.GetParameters().Count() == 2 && m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[1]) && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(new Type[] {typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]),typeof(Func<,>).MakeGenericType(m.GetGenericArguments()[0],m.GetGenericArguments()[1])})).MakeGenericMethod(typeof(System.Collections.Generic.KeyValuePair<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>), typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)), new System.Linq.Expressions.Expression[] {
                                            System.Linq.Expressions.Expression.Call(null, typeof(System.Linq.Enumerable).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly).Single(m => m.Name == "Where" && m.IsGenericMethodDefinition && m.IsStatic && m.GetGenericArguments().Count() == 1 && m.GetParameters().Count() == 2 && m.ReturnType == typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]) && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(new Type[] {typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]),typeof(Func<,>).MakeGenericType(m.GetGenericArguments()[0],typeof(bool))})).MakeGenericMethod(typeof(System.Collections.Generic.KeyValuePair<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>)), new System.Linq.Expressions.Expression[] {
                                                System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(GetAffectedColumns_TypedDataContext1_ForReadOnly)), typeof(GetAffectedColumns_TypedDataContext1_ForReadOnly).GetMethod("get_table", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {
                                                                }, null)), typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table).GetMethod("get_Columns", new Type[] {
                                                            })), ((System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.KeyValuePair<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>, bool>>)(c => ((c.Value.Change != global::Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.NoChange) 
                                    && (c.Value.Change != global::Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.None))))}), ((System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.KeyValuePair<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>)(c => c.Value))}), new System.Linq.Expressions.ParameterExpression[] {
                                    });
                return this.RewriteExpressionTree(getLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> __Expr2Get() {
                // Enumeration is deferred: the Where and Select run only when the caller iterates.
                // A null table or a null Columns collection fails at that point. A column whose
                // Value is null throws there as well.
                return global::System.Linq.Enumerable.Select(global::System.Linq.Enumerable.Where(table.Columns, ((global::System.Func<global::System.Collections.Generic.KeyValuePair<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>, bool>)((global::System.Collections.Generic.KeyValuePair<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> c) => {
                            // Both conditions must hold. A Change equal to NoChange fails the
                            // first, None fails the second, and any other value passes.
                            return ((c.Value.Change != global::Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.NoChange) 
                                        && (c.Value.Change != global::Welririx.DataDistribution.SQLGenerators.Schemas.DeltaChange.None));
                        }))), ((global::System.Func<global::System.Collections.Generic.KeyValuePair<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>)((global::System.Collections.Generic.KeyValuePair<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> c) => {
                            return c.Value;
                        })));
            }
            
            public global::System.Collections.Generic.IEnumerable<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            public static new bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                // This applies the same tail rule as the writable context: at least two locations,
                // ending with table and affectedColumns of the stated types.
                if ((validateLocationCount && (locationReferences.Count < 2))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 2);
                }
                expectedLocationsCount = 2;
                if (((locationReferences[(0 + offset)].Name != "table") 
                            || (locationReferences[(0 + offset)].Type != typeof(Table)))) {
                    return false;
                }
                if (((locationReferences[(1 + offset)].Name != "affectedColumns") 
                            || (locationReferences[(1 + offset)].Type != typeof(Dictionary<string, Column>)))) {
                    return false;
                }
                return GetAffectedColumns_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        /// <summary>
        /// Writable context for the per-column scope. On top of TypedDataContext1 it adds a column
        /// property at slot 2, with a setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        private class GetAffectedColumns_TypedDataContext2 : GetAffectedColumns_TypedDataContext1 {
            
            /// <summary>
            /// Holds 3 once Validate has run, so the constructors set the offset to the location
            /// count minus 3.
            /// </summary>
            private static int expectedLocationsCount;
            
            private int locationsOffset;
            
            public GetAffectedColumns_TypedDataContext2(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    // With 5 locations and 3 expected, the offset is 2, so column is read at index
                    // 4.
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public GetAffectedColumns_TypedDataContext2(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public GetAffectedColumns_TypedDataContext2(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column column {
                get {
                    // The loop column sits at slot 2 past the offset, after table and
                    // affectedColumns.
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            /// <summary>
            /// For example, with [an outer variable, table, affectedColumns, column], the offset is
            /// 1. Index 3 is checked here, and the parent then checks indexes 1 and 2.
            /// </summary>
            public static new bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                // The per-column scope needs three locations. The last one must be "column" of
                // type Column, and the two before it are then checked by the parent context at the
                // same offset.
                if ((validateLocationCount && (locationReferences.Count < 3))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 3);
                }
                expectedLocationsCount = 3;
                if (((locationReferences[(2 + offset)].Name != "column") 
                            || (locationReferences[(2 + offset)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)))) {
                    return false;
                }
                // Passing false keeps the parent from recomputing the offset as count minus 2.
                // With three locations that would give offset 1, so the parent would look for
                // table at index 1 and find affectedColumns there instead.
                return GetAffectedColumns_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }
        
        /// <summary>
        /// Read-only per-column context, used by ids 3 and 4 through cache slot 2. It inherits the
        /// getters for table and affectedColumns and adds a getter for column.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        private class GetAffectedColumns_TypedDataContext2_ForReadOnly : GetAffectedColumns_TypedDataContext1_ForReadOnly {
            
            private static int expectedLocationsCount;
            
            private int locationsOffset;
            
            public GetAffectedColumns_TypedDataContext2_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public GetAffectedColumns_TypedDataContext2_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public GetAffectedColumns_TypedDataContext2_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column column {
                get {
                    return ((global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            /// <summary>
            /// The tree for id 3 is a bare read of the column property, rewritten like the other
            /// trees.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>> getLambda = () => column;
                return this.RewriteExpressionTree(getLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column __Expr3Get() {
                return column;
            }
            
            public global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                // The tree is typed as IDictionary to match what expression id 4 returns.
                System.Linq.Expressions.Expression<System.Func<global::System.Collections.Generic.IDictionary<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column>>> getLambda = () => affectedColumns;
                return this.RewriteExpressionTree(getLambda);
            }
            
            /// <summary>
            /// Returns the inherited Dictionary&lt;string, Column&gt; typed as IDictionary. The
            /// object is the same one held in the location, not a copy.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public global::System.Collections.Generic.IDictionary<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> __Expr4Get() {
                return affectedColumns;
            }
            
            public global::System.Collections.Generic.IDictionary<string, global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column> ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            public static new bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                // This uses the same three-location rule as the writable per-column context, but
                // only getters are exposed.
                if ((validateLocationCount && (locationReferences.Count < 3))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 3);
                }
                expectedLocationsCount = 3;
                if (((locationReferences[(2 + offset)].Name != "column") 
                            || (locationReferences[(2 + offset)].Type != typeof(global::Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Column)))) {
                    return false;
                }
                // With the offset set to count minus 3, the parent's check covers the two slots
                // directly before column, where table and affectedColumns must sit.
                return GetAffectedColumns_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}

#pragma warning restore 1591
