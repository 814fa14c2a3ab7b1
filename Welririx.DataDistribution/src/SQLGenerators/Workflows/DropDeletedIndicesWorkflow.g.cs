namespace Welririx.DataDistribution.SQLGenerators.Workflows {
    
    
    /// <summary>
    /// DropDeletedIndicesWorkflow
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public partial class DropDeletedIndicesWorkflow : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        private bool _contentLoaded;

        private System.Activities.InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table> _deltaTable;
        
        private System.Activities.InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table> _originalTable;
        
        private System.Activities.InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation> _Schema;
        
        private System.Activities.InArgument<System.Collections.Generic.List<string>> _droppedConstraints;
        
        private System.Activities.InArgument<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>> _temporarilyDroppedForeignKeys;

        /// <summary>
        /// RootActivity
        /// </summary>
        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        private bool forImplementation = true;

        /// <summary>
        /// DropDeletedIndicesWorkflow Constructor
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public DropDeletedIndicesWorkflow() : 
                base() {
            this.InitializeComponent();
        }

        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table> deltaTable {
            get {
                return this._deltaTable;
            }
            set {
                this._deltaTable = value;
            }
        }

        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.Table> originalTable {
            get {
                return this._originalTable;
            }
            set {
                this._originalTable = value;
            }
        }

        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<Welririx.DataDistribution.SQLGenerators.Schemas.ISchemaInformation> Schema {
            get {
                return this._Schema;
            }
            set {
                this._Schema = value;
            }
        }

        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<System.Collections.Generic.List<string>> droppedConstraints {
            get {
                return this._droppedConstraints;
            }
            set {
                this._droppedConstraints = value;
            }
        }

        [System.Activities.RequiredArgumentAttribute()]
        public System.Activities.InArgument<System.Collections.Generic.List<Welririx.DataDistribution.SQLGenerators.Schemas.Entities.ForeignKey>> temporarilyDroppedForeignKeys {
            get {
                return this._temporarilyDroppedForeignKeys;
            }
            set {
                this._temporarilyDroppedForeignKeys = value;
            }
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if ((this._contentLoaded == true)) {
                return;
            }
            this._contentLoaded = true;
            bool initializedOnInitializeComponent = false;
            this.BeforeInitializeComponent(ref initializedOnInitializeComponent);
            if (initializedOnInitializeComponent) {
                return;
            }
            string resourceName = this.FindResource();
            System.IO.Stream stream = typeof(DropDeletedIndicesWorkflow).Assembly.GetManifestResourceStream(resourceName);
            global::System.Xml.XmlReader xmlReader = null;
            global::System.Xaml.XamlReader xamlReader = null;
            global::System.Xaml.XamlObjectWriter xamlWriter = null;
            try {
                global::System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = global::System.Xml.XmlReader.Create(stream);
                global::System.Xaml.XamlXmlReaderSettings readerSettings = new global::System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = global::System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new global::System.Xaml.XamlXmlReader(xmlReader, schemaContext, readerSettings);
                global::System.Xaml.XamlObjectWriterSettings writerSettings = new global::System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = global::System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(DropDeletedIndicesWorkflow));
                xamlWriter = new global::System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                global::System.Xaml.XamlServices.Transform(xamlReader, xamlWriter);
            }
            finally {
                if ((xmlReader != null)) {
                    ((System.IDisposable)(xmlReader)).Dispose();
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
        /// FindResource
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        private string FindResource() {
            foreach (string name in typeof(DropDeletedIndicesWorkflow).Assembly.GetManifestResourceNames()) {
                if ((name.Contains(".DropDeletedIndicesWorkflow.g.xaml") || name.Equals("DropDeletedIndicesWorkflow.g.xaml"))) {
                    return name;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        /// <summary>
        /// BeginInit
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        /// <summary>
        /// EndInit
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }

        void BeforeInitializeComponent(ref bool isInitialized) {
            if ((isInitialized == true)) {
                return;
            }
            global::System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(DropDeletedIndicesWorkflow), this);
            isInitialized = true;
        }

        /// <summary>
        /// Gets the language.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public string GetLanguage() {
            return "C#";
        }
    }
}
