using Welririx.Deployment;
using System.Data;

namespace Welririx.DataDistribution.Export
{
    /// <summary>
    /// Export base that runs database scripts before and after the XML is written.
    /// </summary>
    public abstract class DistributionExportBase : ExportWriterBase
    {
        public enum SchemaTypes
        {
            Database = 0,
            Welririx = 1,
        }

        private string _NamespaceFilter = "";
        private string _TableFilter = "";

        public abstract SchemaTypes SchemaType { get; }

        /// <summary>
        /// The DataProvider containing the connection information.
        /// </summary>
        private DataProvider _dataProvider;

        /// <summary>
        /// Defaults to false, so agency-specific objects and processes are left out unless a caller
        /// asks for them.
        /// </summary>
        private bool _includeAgencyObjects = false;
        /// <summary>
        /// Gets or sets if Welririx methods should include 
        /// agency specific additions.
        /// </summary>
        public bool IncludeAgencyObjects
        {
            get { return _includeAgencyObjects; }
            set { _includeAgencyObjects = value; }
        }

        public string NamespaceFilter
        {
            get { return _NamespaceFilter; }
            set { _NamespaceFilter = value; }
        }

        public string TableFilter
        {
            get { return _TableFilter; }
            set { _TableFilter = value; }
        }

        protected DataProvider DataProvider
        {
            get { return _dataProvider; }
        }

        /// <summary>
        /// Initializes the base for use throughout the inherited class.
        /// </summary>
        /// <param name="outputFilename">The file to write the XML structure to.</param>
        /// <param name="dataProvider">The DataProvider that contains all the information needed to connect to a Welririx instance.</param>
        public DistributionExportBase(string outputFilename, DataProvider dataProvider) :
            base(outputFilename)
        {
            this.initialize(dataProvider);
        }

        /// <summary>
        /// Initializes the base for use throughout the inherited class.
        /// </summary>
        /// <param name="writer">The writer to use to build the XML structure.</param>
        /// <param name="dataProvider">The DataProvider that contains all the information needed to connect to a Welririx instance.</param>
        public DistributionExportBase(System.Xml.XmlWriter writer, DataProvider dataProvider) :
            base(writer)
        {
            this.initialize(dataProvider);
        }

        /// <summary>
        /// Initializes the base for use throughout the inherited class.
        /// </summary>
        /// <param name="dataProvider">The DataProvider that contains all the information needed to connect to a Welririx instance.</param>
        private void initialize(DataProvider dataProvider)
        {
            _dataProvider = dataProvider;
        }

        protected override void OnPreExportProcess()
        {
            // The pre scripts run on the live database before any XML is written, so they can
            // prepare data for the export.
            ExecuteDatabaseProcesses(ExportProcesses.ProcessBase.ProcessActivityTypes.Pre);
        }

        protected override void OnPostExportProcess()
        {
            ExecuteDatabaseProcesses(ExportProcesses.ProcessBase.ProcessActivityTypes.Post);
        }

        /// <summary>
        /// Runs each script in the order GetProcesses returns. A failing script throws and stops
        /// the scripts after it.
        /// </summary>
        private void ExecuteDatabaseProcesses(ExportProcesses.ProcessBase.ProcessActivityTypes type)
        {
            var processes = ExportProcesses.ProcessBase.GetProcesses(DataProvider, type, IncludeAgencyObjects);

            foreach (var process in processes)
            {
                string script = process.GetScript();
                Welririx.DataDistribution.Common.Data.ExecuteNonQuery(DataProvider, script);
            }
        }
    }
}
