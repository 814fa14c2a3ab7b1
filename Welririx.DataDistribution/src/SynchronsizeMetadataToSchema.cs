/*
 * Brings a database's schema in line with its stored metadata in one guarded pass. Deploy takes a
 * named mutex so that only one synchronization per working folder runs, and Synchronize then
 * drives four steps in order, each reading files the step before wrote into the working folder.
 * The first step cleans the database, exports metadata and schema before and after a cleanup, and
 * builds MetaDataSchema.xml from the metadata. The second diffs that file against the cleaned
 * database schema into delta_Schema_final.xml. The third turns the delta into sql_Generated.xml,
 * and the fourth executes that script.
 */
using System;

using Welririx.Deployment;
using Welririx.Deployment.Logging;
using Welririx.DataDistribution.CleanUp;
using Welririx.DataDistribution.Delta;
using Welririx.DataDistribution.Exceptions;
using Welririx.DataDistribution.Export;
using Welririx.DataDistribution.SQLExecution;
using Welririx.DataDistribution.Normalization;
using Welririx.DataDistribution.SQLGenerators.Workflows;
using Welririx.DataDistribution.SQLGenerators;

namespace Welririx.DataDistribution
{
    /// <summary>
    /// Used to upgrade the divisional database (Metadata to Schema only).
    /// </summary>
    public class SynchronsizeMetadataToSchema : DeploymentBase
    {
        /// <summary>
        /// These are file-name infixes: Before_CleanUp marks the exports taken before
        /// DatabaseCleanup, and After_CleanUp marks those taken after it, which the later steps
        /// read.
        /// </summary>
        private const string CleanUpBeforePrefixConstant = "Before_CleanUp";
        private const string CleanUpAfterPrefixConstant = "After_CleanUp";
        /// <summary>
        /// Gets the maximum number of history folders allowed.
        /// </summary>
        protected override int MaximumHistoryFolders
        {
            get { return 0; }
        }

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the SynchronsizeMetadataToSchema class.
        /// </summary>
        /// <param name="dataProvider">The data source to work with.</param>
        /// <param name="workingFolder">The workinging folder name.</param>
        public SynchronsizeMetadataToSchema(DataProvider dataProvider, string workingFolder)
            : base(dataProvider, workingFolder)
        {
        }

        public SynchronsizeMetadataToSchema(DataProvider dataProvider)
            : base(dataProvider)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the working folder name under the divisional folder.
        /// </summary>
        protected override string TemporaryFolderName
        {
            get
            {
                return "DatabaseSynchronization";
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Allows for class instance initialization.
        /// </summary>
        /// <param name="dataProvider">The DataProvider to execute against.</param>
        /// <param name="rootWorkingFolder">The root working folder for the process.</param>
        protected override void AfterInitialize(DataProvider dataProvider, string rootWorkingFolder)
        {
            // A database that would be a new install (InstallMethod.Install: no METADATA.DBTABLE) is rejected.
            if(this.InstallMethod == InstallMethod.Install) throw new Exception("Unable to continue, this database is not a Welririx8 database.");
        }

        /// <summary>
        /// Deploys the populated schema, metadata and data to the data source.
        /// </summary>
        public void Deploy()
        {
            bool isRunning;
            // The running flag is discarded, so a call made while another synchronization holds
            // the mutex returns quietly without doing anything.
            this.Deploy(out isRunning);
        }

        /// <summary>
        /// Deploys the populated schema, metadata and data to the data source.
        /// </summary>
        public void Deploy(out bool isRunning)
        {
            bool createdNew;
            // The mutex name comes from the working folder. Synchronizations on different folders
            // therefore do not block each other, while two on the same folder do, even from
            // separate processes.
            string mutexName = "sync_" + this.WorkingFolder; 
            using(System.Threading.Mutex mutex = new System.Threading.Mutex(true, mutexName, out createdNew))
            {
                // createdNew is false when a mutex of that name already exists, meaning another
                // synchronization is in progress. This call then skips the work and reports
                // isRunning as true.
                if(createdNew == true)
                {
                    this.Synchronize();
                    mutex.Close();
                }
            }
            isRunning = !createdNew;
        }

        private void Synchronize()
        {
            try
            {
                AddLogDetails();

                // Progress is reported as completed steps out of four, from 0 before cleaning to 4
                // after the script has run.
                OnProgress(new ProgressEventArgs(0, 4));
                this.CleanAndExport();

                OnProgress(new ProgressEventArgs(1, 4));
                this.GenerateDelta();

                OnProgress(new ProgressEventArgs(2, 4));
                this.GenerateSqlScript();

                OnProgress(new ProgressEventArgs(3, 4));
                this.ExecuteSQLScript();

                OnProgress(new ProgressEventArgs(4, 4));
            }
            catch (Exception exc)
            {
                OnStatus(new StatusEventArgs("Deployment process failed... " + exc.Message));

                // The exception is rethrown only when RaiseUnhandledException is set. Otherwise
                // the failure is only reported and logged, and Deploy returns as though it had
                // finished.
                if (this.RaiseUnhandledException)
                {
                    throw exc;
                }

                Logger.LogError(exc, "Unable to finish deployment process...");
            }
        }

        private void CleanAndExport()
        {
            try
            {
                Logger.BeginProcess("Setup");
                
                // This update runs first, so the cleanup and exports that follow read the status
                // values after it.
                UpdateAgencyTableStatus();

                OnStatus(new StatusEventArgs("Initializing Deployment, Cleaning database..."));
                CleanUp.Database cleaner = new CleanUp.Database(DataProvider);
                cleaner.Clean();

                OnStatus(new StatusEventArgs("Initializing Deployment, exporting metadata (Phase 1)..."));
                this.ExportMetaData(CleanUpBeforePrefixConstant);

                OnStatus(new StatusEventArgs("Initializing Deployment, exporting schema (Phase 1)..."));
                this.ExportSchema(CleanUpBeforePrefixConstant);

                OnStatus(new StatusEventArgs("Initializing Deployment, cleaning database..."));
                // The cleanup reads the Before_CleanUp files just written. The After_CleanUp
                // exports that follow then capture the database as the cleanup left it.
                this.DatabaseCleanup(CleanUpBeforePrefixConstant);

                OnStatus(new StatusEventArgs("Initializing Deployment, exporting metadata (Phase 2)..."));
                this.ExportMetaData(CleanUpAfterPrefixConstant);

                OnStatus(new StatusEventArgs("Initializing Deployment, exporting schema (Phase 2)..."));
                this.ExportSchema(CleanUpAfterPrefixConstant);

                OnStatus(new StatusEventArgs("Initializing Deployment, generating database schema from source metadata..."));
                // Reads MetaData_After_CleanUp_final.xml, so it must follow the second metadata
                // export.
                this.GenerateSchemaFromMetaData();

                Logger.Log(Levels.Debug, "Setup completed.");
            }
            catch (Exception exc)
            {
                Logger.LogError(exc);
                // The exception is logged here, then wrapped with its message repeated, and the
                // original is kept as the inner exception.
                throw new Exception(exc.Message, exc);
            }
        }

        private void GenerateDelta()
        {
            Logger.BeginProcess("Delta Generation");

            // Both inputs come from CleanAndExport: the cleaned database schema and the schema
            // generated from metadata.
            string cleanedSchemaFile = GetFile(string.Format("DatabaseSchema_{0}.xml", CleanUpAfterPrefixConstant));
            string sourceMetadataSchemaFile = GetFile("MetaDataSchema.xml");
            string deltaFile = GetFile("delta_Schema.xml");
            string deltaFileFinalDestination = GetFile("delta_Schema_final.xml");

            // Generate the delta
            DeltaGenerator.DiffDocuments(sourceMetadataSchemaFile, cleanedSchemaFile, deltaFile, DeltaGenerator.DeltaTypes.SchemaSynchronization);

            // Normalize the divisional certification #1
            AgencyDeltaSchemaFilter agency = new AgencyDeltaSchemaFilter(deltaFileFinalDestination, this.WelririxLocale);
            // GenerateSqlScript reads the filtered delta_Schema_final.xml, not the raw delta.
            agency.Convert(deltaFile);
        }

        private void GenerateSqlScript()
        {
            Logger.BeginProcess("Database Generation");

            string sourceSchema = GetFile(string.Format("DatabaseSchema_{0}.xml", CleanUpAfterPrefixConstant));
            string sourceMetadataSchemaFile = GetFile("MetaDataSchema.xml");
            string deltaInput = GetFile("delta_Schema_final.xml");
            string generatedOutput = GetFile("sql_Generated.xml");
            string updateStatementsFinalDestination = GetFile("updated_SqlStatements_final.xml");

            // Writes the script to sql_Generated.xml, which ExecuteSQLScript reads, and the
            // updated statements to updated_SqlStatements_final.xml.
            ISchemaGenerator generator = new DatabaseSchemaWorkflowGenerator(this.DataProvider, updateStatementsFinalDestination, generatedOutput, this.WelririxLocale, null);
            generator.Generate(deltaInput, sourceSchema, sourceMetadataSchemaFile);
        }

        private void ExecuteSQLScript()
        {
            string executionInput = GetFile("sql_Generated.xml");
            SqlScriptExectution scriptExecution = new SqlScriptExectution(this.DataProvider);
            // Script progress is relayed as status messages through
            // executeSQLScript_ProgressEvent.
            scriptExecution.Progress += new EventHandler<ProgressEventArgs>(this.executeSQLScript_ProgressEvent);
            scriptExecution.KeepConnectionOpen = true;
            scriptExecution.Execute(executionInput);
        }

        private void executeSQLScript_ProgressEvent(object sender, ProgressEventArgs args)
        {
            // Status messages are limited to the first statement, every hundredth and the last.
            // For example, with 250 statements, messages appear at 1, 100, 200 and 250.
            if (args.Value == 1 || args.Value == args.Total || args.Value%100 == 0)
            {
                this.OnStatus(new StatusEventArgs("Executing database scripts, " + args.Value.ToString() + " of " + args.Total.ToString() + "..."));
            }
        }


        private void UpdateAgencyTableStatus()
        {
            // Sets status to 1 only for rows with a tablekey of 1000000 or more. Rows whose status
            // is already 1 or 3 are left as they are.
            Common.Data.ExecuteNonQuery(DataProvider, "Update metadata.dbtable Set status = 1 Where tablekey >= 1000000 And (status <> 1 And status <> 3)");
        }

        private void ExportMetaData(string state)
        {
            // Writes MetaData_<state>.xml, which BadDataRemoval then turns into
            // MetaData_<state>_final.xml. That final copy is the one DatabaseCleanup and
            // GenerateSchemaFromMetaData read.
            string destination = GetFile("MetaData_" + state + ".xml");

            // Export the database
            WelririxMetaDataDistribution exportHandler = new WelririxMetaDataDistribution(destination, this.DataProvider);
            exportHandler.Destination = WelririxMetaDataDistribution.Destinations.Original;
            // Agency objects are included here and in the schema export, so both files cover the
            // same set of objects.
            exportHandler.IncludeAgencyObjects = true;
            exportHandler.Export();

            // Normalize...
            string normalizeDestination = GetFile("MetaData_" + state + "_final.xml");
            BadDataRemoval bad = new BadDataRemoval(normalizeDestination, this.WelririxLocale);
            bad.Convert(destination);
        }

        private void ExportSchema(string state)
        {
            // Writes DatabaseSchema_<state>.xml. The After_CleanUp copy is the input for delta and
            // SQL generation.
            string destination = GetFile("DatabaseSchema_" + state + ".xml");

            DatabaseDistribution exporter = new DatabaseDistribution(destination, this.DataProvider);
            exporter.IncludeAgencyObjects = true;
            exporter.Export();
        }

        private void DatabaseCleanup(string state)
        {
            string sourceMetaData = GetFile(string.Format("MetaData_{0}_final.xml", state));
            string sourceSchema = GetFile(string.Format("DatabaseSchema_{0}.xml", state));

            // Clean up schema items.
            CleanUp.Schema schemaCleaner = new CleanUp.Schema(this.DataProvider);
            // Schema items are cleaned before metadata items, each from the export taken in the
            // same state.
            schemaCleaner.Clean(sourceSchema);

            // Clean up metadata items.
            CleanUp.Metadata metaDataCleaner = new CleanUp.Metadata(this.DataProvider);
            metaDataCleaner.Clean(sourceMetaData);
        }

        private void GenerateSchemaFromMetaData()
        {
            string metaDataFinalSource = GetFile(string.Format("MetaData_{0}_final.xml", CleanUpAfterPrefixConstant));
            string primarySchemaDestination = GetFile("MetaDataSchema.xml");

            // The provider's platform is passed in, so the schema built from metadata is specific
            // to the target database's platform.
            WelririxMetadataToSchema schema = new WelririxMetadataToSchema(primarySchemaDestination, this.WelririxLocale, this.DataProvider.Platform);
            schema.Convert(metaDataFinalSource);
            Logger.Log(Levels.Debug, "Generated database schema from metadata.");
        }

        #endregion
    }
}
