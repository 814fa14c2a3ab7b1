/*
 * Defines a workflow activity whose body comes from an embedded XAML resource and whose C#
 * expressions are answered by the code in this class. The activity takes a table, a constraint
 * name or an all flag, and an enabled flag. Its expressions build an SQLAlterTable carrying a
 * ChangeConstraintState and store it in the enableConstraintsSql variable. They also read back
 * table.Id.Name, that statement typed as ISQLObject, and ModificationTypes.Modify. The runtime
 * first calls CanExecuteExpression to turn an expression text into an id; its Validate calls also
 * store each context's expected location count, which the context constructors later use to
 * compute their offsets.
 */
using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xaml;
using System.Xml;
using Welririx.DataDistribution.Database;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using System.Linq.Expressions;

namespace Welririx.DataDistribution.SQLGenerators.Workflows
{
    /// <summary>
    /// Acts both as the activity and as the compiled expression root. The runtime hands it
    /// expression texts and ids, and it answers them through the nested typed data contexts below.
    /// ISupportInitialize lets a XAML loader call EndInit, which re-enters InitializeComponent.
    /// ComVisible(false) hides the type from COM.
    /// </summary>
    [ComVisible( false )]
    public class EnableConstraintsWorkflow : Activity, System.ComponentModel.ISupportInitialize, ICompiledExpressionRoot
    {
        /// <summary>
        /// Applies the XAML definition before the constructor returns, so a new instance already
        /// carries the body read from the embedded resource. A later EndInit call finds
        /// _contentLoaded set and does nothing.
        /// </summary>
        public EnableConstraintsWorkflow()
            : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Required boolean input. Both statement-building expressions (ids 1 and 6) pass it as the
        /// second argument of ChangeConstraintState. Because of RequiredArgument, workflow
        /// validation rejects a caller that leaves it unbound. Expressions read it through location
        /// offset+3, via the cached enabled field of the data contexts.
        /// </summary>
        [RequiredArgument]
        public InArgument<bool> enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                _enabled = value;
            }
        }

        /// <summary>
        /// Optional boolean input, with no RequiredArgument mark, unlike enabled and table.
        /// Expression 0 returns it on its own. Expression 6 passes it as the first argument of
        /// ChangeConstraintState(bool, bool), which picks the overload that takes a bool instead of
        /// a constraint name. Its value sits at location offset+1.
        /// </summary>
        public InArgument<bool> all
        {
            get
            {
                return _all;
            }
            set
            {
                _all = value;
            }
        }

        /// <summary>
        /// Required table entity at location offset+0. Expressions 1 and 6 read table.Parent.Name
        /// and table.Name for the SQLAlterTable constructor, and expression 3 reads table.Id.Name.
        /// A null table makes any of those member reads throw a NullReferenceException when the
        /// expression runs.
        /// </summary>
        [RequiredArgument]
        public InArgument<Table> table
        {
            get
            {
                return _table;
            }
            set
            {
                _table = value;
            }
        }

        /// <summary>
        /// Optional constraint name at location offset+2. Only expression 1 uses it, as the string
        /// argument of ChangeConstraintState(string, bool).
        /// </summary>
        public InArgument<string> constraintName
        {
            get
            {
                return _constraintName;
            }
            set
            {
                _constraintName = value;
            }
        }

        #region InitializeComponent / XAML XmlReader, XamlObjectWriter

        /// <summary>
        /// Applies the XAML definition to this instance at most once. _contentLoaded is set before
        /// any work, so the constructor call and a later EndInit call cannot both load.
        /// BeforeInitializeComponent gets the first chance, and the method returns when it reports
        /// completion. Otherwise the resource named by FindResource is streamed through an
        /// XmlReader into a XamlXmlReader. A XamlObjectWriter then writes it with
        /// RootObjectInstance set to this, so members are set on the existing object rather than on
        /// a new one, with private access granted for this type. The finally block disposes only
        /// the readers and writer that were created, in case setup stopped partway.
        /// </summary>
        [DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute( "XamlBuildTask", "4.0.0.0" )]
        public void InitializeComponent()
        {
            if( _contentLoaded )
                return;
            _contentLoaded = true;
            bool initializationCompleted = false;
            this.BeforeInitializeComponent( ref initializationCompleted );
            if( initializationCompleted )
                return;
            string resourceName = this.FindResource();
            Stream inputStream = typeof( EnableConstraintsWorkflow ).Assembly.GetManifestResourceStream( resourceName );
            XmlReader reader_ = null;
            XamlReader reader = null;
            XamlObjectWriter writer = null;
            try
            {
                XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                reader_ = XmlReader.Create( inputStream );
                XamlXmlReaderSettings settings = new XamlXmlReaderSettings();
                settings.LocalAssembly = Assembly.GetExecutingAssembly();
                settings.AllowProtectedMembersOnRoot = true;
                reader = new XamlXmlReader( reader_, schemaContext, settings );
                XamlObjectWriterSettings writerSettings = new XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo( typeof( EnableConstraintsWorkflow ) );
                writer = new XamlObjectWriter( schemaContext, writerSettings );
                XamlServices.Transform( reader, writer );
            }
            finally
            {
                if( reader_ != null )
                    ((IDisposable)reader_).Dispose();
                if( reader != null )
                    ((IDisposable)reader).Dispose();
                if( writer != null )
                    ((IDisposable)writer).Dispose();
            }
        }

        /// <summary>
        /// Returns the full manifest resource name of the workflow XAML embedded in this assembly,
        /// or throws when there is none.
        /// </summary>
        [DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute( "XamlBuildTask", "4.0.0.0" )]
        private string FindResource()
        {
            // Stays null until a name matches. The check after the loop relies on that null to
            // detect failure.
            string expectedResourceName = null;
            // The names are read from the assembly that defines this type, not from the calling or
            // executing assembly.
            string[] resourceNames = typeof( EnableConstraintsWorkflow ).Assembly.GetManifestResourceNames();
            // Scans names in the order the assembly returns them and stops at the first accepted
            // one.
            foreach( string resourceName in resourceNames )
            {
                // Contains with a leading dot accepts any prefixed name, such as
                // A.B.EnableConstraintsWorkflow.g.xaml, and Equals accepts the bare name.
                // XEnableConstraintsWorkflow.g.xaml matches neither. Contains is not anchored at
                // the end, so extra text after the file name still matches.
                if( resourceName.Contains( ".EnableConstraintsWorkflow.g.xaml" ) || resourceName.Equals( "EnableConstraintsWorkflow.g.xaml" ) )
                {
                    // Keeps the full name, prefix included, because GetManifestResourceStream
                    // needs the exact manifest name.
                    expectedResourceName = resourceName;
                    // First match wins. If two resources match, the order returned by
                    // GetManifestResourceNames decides which one is used.
                    break;
                }
            }
            // With no matching resource the body cannot be loaded, so this throws instead of
            // returning null to InitializeComponent.
            if( expectedResourceName == null )
                throw new InvalidOperationException( "Resource not found." );
            // Non-null here, because the throw above handles the null case.
            return expectedResourceName;
        }

        /// <summary>
        ///  XAML Hookups for System.Activities.Activity (ISupportInitialize)
        /// </summary>
        [DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute( "XamlBuildTask", "4.0.0.0" )]
        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }

        /// <summary>
        /// A XAML loader that creates this activity calls EndInit after setting members. Routing
        /// that call back to InitializeComponent does no harm, because the _contentLoaded guard
        /// returns at once after the first load.
        /// </summary>
        [DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute( "XamlBuildTask", "4.0.0.0" )]
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            // Only has an effect when _contentLoaded is still false, that is, when the constructor
            // did not run first.
            this.InitializeComponent();
        }

        /// <summary>
        /// Hands loading to ActivityXamlServices.InitializeComponent for this type and instance,
        /// then reports success through the ref flag. A flag that is already true returns without
        /// loading. If the call throws, the flag stays false and the exception reaches
        /// InitializeComponent, whose _contentLoaded is already set, so a second call will not try
        /// again.
        /// </summary>
        private void BeforeInitializeComponent( ref bool isInitialized )
        {
            if( isInitialized )
                return;
            ActivityXamlServices.InitializeComponent( typeof( EnableConstraintsWorkflow ), this );
            isInitialized = true;
        }

        #endregion InitializeComponent / XAML XmlReader, XamlObjectWriter

        #region ICompiledExpressionRoot Implementation

        /// <summary>
        ///  Returns the programming language of the compiled expressions.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never ), CompilerGenerated(), DebuggerNonUserCode(), Browsable( false )]
        public string GetLanguage()
        {
            // Tells the runtime that the texts matched in CanExecuteExpression are C# expressions.
            return "C#";
        }

        /// <summary>
        ///  Returns the value for an expression with given expression Id in the current activity context.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never ), CompilerGenerated(), DebuggerNonUserCode(), Browsable( false )]
        public object InvokeExpression( int expressionId, IList<LocationReference> locations, ActivityContext activityContext )
        {
            // The root is set lazily to this instance and then passed to every cache lookup and
            // GetLocation call below.
            if( (object)this.rootActivity == null )
            {
                // Set once; later calls reuse the same root.
                this.rootActivity = this;
            }

            // The data-context activity list is fetched once per instance and reused on later
            // calls. Both helper classes that offer this method forward to the same
            // CompiledDataContext.GetDataContextActivities call, so the choice of class does not
            // change the result.
            if( (object)this.dataContextActivities == null )
            {
                // forImplementation is true from its field initializer and is passed unchanged to
                // every helper.
                this.dataContextActivities = EnableConstraintsWorkflow_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper( this.rootActivity, this.forImplementation );
            }

            // Each id is the one CanExecuteExpression assigned. Value ids 0, 1, 3, 4, 5 and 6 use
            // cache slot 0 with the _ForReadOnly context. Reference ids 2 and 7 use slot 1 with
            // the read-write context that can set enableConstraintsSql.
            switch( expressionId )
            {
                case ( 0 ) :
                    {
                        // Asks for the context cache of the current activity context with room for
                        // two contexts. Every case passes the count 2, matching the two slots
                        // indexed in this switch.
                        CompiledDataContext[] dataContexts = EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper( this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2 );
                        // A context is built only on first use in this activity context and then
                        // reused, so its locationsOffset is computed once. Passing true makes its
                        // constructor derive that offset from locations.Count and the stored
                        // expected count of 5.
                        if( (object)dataContexts[0] == null )
                        {
                            // For example, with seven locations the constructor computes 7 - 5 =
                            // 2, so table is read from location 2 and enableConstraintsSql from
                            // location 6.
                            dataContexts[0] = (new EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( locations, activityContext, true ));
                        }
                        // The cast is valid because slot 0 is only ever filled with the
                        // _ForReadOnly context in this switch.
                        EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly dataContext = (EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly)dataContexts[0];
                        // ValueType___Expr0Get reloads all and enabled from their locations before
                        // returning all, so the boxed bool reflects the current argument rather
                        // than a stale field.
                        return ((System.Boolean)(dataContext.ValueType___Expr0Get()));
                    }
                // Value case that builds the statement for one named constraint.
                case ( 1 ) :
                    {
                        CompiledDataContext[] dataContexts1 = EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper( this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2 );
                        if( (object)dataContexts1[0] == null )
                        {
                            dataContexts1[0] = (new EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( locations, activityContext, true ));
                        }
                        EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly dataContext1 = (EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly)dataContexts1[0];
                        // Builds a new SQLAlterTable on every call from the table's parent name,
                        // the table name, and ChangeConstraintState(constraintName, enabled).
                        return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(dataContext1.ValueType___Expr1Get()));
                    }
                // Reference case: the caller needs a writable location for enableConstraintsSql,
                // not its current value.
                case ( 2 ) :
                    {
                        // Uses the read-write context class and slot 1, so it never collides with
                        // the read-only context cached in slot 0.
                        CompiledDataContext[] dataContexts2 = EnableConstraintsWorkflow_TypedDataContext2.GetCompiledDataContextCacheHelper( this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2 );
                        if( (object)dataContexts2[1] == null )
                        {
                            // The read-write constructor also subtracts 5 from locations.Count,
                            // using the count stored by its own Validate.
                            dataContexts2[1] = (new EnableConstraintsWorkflow_TypedDataContext2( locations, activityContext, true ));
                        }
                        EnableConstraintsWorkflow_TypedDataContext2 dataContext2 = (EnableConstraintsWorkflow_TypedDataContext2)dataContexts2[1];
                        // GetLocation wraps the getter and setter delegates in a
                        // Location<SQLAlterTable>. A write through it runs ValueType___Expr2Set,
                        // which refreshes the bool fields, writes location offset+4, and then
                        // writes all and enabled back.
                        return (Location<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>)dataContext2.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>( new Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>( dataContext2.ValueType___Expr2Get ), new Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>( dataContext2.ValueType___Expr2Set ), expressionId, this.rootActivity, activityContext );
                    }
                // Value case reading the table's Id name.
                case ( 3 ) :
                    {
                        CompiledDataContext[] dataContexts3 = EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper( this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2 );
                        if( (object)dataContexts3[0] == null )
                        {
                            dataContexts3[0] = (new EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( locations, activityContext, true ));
                        }
                        EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly dataContext3 = (EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly)dataContexts3[0];
                        // Reads table.Id.Name, so it throws if table or its Id is null.
                        return ((System.String)(dataContext3.ValueType___Expr3Get()));
                    }
                // Value case reading enableConstraintsSql, widened to the ISQLObject interface.
                case ( 4 ) :
                    {
                        CompiledDataContext[] dataContexts4 = EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper( this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2 );
                        if( (object)dataContexts4[0] == null )
                        {
                            dataContexts4[0] = (new EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( locations, activityContext, true ));
                        }
                        EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly dataContext4 = (EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly)dataContexts4[0];
                        // Returns the same object stored in enableConstraintsSql. The cast only
                        // changes the static type to ISQLObject.
                        return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject)(dataContext4.ValueType___Expr4Get()));
                    }
                // Value case returning a constant enum member.
                case ( 5 ) :
                    {
                        CompiledDataContext[] dataContexts5 = EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper( this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2 );
                        if( (object)dataContexts5[0] == null )
                        {
                            dataContexts5[0] = (new EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( locations, activityContext, true ));
                        }
                        EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly dataContext5 = (EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly)dataContexts5[0];
                        // Always ModificationTypes.Modify. No argument is used, although the bool
                        // refresh still runs first.
                        return ((Welririx.DataDistribution.Database.ModificationTypes)(dataContext5.ValueType___Expr5Get()));
                    }
                // Value case that builds the statement from the all flag instead of a name.
                case ( 6 ) :
                    {
                        CompiledDataContext[] dataContexts6 = EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper( this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2 );
                        if( (object)dataContexts6[0] == null )
                        {
                            dataContexts6[0] = (new EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( locations, activityContext, true ));
                        }
                        EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly dataContext6 = (EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly)dataContexts6[0];
                        // Same construction as case 1, but with ChangeConstraintState(all,
                        // enabled), which selects the (bool, bool) constructor instead of (string,
                        // bool).
                        return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(dataContext6.ValueType___Expr6Get()));
                    }
                // Reference case over the same variable as case 2, with its own id.
                case ( 7 ) :
                    {
                        CompiledDataContext[] dataContexts7 = EnableConstraintsWorkflow_TypedDataContext2.GetCompiledDataContextCacheHelper( this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2 );
                        if( (object)dataContexts7[1] == null )
                        {
                            dataContexts7[1] = (new EnableConstraintsWorkflow_TypedDataContext2( locations, activityContext, true ));
                        }
                        EnableConstraintsWorkflow_TypedDataContext2 dataContext7 = (EnableConstraintsWorkflow_TypedDataContext2)dataContexts7[1];
                        // Same writable location as case 2, built over the Expr7 getter and
                        // setter, which behave exactly like the Expr2 pair.
                        return (Location<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>)dataContext7.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>( new Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>( dataContext7.ValueType___Expr7Get ), new Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>( dataContext7.ValueType___Expr7Set ), expressionId, this.rootActivity, activityContext );
                    }
            }
            // For an id not handled above, returns null rather than throwing.
            return null;
        }

        /// <summary>
        ///  Returns the value for an expression with given expression Id when the data context has default values
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never ), CompilerGenerated(), DebuggerNonUserCode(), Browsable( false )]
        public object InvokeExpression( int expressionId, IList<Location> locations )
        {
            // Same lazy root as the other overload. This overload takes ready Location objects and
            // needs no ActivityContext, so there is no data-context activity list or cache.
            if( (object)this.rootActivity == null )
            {
                this.rootActivity = this;
            }

            // No caching here: each call builds a new context, so the offset is recomputed from
            // locations.Count every time.
            switch( expressionId )
            {
                case ( 0 ) :
                    {
                        // true makes the constructor compute locationsOffset = locations.Count -
                        // 5, using the count that Validate stored earlier.
                        EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly dataContext = new EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( locations, true );
                        return ((System.Boolean)(dataContext.ValueType___Expr0Get()));
                    }
                case ( 1 ) :
                    {
                        EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly dataContext1 = new EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( locations, true );
                        return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(dataContext1.ValueType___Expr1Get()));
                    }
                case ( 2 ) :
                    {
                        // Reference ids again use the read-write context, because only it has a
                        // setter for enableConstraintsSql.
                        EnableConstraintsWorkflow_TypedDataContext2 dataContext2 = new EnableConstraintsWorkflow_TypedDataContext2( locations, true );
                        // This GetLocation overload takes only the getter and setter, without
                        // expression id, root or activity context.
                        return (Location<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>)dataContext2.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>( new Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>( dataContext2.ValueType___Expr2Get ), new Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>( dataContext2.ValueType___Expr2Set ) );
                    }
                case ( 3 ) :
                    {
                        EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly dataContext3 = new EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( locations, true );
                        return ((System.String)(dataContext3.ValueType___Expr3Get()));
                    }
                case ( 4 ) :
                    {
                        EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly dataContext4 = new EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( locations, true );
                        return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject)(dataContext4.ValueType___Expr4Get()));
                    }
                case ( 5 ) :
                    {
                        EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly dataContext5 = new EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( locations, true );
                        return ((Welririx.DataDistribution.Database.ModificationTypes)(dataContext5.ValueType___Expr5Get()));
                    }
                case ( 6 ) :
                    {
                        EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly dataContext6 = new EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( locations, true );
                        return ((Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)(dataContext6.ValueType___Expr6Get()));
                    }
                case ( 7 ) :
                    {
                        // Same as case 2, built over the Expr7 delegates.
                        EnableConstraintsWorkflow_TypedDataContext2 dataContext7 = new EnableConstraintsWorkflow_TypedDataContext2( locations, true );
                        return (Location<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>)dataContext7.GetLocation<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>( new Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>( dataContext7.ValueType___Expr7Get ), new Action<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>( dataContext7.ValueType___Expr7Set ) );
                    }
            }
            // An unknown id returns null, as in the other overload.
            return null;
        }

        /// <summary>
        ///  Returns true if an expression with given expressionText can be compiled to an expression.
        ///  locations are the locations specified in the Xaml for x:Members
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never ), CompilerGenerated(), DebuggerNonUserCode(), Browsable( false )]
        public bool CanExecuteExpression( string expressionText, bool isReference, IList<LocationReference> locations, out int expressionId )
        {
            // Maps an expression text and its kind (reference or value) to a fixed id. It does so
            // only when Validate also confirms that the last five locations are table, all,
            // constraintName, enabled and enableConstraintsSql with the expected types. Texts must
            // match character for character, so the different spacing in the texts for ids 1 and 6
            // matters. Example: text "all", isReference false and a matching location list give id
            // 0.
            if( (!isReference && (expressionText == "all")) && EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly.Validate( locations, true, 0 ) )
            {
                // Id 0 is the one InvokeExpression and GetExpressionTreeForExpression expect for
                // reading all.
                expressionId = 0;
                return true;
            }
            else if( (!isReference && (expressionText == "new SQLAlterTable( table.Parent.Name, table.Name, new ChangeConstraintState( constraintName, enabled ) )")) && EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly.Validate( locations, true, 0 ) )
            {
                // Id 1 is the statement built from constraintName.
                expressionId = 1;
                return true;
            }
            else if( (isReference && (expressionText == "enableConstraintsSql")) && EnableConstraintsWorkflow_TypedDataContext2.Validate( locations, true, 0 ) )
            {
                // isReference true selects the read-write context, whose Validate checks the same
                // five slots as the read-only one.
                expressionId = 2;
                return true;
            }
            else if( (!isReference && (expressionText == "table.Id.Name")) && EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly.Validate( locations, true, 0 ) )
            {
                // Id 3 reads the table's Id name as a value.
                expressionId = 3;
                return true;
            }
            else if( (!isReference && (expressionText == "enableConstraintsSql")) && EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly.Validate( locations, true, 0 ) )
            {
                // Same text as id 2, but read as a value, so it gets its own id and uses the
                // read-only context.
                expressionId = 4;
                return true;
            }
            else if( (!isReference && (expressionText == "ModificationTypes.Modify")) && EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly.Validate( locations, true, 0 ) )
            {
                // Validate still runs for this constant, so even id 5 is refused when the location
                // list does not match.
                expressionId = 5;
                return true;
            }
            else if( (!isReference && (expressionText == "new SQLAlterTable(table.Parent.Name, table.Name, new ChangeConstraintState(all, enabled))")) && EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly.Validate( locations, true, 0 ) )
            {
                // Id 6 is the statement built from the all flag. Its text has no spaces inside the
                // parentheses, unlike id 1.
                expressionId = 6;
                return true;
            }
            else if( (isReference && (expressionText == "enableConstraintsSql")) && EnableConstraintsWorkflow_TypedDataContext2.Validate( locations, true, 0 ) )
            {
                expressionId = 7;
                return true;
            }
            // -1 together with false tells the caller that no id applies to this text, kind and
            // location list.
            expressionId = -1;
            return false;
        }

        /// <summary>
        ///  Returns the list of locations required by the expression with the given expression Id.
        /// </summary>

        [EditorBrowsable( EditorBrowsableState.Never ), CompilerGenerated(), DebuggerNonUserCode(), Browsable( false )]
        public IList<string> GetRequiredLocations( int expressionId )
        {
            // Returns null for every id, so this class supplies no list of required location
            // names.
            return null;
        }

        /// <summary>
        ///  Returns an expression tree representation of the expression with a given expression Id.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never ), CompilerGenerated(), DebuggerNonUserCode(), Browsable( false )]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression( int expressionId, IList<LocationReference> locationReferences )
        {
            // Builds a new context from the location references alone and returns its lambda tree
            // after RewriteExpressionTree. That constructor computes no offset, so locationsOffset
            // stays 0.
            switch( expressionId )
            {
                // Value ids use the _ForReadOnly context, matching the choice made in
                // InvokeExpression.
                case ( 0 ) :
                    return (new EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( locationReferences )).__Expr0GetTree();
                case ( 1 ) :
                    return (new EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( locationReferences )).__Expr1GetTree();
                case ( 2 ) :
                    // Reference ids use the read-write context, the only class that has
                    // __Expr2GetTree and __Expr7GetTree.
                    return (new EnableConstraintsWorkflow_TypedDataContext2( locationReferences )).__Expr2GetTree();
                case ( 3 ) :
                    return (new EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( locationReferences )).__Expr3GetTree();
                case ( 4 ) :
                    return (new EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( locationReferences )).__Expr4GetTree();
                case ( 5 ) :
                    return (new EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( locationReferences )).__Expr5GetTree();
                case ( 6 ) :
                    return (new EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( locationReferences )).__Expr6GetTree();
                case ( 7 ) :
                    return (new EnableConstraintsWorkflow_TypedDataContext2( locationReferences )).__Expr7GetTree();
            }
            // Unknown ids yield null.
            return null;
        }

        #endregion ICompiledExpressionRoot Implementation

        #region CompiledDataContexts

        // Following CompiledDataContexts have been generated for
        // 1. Providing strongly typed access to all accessible data, variables and arguments.
        // 2. Providing the get and set helpers for variables/arguments which are value Types.
        // 3. Providing the LocationsProven check based on the number of locations and the variables/arguments they're bound to.
        // names of LocationReferences should match the names of the variable/arguments actually defined.
        // two versions of a CompiledDataContext are generated: One for setting locations ( ...DataContext ) and the other for just reading from variables( ...DataContext_ForReadOnly )

        [EditorBrowsable( EditorBrowsableState.Never ), CompilerGenerated(), DebuggerNonUserCode(), Browsable( false )]
        private class EnableConstraintsWorkflow_TypedDataContext0 : CompiledDataContext
        {
            /// <summary>
            /// Base of the read-write chain. It names no workflow data and only holds an offset and
            /// a count. This offset receives the value passed down from derived SetLocationsOffset
            /// calls, and nothing in this class reads it.
            /// </summary>
            private int locationsOffset;
            /// <summary>
            /// Static, so it is shared by all instances. Validate sets it to 0 after its check, and
            /// 0 is also its initial value.
            /// </summary>
            private static int expectedLocationsCount;

            /// <summary>
            /// When computelocationsOffset is true, the offset is locations.Count minus
            /// expectedLocationsCount, which equals locations.Count here because the count is 0.
            /// Derived constructors pass false and compute the offset themselves.
            /// </summary>
            public EnableConstraintsWorkflow_TypedDataContext0( IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset )
                : base( locations, activityContext )
            {

                if( computelocationsOffset )
                {
                    // Example: with seven locations and a count of 0 this stores 7. Derived
                    // classes overwrite that value with their own result.
                    this.SetLocationsOffset( locations.Count - EnableConstraintsWorkflow_TypedDataContext0.expectedLocationsCount );
                }
            }

            /// <summary>
            /// Overload over concrete Location objects, used by the InvokeExpression overload that
            /// has no ActivityContext.
            /// </summary>
            public EnableConstraintsWorkflow_TypedDataContext0( IList<Location> locations, bool computelocationsOffset )
                : base( locations )
            {

                if( computelocationsOffset )
                {
                    this.SetLocationsOffset( locations.Count - EnableConstraintsWorkflow_TypedDataContext0.expectedLocationsCount );
                }
            }

            /// <summary>
            /// Used only when building expression trees. No offset is computed, so locationsOffset
            /// keeps its default of 0.
            /// </summary>
            public EnableConstraintsWorkflow_TypedDataContext0( IList<LocationReference> locationReferences )
                : base( locationReferences )
            {
            }

            /// <summary>
            /// Forwards to CompiledDataContext.GetDataContextActivities so the outer class can
            /// reach that protected static member.
            /// </summary>
            internal static object GetDataContextActivitiesHelper( Activity compiledRoot, bool forImplementation )
            {
                return CompiledDataContext.GetDataContextActivities( compiledRoot, forImplementation );
            }

            /// <summary>
            /// Forwards to the CompiledDataContext cache lookup. compiledDataContextCount is the
            /// number of context slots the caller indexes in the returned array.
            /// </summary>
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper( object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount )
            {
                return CompiledDataContext.GetCompiledDataContextCache( dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount );
            }

            /// <summary>
            /// Last stop of the SetLocationsOffset chain: each derived class stores the value and
            /// then calls down through base.
            /// </summary>
            public virtual void SetLocationsOffset( int locationsOffsetValue )
            {
                this.locationsOffset = locationsOffsetValue;
            }

            /// <summary>
            /// expectedLocationsCount is 0 both before and after any call, so the count test cannot
            /// fail. The offset argument is not used. Derived Validate methods call this with
            /// false, so it resets the count and returns true.
            /// </summary>
            public static bool Validate( IList<LocationReference> locationReferences, bool validateLocationCount, int offset )
            {
                if( (validateLocationCount && (locationReferences.Count < EnableConstraintsWorkflow_TypedDataContext0.expectedLocationsCount)) )
                {
                    return false;
                }
                // Resets to 0, so any later constructor using this class's count subtracts
                // nothing.
                EnableConstraintsWorkflow_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }

        /// <summary>
        /// Read-only twin of TypedDataContext0 and the base of the read-only chain. It offers the
        /// same offset, count, helper forwarders and Validate. Its GetDataContextActivitiesHelper
        /// is the one the outer class uses to fetch the data-context activity list.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never ), CompilerGenerated(), DebuggerNonUserCode(), Browsable( false )]
        private class EnableConstraintsWorkflow_TypedDataContext0_ForReadOnly : CompiledDataContext
        {
            /// <summary>
            /// Receives the offset from derived classes; nothing here reads it.
            /// </summary>
            private int locationsOffset;
            /// <summary>
            /// Static, separate from the read-write chain's counts. Validate leaves it at 0.
            /// </summary>
            private static int expectedLocationsCount;

            /// <summary>
            /// With true, the offset is locations.Count minus 0. Derived classes pass false.
            /// </summary>
            public EnableConstraintsWorkflow_TypedDataContext0_ForReadOnly( IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset )
                : base( locations, activityContext )
            {

                if( computelocationsOffset )
                {
                    this.SetLocationsOffset( locations.Count - EnableConstraintsWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount );
                }
            }

            /// <summary>
            /// Location-object overload used without an ActivityContext.
            /// </summary>
            public EnableConstraintsWorkflow_TypedDataContext0_ForReadOnly( IList<Location> locations, bool computelocationsOffset )
                : base( locations )
            {

                if( computelocationsOffset )
                {
                    this.SetLocationsOffset( locations.Count - EnableConstraintsWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount );
                }
            }

            /// <summary>
            /// Tree-building constructor; the offset stays 0.
            /// </summary>
            public EnableConstraintsWorkflow_TypedDataContext0_ForReadOnly( IList<LocationReference> locationReferences )
                : base( locationReferences )
            {
            }

            /// <summary>
            /// Called once per outer instance from InvokeExpression, and the result is kept in
            /// dataContextActivities.
            /// </summary>
            internal static object GetDataContextActivitiesHelper( Activity compiledRoot, bool forImplementation )
            {
                return CompiledDataContext.GetDataContextActivities( compiledRoot, forImplementation );
            }

            /// <summary>
            /// Same forwarder as in the read-write base.
            /// </summary>
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper( object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount )
            {
                return CompiledDataContext.GetCompiledDataContextCache( dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount );
            }

            /// <summary>
            /// Bottom of the read-only SetLocationsOffset chain.
            /// </summary>
            public virtual void SetLocationsOffset( int locationsOffsetValue )
            {
                this.locationsOffset = locationsOffsetValue;
            }

            /// <summary>
            /// The count test passes for any list, because the stored count is 0 whenever it is
            /// checked. Returns true after resetting the count.
            /// </summary>
            public static bool Validate( IList<LocationReference> locationReferences, bool validateLocationCount, int offset )
            {
                if( (validateLocationCount && (locationReferences.Count < EnableConstraintsWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount)) )
                {
                    return false;
                }
                EnableConstraintsWorkflow_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }

        // Read-write compiled data context for the workflow arguments.
        // It defines strongly typed helpers for accessing the locations and Get/Set helpers for
        // the arguments which are of ValueType.
        [EditorBrowsable( EditorBrowsableState.Never ), CompilerGenerated(), DebuggerNonUserCode(), Browsable( false )]
        private class EnableConstraintsWorkflow_TypedDataContext1 : EnableConstraintsWorkflow_TypedDataContext0
        {
            /// <summary>
            /// Each level keeps a private copy of the offset. SetLocationsOffset stores it here and
            /// then passes the same value down, so the typed properties and the base agree.
            /// </summary>
            private int locationsOffset;
            /// <summary>
            /// Set to 4 by Validate, for the four argument slots offset+0 to offset+3.
            /// </summary>
            private static int expectedLocationsCount;
            /// <summary>
            /// Copies of the two bool arguments. GetValueTypeValues fills them and
            /// SetValueTypeValues writes them back. Expressions read these fields, not the
            /// locations directly.
            /// </summary>
            protected bool all;
            /// <summary>
            /// Holds enabled from slot offset+3 between refreshes.
            /// </summary>
            protected bool enabled;

            /// <summary>
            /// Passes false to the base so that only the most derived constructor computes the
            /// offset. With true, offset = locations.Count - 4, using the count Validate stored.
            /// </summary>
            public EnableConstraintsWorkflow_TypedDataContext1( IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset )
                : base( locations, activityContext, false )
            {

                if( computelocationsOffset )
                {
                    this.SetLocationsOffset( locations.Count - EnableConstraintsWorkflow_TypedDataContext1.expectedLocationsCount );
                }
            }

            /// <summary>
            /// Location-object overload. The base again gets false, so the offset is computed once,
            /// at this level or a derived one.
            /// </summary>
            public EnableConstraintsWorkflow_TypedDataContext1( IList<Location> locations, bool computelocationsOffset )
                : base( locations, false )
            {

                if( computelocationsOffset )
                {
                    this.SetLocationsOffset( locations.Count - EnableConstraintsWorkflow_TypedDataContext1.expectedLocationsCount );
                }
            }

            /// <summary>
            /// Tree-building constructor with offset 0, so table maps to location 0.
            /// </summary>
            public EnableConstraintsWorkflow_TypedDataContext1( IList<LocationReference> locationReferences )
                : base( locationReferences )
            {
            }

            /// <summary>
            /// Slot offset+0. For example, with seven locations and five expected, the offset is 2
            /// and table is location 2.
            /// </summary>
            protected Table table
            {
                get
                {
                    return (Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)GetVariableValue( this.locationsOffset );
                }

                set
                {
                    // Writes straight to the location; there is no cached field for reference
                    // types.
                    SetVariableValue( this.locationsOffset, value );
                }
            }

            /// <summary>
            /// Slot offset+2, between all at offset+1 and enabled at offset+3.
            /// </summary>
            protected string constraintName
            {
                get
                {
                    // A null location value passes through the string cast as null.
                    return (string)GetVariableValue( 2 + this.locationsOffset );
                }

                set
                {
                    SetVariableValue( 2 + this.locationsOffset, value );
                }
            }

            /// <summary>
            /// Same forwarder as the base, hidden here so callers using this class name reach it.
            /// </summary>
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper( object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount )
            {
                return CompiledDataContext.GetCompiledDataContextCache( dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount );
            }

            /// <summary>
            /// Stores this level's copy, then forwards the same value down, so every class in the
            /// chain uses one offset.
            /// </summary>
            public virtual void SetLocationsOffset( int locationsOffsetValue )
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset( this.locationsOffset );
            }

            /// <summary>
            /// Unboxes slots offset+1 and offset+3 into the bool fields. A location holding null
            /// instead of a boxed bool throws on the unbox.
            /// </summary>
            protected override void GetValueTypeValues()
            {
                this.all = ( ( bool ) ( this.GetVariableValue( 1 + this.locationsOffset ) ) );
                this.enabled = ( ( bool ) ( this.GetVariableValue( 3 + this.locationsOffset ) ) );
                // Runs the base refresh after this level's fields are filled.
                base.GetValueTypeValues();
            }

            /// <summary>
            /// Writes the bool fields back after a setter ran, so the locations of all and enabled
            /// end up holding the fields' current values.
            /// </summary>
            protected override void SetValueTypeValues()
            {
                this.SetVariableValue( 1 + this.locationsOffset, this.all );
                this.SetVariableValue( 3 + this.locationsOffset, this.enabled );
                base.SetValueTypeValues();
            }

            /// <summary>
            /// Checks the four argument slots by name and type. With validateLocationCount true,
            /// the offset is recomputed as Count - 4, so the arguments must be the last four
            /// entries. For example, Count 6 gives offset 2 and checks indices 2 to 5. Called with
            /// false from a derived Validate, it uses the offset passed in.
            /// </summary>
            public static bool Validate( IList<LocationReference> locationReferences, bool validateLocationCount, int offset )
            {
                if( (validateLocationCount && (locationReferences.Count < 4)) )
                {
                    return false;
                }
                if( validateLocationCount )
                {
                    // Any offset argument is discarded in this branch.
                    offset = locationReferences.Count - 4;
                }
                
                // Stored before the name checks, so it stays 4 even when a later check fails.
                EnableConstraintsWorkflow_TypedDataContext1.expectedLocationsCount = 4;
                
                // Each slot must match both the name and the exact Type. A renamed argument or a
                // derived type fails.
                if( (locationReferences[offset + 0].Name != "table") || (locationReferences[offset + 0].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)) )
                {
                    return false;
                }
                
                // The checks run in slot order 0, 2, 1, 3. The order has no effect, because any
                // mismatch returns false.
                if( (locationReferences[offset + 2].Name != "constraintName") || (locationReferences[offset + 2].Type != typeof(System.String)) )
                {
                    return false;
                }
                
                if( (locationReferences[offset + 1].Name != "all") || (locationReferences[offset + 1].Type != typeof(System.Boolean)) )
                {
                    return false;
                }
                
                // Last argument slot. It also has to be a plain bool.
                if( (locationReferences[offset + 3].Name != "enabled") || (locationReferences[offset + 3].Type != typeof(System.Boolean)) )
                {
                    return false;
                }
                // Passes the same offset on. The base check always returns true but resets its own
                // count.
                return EnableConstraintsWorkflow_TypedDataContext0.Validate( locationReferences, false, offset ); // validate locations on base type
            }
        }

        // Read-only compiled data context for the workflow arguments.
        // It defines strongly typed helpers for reading the locations and Get helpers for
        // the arguments which are of ValueType.
        [EditorBrowsable( EditorBrowsableState.Never ), CompilerGenerated(), DebuggerNonUserCode(), Browsable( false )]
        private class EnableConstraintsWorkflow_TypedDataContext1_ForReadOnly : EnableConstraintsWorkflow_TypedDataContext0_ForReadOnly
        {
            /// <summary>
            /// Read-only chain's copy of the offset, stored by SetLocationsOffset and passed down.
            /// </summary>
            private int locationsOffset;
            /// <summary>
            /// Set to 4 by Validate and used by the constructors below.
            /// </summary>
            private static int expectedLocationsCount;
            /// <summary>
            /// Filled by GetValueTypeValues. This class has no SetValueTypeValues, so changes to
            /// these fields never reach the locations.
            /// </summary>
            protected bool all;
            protected bool enabled;

            /// <summary>
            /// Passes false to the base; with true it subtracts the stored count of 4.
            /// </summary>
            public EnableConstraintsWorkflow_TypedDataContext1_ForReadOnly( IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset )
                : base( locations, activityContext, false )
            {

                if( computelocationsOffset )
                {
                    this.SetLocationsOffset( locations.Count - EnableConstraintsWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount );
                }
            }

            /// <summary>
            /// Overload over concrete Location objects, with the same offset rule.
            /// </summary>
            public EnableConstraintsWorkflow_TypedDataContext1_ForReadOnly( IList<Location> locations, bool computelocationsOffset )
                : base( locations, false )
            {

                if( computelocationsOffset )
                {
                    this.SetLocationsOffset( locations.Count - EnableConstraintsWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount );
                }
            }

            /// <summary>
            /// Tree-building constructor; the offset stays 0.
            /// </summary>
            public EnableConstraintsWorkflow_TypedDataContext1_ForReadOnly( IList<LocationReference> locationReferences )
                : base( locationReferences )
            {
            }

            /// <summary>
            /// Getter only, because read-only expressions never assign table. It reads slot
            /// offset+0.
            /// </summary>
            protected Table table
            {
                get
                {
                    return (Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)GetVariableValue( this.locationsOffset );
                }
            }

            /// <summary>
            /// Getter only, at slot offset+2.
            /// </summary>
            protected string constraintName
            {
                get
                {
                    return (string)GetVariableValue( 2 + this.locationsOffset );
                }
            }

            /// <summary>
            /// Forwarder kept for symmetry with the read-write chain.
            /// </summary>
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper( object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount )
            {
                return CompiledDataContext.GetCompiledDataContextCache( dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount );
            }

            /// <summary>
            /// Same store-then-forward chain as the read-write twin.
            /// </summary>
            public virtual void SetLocationsOffset( int locationsOffsetValue )
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset( this.locationsOffset );
            }

            /// <summary>
            /// Refreshes the two bool fields from slots offset+1 and offset+3. There is no matching
            /// write-back in this chain.
            /// </summary>
            protected override void GetValueTypeValues()
            {
                this.all = ( ( bool ) ( this.GetVariableValue( 1 + this.locationsOffset ) ) );
                this.enabled = ( ( bool ) ( this.GetVariableValue( 3 + this.locationsOffset ) ) );
                base.GetValueTypeValues();
            }

            /// <summary>
            /// Same four-slot check as the read-write version, against this chain's own static
            /// count.
            /// </summary>
            public static bool Validate( IList<LocationReference> locationReferences, bool validateLocationCount, int offset )
            {
                if( (validateLocationCount && (locationReferences.Count < 4)) )
                {
                    return false;
                }
                if( validateLocationCount )
                {
                    offset = locationReferences.Count - 4;
                }

                // Stored before the name checks; constructors later subtract it.
                EnableConstraintsWorkflow_TypedDataContext1_ForReadOnly.expectedLocationsCount = 4;
                
                // Name and exact type must both match.
                if( (locationReferences[offset + 0].Name != "table") || (locationReferences[offset + 0].Type != typeof(Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table)) )
                {
                    return false;
                }
                
                if( (locationReferences[offset + 2].Name != "constraintName") || (locationReferences[offset + 2].Type != typeof(System.String)) )
                {
                    return false;
                }
                
                if( (locationReferences[offset + 1].Name != "all") || (locationReferences[offset + 1].Type != typeof(System.Boolean)) )
                {
                    return false;
                }
                
                if( (locationReferences[offset + 3].Name != "enabled") || (locationReferences[offset + 3].Type != typeof(System.Boolean)) )
                {
                    return false;
                }
                // The base check always passes and resets its count.
                return EnableConstraintsWorkflow_TypedDataContext0_ForReadOnly.Validate( locationReferences, false, offset ); // validate locations on base type
            }
        }

        // Read-write compiled data context for the enableConstraintsSql variable.
        [EditorBrowsable( EditorBrowsableState.Never ), CompilerGenerated(), DebuggerNonUserCode(), Browsable( false )]
        private class EnableConstraintsWorkflow_TypedDataContext2 : EnableConstraintsWorkflow_TypedDataContext1
        {
            /// <summary>
            /// Read-write context for the single variable: it adds slot offset+4 and the get and
            /// set members used by reference ids 2 and 7. Like the lower levels, it keeps its own
            /// offset copy.
            /// </summary>
            private int locationsOffset;
            /// <summary>
            /// Set to 5 by Validate. This is the count both InvokeExpression overloads rely on when
            /// they pass true.
            /// </summary>
            private static int expectedLocationsCount;

            /// <summary>
            /// The most derived read-write constructor. With true, offset = locations.Count - 5;
            /// for example, 5 locations give offset 0.
            /// </summary>
            public EnableConstraintsWorkflow_TypedDataContext2( IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset )
                : base( locations, activityContext, false )
            {

                if( computelocationsOffset )
                {
                    this.SetLocationsOffset( locations.Count - EnableConstraintsWorkflow_TypedDataContext2.expectedLocationsCount );
                }
            }

            /// <summary>
            /// Overload over concrete Location objects, with the same subtraction.
            /// </summary>
            public EnableConstraintsWorkflow_TypedDataContext2( IList<Location> locations, bool computelocationsOffset )
                : base( locations, false )
            {

                if( computelocationsOffset )
                {
                    this.SetLocationsOffset( locations.Count - EnableConstraintsWorkflow_TypedDataContext2.expectedLocationsCount );
                }
            }

            /// <summary>
            /// Tree-building constructor; the offset stays 0.
            /// </summary>
            public EnableConstraintsWorkflow_TypedDataContext2( IList<LocationReference> locationReferences )
                : base( locationReferences )
            {
            }

            /// <summary>
            /// Slot offset+4, the last of the five locations. The setter writes straight to the
            /// location.
            /// </summary>
            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable enableConstraintsSql
            {
                get
                {
                    return (Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)GetVariableValue( 4 + this.locationsOffset );
                }

                set
                {
                    SetVariableValue( 4 + this.locationsOffset, value );
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper( object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount )
            {
                return CompiledDataContext.GetCompiledDataContextCache( dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount );
            }

            /// <summary>
            /// Top of the read-write chain: it stores the offset and then passes it through
            /// TypedDataContext1 down to TypedDataContext0.
            /// </summary>
            public virtual void SetLocationsOffset( int locationsOffsetValue )
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset( this.locationsOffset );
            }

            /// <summary>
            /// Tree form of enableConstraintsSql as a property access on this context, rewritten by
            /// the base before it is returned.
            /// </summary>
            [CompilerGenerated(), DebuggerNonUserCode()]
            internal Expression __Expr2GetTree()
            {
                // The lambda captures this, so the tree refers to this context instance.
                Expression<Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> lambdaExpr = () => this.enableConstraintsSql;
                return RewriteExpressionTree( lambdaExpr );
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr2Get()
            {
                return this.enableConstraintsSql;
            }

            /// <summary>
            /// Refreshes all and enabled before the read, although this expression reads neither of
            /// them.
            /// </summary>
            [CompilerGenerated(), DebuggerNonUserCode()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            /// <summary>
            /// Plain assignment without the bool refresh; ValueType___Expr2Set wraps it.
            /// </summary>
            [CompilerGenerated(), DebuggerNonUserCode()]
            public void __Expr2Set( Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value )
            {
                this.enableConstraintsSql = value;
            }

            /// <summary>
            /// Refresh, assign, then write back the bool fields, so the set leaves all and enabled
            /// holding the values just read.
            /// </summary>
            [CompilerGenerated(), DebuggerNonUserCode()]
            public void ValueType___Expr2Set( Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value )
            {
                this.GetValueTypeValues();
                this.__Expr2Set( value );
                this.SetValueTypeValues();
            }

            /// <summary>
            /// Identical to the Expr2 members, kept separately for id 7.
            /// </summary>
            [CompilerGenerated(), DebuggerNonUserCode()]
            internal Expression __Expr7GetTree()
            {
                Expression<Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> lambdaExpr = () => this.enableConstraintsSql;
                return RewriteExpressionTree( lambdaExpr );
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr7Get()
            {
                return this.enableConstraintsSql;
            }

            /// <summary>
            /// Same refresh-then-read as ValueType___Expr2Get.
            /// </summary>
            [CompilerGenerated(), DebuggerNonUserCode()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            public void __Expr7Set( Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value )
            {
                this.enableConstraintsSql = value;
            }

            /// <summary>
            /// Same refresh, assign and write-back order as ValueType___Expr2Set.
            /// </summary>
            [CompilerGenerated(), DebuggerNonUserCode()]
            public void ValueType___Expr7Set( Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable value )
            {
                this.GetValueTypeValues();
                this.__Expr7Set( value );
                this.SetValueTypeValues();
            }

            /// <summary>
            /// Requires at least 5 locations, with enableConstraintsSql of type SQLAlterTable in
            /// the last one. The other four slots are checked by the base with the same offset.
            /// Example: Count 5 gives offset 0, slot 4 is checked here, and slots 0 to 3 are
            /// checked by TypedDataContext1.Validate.
            /// </summary>
            public static bool Validate( IList<LocationReference> locationReferences, bool validateLocationCount, int offset )
            {
                if( (validateLocationCount && (locationReferences.Count < 5)) )
                {
                    return false;
                }
                if( validateLocationCount )
                {
                    // Anchors the five slots at the end of the list, so any earlier locations only
                    // shift the offset.
                    offset = locationReferences.Count - 5;
                }

                // Stored before the name check, so the constructors above subtract 5 afterwards.
                EnableConstraintsWorkflow_TypedDataContext2.expectedLocationsCount = 5;

                // The type must be exactly SQLAlterTable. A variable declared as ISQLObject would
                // fail here.
                if( (locationReferences[offset + 4].Name != "enableConstraintsSql") || (locationReferences[offset + 4].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)) )
                {
                    return false;
                }
                // Passing false makes the base reuse this offset instead of recomputing Count - 4,
                // which would point one slot later.
                return EnableConstraintsWorkflow_TypedDataContext1.Validate( locationReferences, false, offset ); // validate locations on base type
            }

        }

        /// <summary>
        /// Read-only counterpart that holds value expressions 0, 1, 3, 4, 5 and 6. It has no
        /// setters and no write-back, so evaluating these expressions never changes a location.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never ), CompilerGenerated(), DebuggerNonUserCode(), Browsable( false )]
        private class EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly : EnableConstraintsWorkflow_TypedDataContext1_ForReadOnly
        {
            /// <summary>
            /// This level's offset copy, passed down by SetLocationsOffset.
            /// </summary>
            private int locationsOffset;
            /// <summary>
            /// Set to 5 by Validate and subtracted by both offset-computing constructors.
            /// </summary>
            private static int expectedLocationsCount;

            /// <summary>
            /// With true, offset = locations.Count - 5, using the count stored by this class's
            /// Validate.
            /// </summary>
            public EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset )
                : base( locations, activityContext, false )
            {

                if( computelocationsOffset )
                {
                    this.SetLocationsOffset( locations.Count - EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly.expectedLocationsCount );
                }
            }

            /// <summary>
            /// Overload over concrete Location objects, used with a fresh context on every call.
            /// </summary>
            public EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( IList<Location> locations, bool computelocationsOffset )
                : base( locations, false )
            {

                if( computelocationsOffset )
                {
                    this.SetLocationsOffset( locations.Count - EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly.expectedLocationsCount );
                }
            }

            /// <summary>
            /// Tree-building constructor; the offset stays 0.
            /// </summary>
            public EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly( IList<LocationReference> locationReferences )
                : base( locationReferences )
            {
            }

            /// <summary>
            /// Getter only, at slot offset+4.
            /// </summary>
            protected Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable enableConstraintsSql
            {
                get
                {
                    return (Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)GetVariableValue( 4 + this.locationsOffset );
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper( object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount )
            {
                return CompiledDataContext.GetCompiledDataContextCache( dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount );
            }

            /// <summary>
            /// Top of the read-only chain: it stores the offset and then passes it down two levels.
            /// </summary>
            public virtual void SetLocationsOffset( int locationsOffsetValue )
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset( this.locationsOffset );
            }

            /// <summary>
            /// Tree form of reading the cached all field.
            /// </summary>
            [CompilerGenerated(), DebuggerNonUserCode()]
            internal Expression __Expr0GetTree()
            {
                Expression<Func<bool>> lambdaExpr = () => this.all;
                return RewriteExpressionTree( lambdaExpr );
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            public bool __Expr0Get()
            {
                return this.all;
            }

            /// <summary>
            /// Refresh first; without it, all would keep whatever value it had after the previous
            /// evaluation in this cached context.
            /// </summary>
            [CompilerGenerated(), DebuggerNonUserCode()]
            public bool ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            internal Expression __Expr1GetTree()
            {
                // Assembles the tree node by node: new SQLAlterTable(string, string, CommandBase).
                // Its arguments are table.Parent.Name, read through
                // SchemaChildEntityBase<Owner>.get_Parent and Owner.get_Name, then table.Name,
                // then new ChangeConstraintState(constraintName, enabled). The getters and the
                // enabled field are found by string name on TypedDataContext1_ForReadOnly with
                // NonPublic, Instance and DeclaredOnly, so renaming or moving them makes the
                // lookup return null and building the tree fail.
                Expression<Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> lambdaExpr = Expression.Lambda<Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>>( Expression.New( typeof( Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ).GetConstructor( new Type[] {
                            typeof( System.String ),
                            typeof( System.String ),
                            typeof( Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.CommandBase )} ), new Expression[] {
                        Expression.Property( Expression.Property( Expression.Property( Expression.Constant( this, typeof( EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly ) ), typeof( EnableConstraintsWorkflow_TypedDataContext1_ForReadOnly ).GetMethod( "get_table", ( BindingFlags.Instance | ( BindingFlags.NonPublic | BindingFlags.DeclaredOnly ) ), null, new Type[] {
                                        }, null ) ), typeof( SchemaChildEntityBase<Owner> ).GetMethod( "get_Parent", new Type[] {
                                }) ), typeof( Owner ).GetMethod( "get_Name", new Type[] {
                            } ) ),
                        Expression.Property( Expression.Property( Expression.Constant( this, typeof( EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly ) ), typeof( EnableConstraintsWorkflow_TypedDataContext1_ForReadOnly ).GetMethod( "get_table", ( BindingFlags.Instance | ( BindingFlags.NonPublic | BindingFlags.DeclaredOnly ) ), null, new Type[] {
                                }, null ) ), typeof( Table ).GetMethod( "get_Name", new Type[] {
                            } ) ),
                        Expression.New( typeof( Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.ChangeConstraintState ).GetConstructor( new Type[] {
                                    typeof( System.String ),
                                    typeof( System.Boolean )} ), new Expression[] {
                                Expression.Property( Expression.Constant( this, typeof( EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly ) ), typeof( EnableConstraintsWorkflow_TypedDataContext1_ForReadOnly ).GetMethod( "get_constraintName", ( BindingFlags.Instance | ( BindingFlags.NonPublic | BindingFlags.DeclaredOnly ) ), null, new Type[] {
                                        }, null ) ),
                                Expression.Field( Expression.Constant( this, typeof( EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly ) ), typeof( EnableConstraintsWorkflow_TypedDataContext1_ForReadOnly ).GetField( "enabled", ( BindingFlags.Instance | ( BindingFlags.NonPublic | BindingFlags.DeclaredOnly ) ) ) )} )} ), new ParameterExpression[] {
                        } );
                // Returns the tree after the base rewrite, matching the other GetTree methods.
                return RewriteExpressionTree( lambdaExpr );
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr1Get()
            {
                // Direct form of the same expression. It throws if table or table.Parent is null.
                return new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable( this.table.Parent.Name, this.table.Name, new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.ChangeConstraintState( this.constraintName, this.enabled ) );
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr1Get()
            {
                // Refreshes enabled before it is passed to ChangeConstraintState.
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            internal Expression __Expr3GetTree()
            {
                // Tree form of table.Id.Name.
                Expression<Func<string>> lambdaExpr = () => this.table.Id.Name;
                return RewriteExpressionTree( lambdaExpr );
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            public string __Expr3Get()
            {
                // Throws a NullReferenceException if table or its Id is null.
                return this.table.Id.Name;
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            public string ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            internal Expression __Expr4GetTree()
            {
                // Tree form that reads enableConstraintsSql typed as ISQLObject.
                Expression<Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject>> lambdaExpr = () => this.enableConstraintsSql;
                return RewriteExpressionTree( lambdaExpr );
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject __Expr4Get()
            {
                // The value conversion only changes the static type; the object returned is the
                // one stored in slot offset+4.
                return this.enableConstraintsSql;
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLObject ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            internal Expression __Expr5GetTree()
            {
                // The tree holds only the enum constant and captures nothing from the context.
                Expression<Func<Welririx.DataDistribution.Database.ModificationTypes>> lambdaExpr = () => Welririx.DataDistribution.Database.ModificationTypes.Modify;
                return RewriteExpressionTree( lambdaExpr );
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            public Welririx.DataDistribution.Database.ModificationTypes __Expr5Get()
            {
                // Always ModificationTypes.Modify, whatever the locations hold.
                return Welririx.DataDistribution.Database.ModificationTypes.Modify;
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            public Welririx.DataDistribution.Database.ModificationTypes ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            internal Expression __Expr6GetTree()
            {
                // Same node-by-node construction as the Expr1 tree, except that
                // ChangeConstraintState is resolved as the (bool, bool) constructor and fed the
                // all and enabled fields. Those fields are looked up by name with DeclaredOnly on
                // TypedDataContext1_ForReadOnly, so they must stay declared there.
                Expression<Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>> lambdaExpr = Expression.Lambda<Func<Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable>>( Expression.New( typeof( Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ).GetConstructor( new Type[] {
                            typeof( System.String ),
                            typeof( System.String ),
                            typeof( Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.CommandBase )} ), new Expression[] {
                        Expression.Property( Expression.Property( Expression.Property( Expression.Constant( this, typeof( EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly ) ), typeof( EnableConstraintsWorkflow_TypedDataContext1_ForReadOnly ).GetMethod( "get_table", ( BindingFlags.Instance | ( BindingFlags.NonPublic | BindingFlags.DeclaredOnly ) ), null, new Type[] {
                                        }, null ) ), typeof( SchemaChildEntityBase<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner> ).GetMethod( "get_Parent", new Type[] {
                                }) ), typeof( Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Owner ).GetMethod( "get_Name", new Type[] {
                            } ) ),
                        Expression.Property( Expression.Property( Expression.Constant( this, typeof( EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly ) ), typeof( EnableConstraintsWorkflow_TypedDataContext1_ForReadOnly ).GetMethod( "get_table", ( BindingFlags.Instance | ( BindingFlags.NonPublic | BindingFlags.DeclaredOnly ) ), null, new Type[] {
                                }, null ) ), typeof( Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table ).GetMethod( "get_Name", new Type[] {
                            } ) ),
                        Expression.New( typeof( Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.ChangeConstraintState ).GetConstructor( new Type[] {
                                    typeof( System.Boolean ),
                                    typeof( System.Boolean )} ), new Expression[] {
                                Expression.Field( Expression.Constant( this, typeof( EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly ) ), typeof( EnableConstraintsWorkflow_TypedDataContext1_ForReadOnly ).GetField( "all", ( BindingFlags.Instance | ( BindingFlags.NonPublic | BindingFlags.DeclaredOnly ) ) ) ),
                                Expression.Field( Expression.Constant( this, typeof( EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly ) ), typeof( EnableConstraintsWorkflow_TypedDataContext1_ForReadOnly ).GetField( "enabled", ( BindingFlags.Instance | ( BindingFlags.NonPublic | BindingFlags.DeclaredOnly ) ) ) )} )} ), new ParameterExpression[] {
                        } );
                // Same rewrite as the other trees.
                return RewriteExpressionTree( lambdaExpr );
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable __Expr6Get()
            {
                // Direct form. all picks the ChangeConstraintState(bool, bool) overload, and it
                // throws if table or table.Parent is null.
                return new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable( this.table.Parent.Name, this.table.Name, new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds.ChangeConstraintState( this.all, this.enabled ) );
            }

            [CompilerGenerated(), DebuggerNonUserCode()]
            public Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable ValueType___Expr6Get()
            {
                // Refreshes both all and enabled, which this expression reads.
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }

            /// <summary>
            /// Same five-slot check as the read-write version: at least 5 locations, and the last
            /// one named enableConstraintsSql of type SQLAlterTable. The first four are checked by
            /// the base.
            /// </summary>
            public static bool Validate( IList<LocationReference> locationReferences, bool validateLocationCount, int offset )
            {
                if( (validateLocationCount && (locationReferences.Count < 5)) )
                {
                    return false;
                }
                if( validateLocationCount )
                {
                    // Example: Count 8 gives offset 3, so this checks index 7 and the base checks
                    // indices 3 to 6.
                    offset = locationReferences.Count - 5;
                }

                // Stored before the name check; constructors built later subtract 5.
                EnableConstraintsWorkflow_TypedDataContext2_ForReadOnly.expectedLocationsCount = 5;

                if( (locationReferences[offset + 4].Name != "enableConstraintsSql") || (locationReferences[offset + 4].Type != typeof(Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTable)) )
                {
                    return false;
                }
                // false keeps this offset for the four argument checks.
                return EnableConstraintsWorkflow_TypedDataContext1_ForReadOnly.Validate( locationReferences, false, offset ); // validate locations on base type
            }

        }

        #endregion CompiledDataContexts

        #region Fields

        /// <summary>
        /// Set by the first InitializeComponent call and never cleared, so loading happens at most
        /// once per instance.
        /// </summary>
        bool _contentLoaded;
        /// <summary>
        /// Backing fields for the four public InArgument properties; the getters and setters read
        /// and write them unchanged.
        /// </summary>
        InArgument<bool> _enabled;
        InArgument<bool> _all;
        InArgument<Table> _table;
        InArgument<string> _constraintName;

        /// <summary>
        /// Lazily set to this on the first InvokeExpression call of either overload.
        /// </summary>
        System.Activities.Activity rootActivity;
        /// <summary>
        /// Cached result of GetDataContextActivities, fetched once on the first context-based
        /// InvokeExpression.
        /// </summary>
        object dataContextActivities;
        /// <summary>
        /// Always true here; it is passed to every data-context helper call.
        /// </summary>
        bool forImplementation = true;
        #endregion         
    }
}
