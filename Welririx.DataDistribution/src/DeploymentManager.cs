/*
 * Drives a full database deployment from a metadata folder. It copies the source XML files and the
 * agency license into the working folder, filters them by license and locale, and exports the
 * target database's current metadata, schema, access control and default data. It then diffs each
 * source file against its export, generates and runs SQL, and imports the deltas. Every step is
 * registered as a named process with the base class, and steps hand work to each other only
 * through WorkingFolder files named by convention: updated_ for source, original_ for target
 * exports and delta_ for diffs. On Install the target exports are replaced by empty documents, so
 * the diff and import steps still find their input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Activities;
using System.Web.Services.Description;
using System.Data.SqlClient;
using System.Xml;
using System.Diagnostics.Contracts;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using System.Reflection;
using System.Data.OracleClient;
using Welririx.Deployment;
using Welririx.Deployment.Logging;
using Welririx.DataDistribution.Normalization;
using Welririx.DataDistribution.Export;
using Welririx.DataDistribution.CleanUp;
using Welririx.DataDistribution.SQLGenerators;
using Welririx.DataDistribution.Database;
using Welririx.DataDistribution.Delta;
using Welririx.DataDistribution.SQLExecution;
using Welririx.DataDistribution.Import;
using System.Data;
using System.IO;
using Welririx.DataDistribution.Import.AccessControl;
using Welririx.DataDistribution.Exceptions;
using Welririx.DataDistribution.Import.Agency;
using Welririx.DataDistribution.Import.DefaultData;
using Welririx.DataDistribution.Normalization.Licensing;
using Welririx.DataDistribution.Export.DefaultData;
using Welririx.Deployment.Database;
using Welririx.DataDistribution.Deployment;
using Welririx.DataDistribution.AgencyLicensing;
using Welririx.DataDistribution.Import.MetadataPaths;
using System.Xml.XPath;
using Welririx.DataDistribution.Localization;
using Welririx.DataDistribution.Deployment.Tasks;

namespace Welririx.DataDistribution
{
    /// <summary>
    /// Uses AddProcess, ExecuteProcesses, PreExecutionInitialization and the OnProcesses hooks of
    /// DeploymentBase. Deploy registers and runs the full chain. DeployAccessControl runs whatever
    /// has been registered, normally the shorter chain from InitializeDeployAccessControlProcesses.
    /// </summary>
    public class DeploymentManager : DeploymentBase
    {
        #region Constants

        /// <summary>
        /// These prefixes go after original_ in target export file names: Before_CleanUp_ marks
        /// exports taken before DatabaseCleanup runs, After_CleanUp_ those taken after it. For
        /// example "original_" + CleanUpAfterPrefixConstant + "Schema.xml" gives
        /// original_After_CleanUp_Schema.xml, the file the delta, SQL and null record steps read.
        /// </summary>
        private const string CleanUpBeforePrefixConstant = "Before_CleanUp_";
        private const string CleanUpAfterPrefixConstant = "After_CleanUp_";

        #endregion

        #region Fields

        /// <summary>
        /// Oracle tablespace assignments, passed to both SQL generators and written to
        /// METADATA.TABLESPACES. It stays null unless the setter is used, and while it is null
        /// PopulateTablespacesTable writes nothing.
        /// </summary>
        private TablespaceMappingCollection _oracleTablespaceMappings = null;

        /// <summary>
        /// Value indicates whether execution of null record generation script errored with a warning or error
        /// </summary>
        private bool _nullRecordGenerationScriptExceutionErrored = false;

        #endregion

        #region Properties

        public TablespaceMappingCollection OracleTablespaceMappings
        {
            get 
            {
                return _oracleTablespaceMappings; 
            }
            set
            {
                // Built in RT Installer: If value is null and this is a built in RT installer, we want to pre-populate existing mappings from destination metadata
                if (value == null && InstallMethod == Welririx.Deployment.InstallMethod.Upgrade && DataProvider.Platform == Welririx.Deployment.Database.Platforms.Oracle)
                {
                    // Reached only for a null value on an Oracle upgrade. The collection starts
                    // empty and is filled from METADATA.TABLESPACES, so if that table is absent
                    // the property ends up as an empty collection rather than null.
                    _oracleTablespaceMappings = new TablespaceMappingCollection();

                    OracleCommand cmd = null;
                    OracleDataReader reader = null;
                    try
                    {
                        // ALL_TABLES is checked first so the select below never runs against a
                        // database where METADATA.TABLESPACES was never created;
                        // CreateTablespacesTable creates it when mappings are populated.
                        bool tableExist = Welririx.DataDistribution.Common.Data.ExecuteIntegerScalar(DataProvider, "SELECT COUNT(*) AS EXIST FROM ALL_TABLES WHERE OWNER = 'METADATA' and TABLE_NAME = 'TABLESPACES'") > 0;

                        if (tableExist)
                        {
                            cmd = Welririx.DataDistribution.Common.Data.GetCommand(DataProvider, "SELECT TYPE, USERNAME, TABLESPACE FROM METADATA.TABLESPACES") as OracleCommand;
                            // The command's connection is opened here and released together with
                            // the reader by CleanUp in the finally block, even when reading or
                            // parsing a row throws.
                            cmd.Connection.Open();
                            reader = cmd.ExecuteReader();

                            while (reader.Read())
                            {
                                // Columns are read as strings. TYPE is then parsed
                                // case-insensitively, so differing letter case still matches an
                                // enum member, while text matching no member makes Enum.Parse
                                // throw and abandons the load.
                                string type = reader["TYPE"].ToString();
                                string username = reader["USERNAME"].ToString();
                                string tablespace = reader["TABLESPACE"].ToString();

                                // Convert type string to enumeration
                                TablespaceMappingTypes tablespaceType = (TablespaceMappingTypes)Enum.Parse(typeof(TablespaceMappingTypes), type, true);

                                // USERNAME was stored already upper-cased with dots replaced (see
                                // PopulateTablespacesTable), so each rebuilt mapping carries that
                                // form as its product family.
                                TablespaceMapping mapping = new TablespaceMapping(username, tablespaceType, tablespace);
                                _oracleTablespaceMappings.Add(mapping);
                            }
                        }
                    }
                    finally
                    {
                        Welririx.DataDistribution.Common.Data.CleanUp(cmd, reader);
                    }
                }
                else
                {
                    // Every other case stores the given value as is, including null on an Install
                    // or on SQL Server.
                    _oracleTablespaceMappings = value;
                }
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// GetNewFile copies source files into this working folder, and the later steps write their
        /// intermediate files there by fixed names.
        /// </summary>
        public DeploymentManager(DataProvider dataProvider, string workingFolder)
            : base(dataProvider, workingFolder)
        {
        }

        /// <summary>
        /// No product key is set, so GetSourceDeploymentFiles reads the agency license from a file.
        /// </summary>
        public DeploymentManager(DataProvider dataProvider)
            : base(dataProvider)
        {
        }

        /// <summary>
        /// A non-empty productKey makes GetSourceDeploymentFiles obtain the license through
        /// LicenseRetrieval instead of from the Licenses folder.
        /// </summary>
        public DeploymentManager(DataProvider dataProvider, string workingFolder, string productKey)
            : base(dataProvider, workingFolder)
        {
            _productKey = productKey;
        }

        #endregion

        #region EventInitializers

        /// <summary>
        /// Registers the full chain in this order: initialization, clean and export, delta
        /// generation, null record generation, database generation, imports, tablespace table,
        /// default user, completion tasks and the Install null-record marker. Each step reads files
        /// that earlier steps wrote, so moving a registration can leave a step without its input.
        /// </summary>
        private void InitializeDeploymentProcesses()
        {
            base.AddProcess("initialization", (context) =>
            {
                // Both values come from the context that the PreExecutionInitialization delegate
                // set in Deploy. agency may be either an agency name or the path of a license
                // file.
                string metaDataFolder = context.Get<string>("metaDataFolder");
                string agency = context.Get<string>("agency");

                Logger.AddDetail("Source Path", metaDataFolder);
                // GetAgencyName opens the file only when agency is an existing path; otherwise the
                // text itself is logged.
                Logger.AddDetail("Agency Name", GetAgencyName(agency));
                AddLogDetails();

                OnStatus("Initializing Deployment...");

                GetSourceDeploymentFiles(metaDataFolder, agency);

                // Must come after GetSourceDeploymentFiles, because WelririxLocale and _isoLocale
                // are only set once DefineLocale has read the agency license.
                DeploymentTaskManager manager = new DeploymentTaskManager(new DeploymentInformation(DataProvider, WelririxLocale, _isoLocale, InstallMethod));
                // The manager is stored under a fixed key so the InvokeAllTasks_Completion process
                // can fetch the same instance and raise DeploymentEvents.Competion on it.
                context.Set<DeploymentTaskManager>("DeploymentTaskManager", manager);
                
                manager.InvokeAllTasks(DeploymentEvents.Initialization);
                
            });

            //
            // Clean and Export Processes
            //
            CleanAndExportProcesses();

            //
            // Delta Generation Processes
            //
            DeltaGenerationProcesses();

            //
            // This runs before DatabaseGenerationProcess because we want to ensure ALL normal schema changes are processed first
            // and the scripts are executed BEFORE we modify existing columns to be NOT NULL AND add non-null column
            // 
            base.AddProcess("NullRecordGeneration", (context) =>
            {
                // Depends on updated_Schema.xml, the original_After_CleanUp_ exports and
                // updated_SqlStatements_final.xml, so it has to stay after the clean, export and
                // delta registrations.
                NullRecordGeneration();
            });

            //
            // Database Generation Processes
            //
            DatabaseGenerationProcesses();

            //
            // Data Import Processes
            //

            DataImportProcesses();

            //
            // Populate Tablespaces table
            //
            base.AddProcess("PopulateTablespacesTable", (context) =>
            {
                // Failures inside are logged and swallowed, so this step never stops the processes
                // registered after it.
                PopulateTablespacesTable();
            });

            //
            // Create Welririx8 User if it does not exist.
            //
            base.AddProcess("DefaultUserCreation", (context) =>
            {
                // Runs after the access control import because it looks up access groups and items
                // by name when granting permissions.
                DefaultUserCreation();
            });

            base.AddProcess("InvokeAllTasks_Completion", (context) =>
            {
                // Relies on the initialization process having stored the manager under this key.
                DeploymentTaskManager manager = context.Get<DeploymentTaskManager>("DeploymentTaskManager");
                manager.InvokeAllTasks(DeploymentEvents.Competion);
            });

            // Registered last so that a fresh Install writes its Null Record Generation log
            // row only once every earlier process has run.
            base.AddProcess("MarkNullRecordGenerationComplete", (context) =>
            {
                MarkNullRecordGenerationComplete();
            });
        }

        /// <summary>
        /// Only reports status; the install version row is written from OnProcessesFinally.
        /// </summary>
        protected override void OnProcessesCompleted(DeploymentContext context)
        {
            OnStatus("Deployment process completed.");
        }

        protected override void OnProcessesFailure(DeploymentContext context, string processKey, Exception e, out bool continueExecution)
        {
            // Defaults to continuing with the next process, so a failed step is reported and the
            // chain goes on unless RaiseUnhandledException is set.
            continueExecution = true;

            OnStatus("Deployment process failed... " + e.Message);

            if (RaiseUnhandledException)
            {
                continueExecution = false; //Let the exception propigate upwards
                return;
            }

            // Logged only on the continuing path; with RaiseUnhandledException set, the message
            // reaches the status event and the error itself is left to the caller.
            Logger.LogError(e, "Unable to finish deployment process...");
        }

        protected override void OnProcessesFinally(DeploymentContext context)
        {
            // Writes a METADATA.DBVERSIONLOG row through LogInstallVersion from the base class's
            // finally hook.
            LogInstallVersion();
        }

        public void Deploy(string metaDataFolder, string agency)
        {
            // Processes are registered on each call before the context values exist. The lambdas
            // read metaDataFolder and agency from the context only when they run, not when they
            // are registered.
            InitializeDeploymentProcesses();

            // The delegate captures the method arguments, so the base class can seed the context
            // before the first process executes.
            PreExecutionInitialization = delegate(DeploymentContext context)
            {
                context.Set<string>("metaDataFolder", metaDataFolder);
                context.Set<string>("agency", agency);
            };

            ExecuteProcesses();
        }

        /// <summary>
        /// Registers an access-control-only chain: validation, copying source files and reading the
        /// locale, optional Upgrade cleanup, license filtering of AccessControl.xml, export of the
        /// target's access control, diff and import. DeployAccessControl registers nothing itself;
        /// it executes whatever was registered on this instance.
        /// </summary>
        public void InitializeDeployAccessControlProcesses()
        {
            base.AddProcess("initialization", (context) =>
            {
                string metaDataFolder = context.Get<string>("metaDataFolder");
                string agency = context.Get<string>("agency");

                Logger.AddDetail("Source Path", metaDataFolder);
                // Unlike the full chain, the raw agency argument is logged here, even when it is a
                // file path.
                Logger.AddDetail("Agency Name", agency);
                AddLogDetails();

                // Throws DirectoryNotFoundException or FileNotFoundException before any file is
                // copied when the folder layout is incomplete.
                Validation.MetaDataFoldersExist(metaDataFolder);
            });

            base.AddProcess("GetSourceDeploymentFiles", (context) =>
            {
                string metaDataFolder = context.Get<string>("metaDataFolder");
                string agency = context.Get<string>("agency");

                OnStatus("Initializing deployment...");

                GetSourceDeploymentFiles(metaDataFolder, agency);
            });

            CleanAndExportAccessControl();

            base.AddProcess("GenerateAccessControlDelta", (context) =>
            {
                Logger.BeginProcess("Delta Generation");
                OnStatus("Generating delta files...");
                // Reads updated_AccessControl_final.xml and original_AccessControl.xml, written by
                // the cleanup and export steps registered above, and writes
                // delta_AccessControl.xml for ImportAccessControl.
                GenerateAccessControlDelta();
                OnStatus("Delta Generation completed.");
            });

            base.AddProcess("ImportAccessControl", (context) =>
            {
                ImportAccessControl();
                OnStatus("Deployment process completed.");
            });
        }

        /// <summary>
        /// Each call replaces PreExecutionInitialization, so only the latest folder and agency
        /// reach the context.
        /// </summary>
        public void DeployAccessControl(string metaDataFolder, string agency)
        {
            PreExecutionInitialization = delegate(DeploymentContext context)
            {
                context.Set<string>("metaDataFolder", metaDataFolder);
                context.Set<string>("agency", agency);
            };

            ExecuteProcesses();
        }

        #endregion

        #region Methods

        #region GetSourceDeploymentFiles

        /// <summary>
        /// Validates the folder layout, copies the four source XML files and the agency license
        /// into WorkingFolder under updated_ names, then reads the locales from the copied license.
        /// GetNewFile uses File.Copy without overwrite, so a working folder that already holds any
        /// of these names makes the copy throw IOException.
        /// </summary>
        private void GetSourceDeploymentFiles(string metaDataFolder, string agency)
        {
            //Make sure all meta data folders and files exits before continuing.
            Validation.MetaDataFoldersExist(metaDataFolder);

            Logger.BeginProcess("Deployment Initialization");

            // The expected layout is <metaDataFolder>/MetaData holding the four XML files and
            // <metaDataFolder>/Licenses holding one .lic file per agency name.
            string licenseFolder = System.IO.Path.Combine(metaDataFolder, "Licenses");
            string metaDataAndAccessControlFolder = System.IO.Path.Combine(metaDataFolder, "MetaData");
            
            //
            //Copy meta data folders and files.
            //
            GetNewFile(metaDataAndAccessControlFolder, "MetaData.xml", "updated_MetaData.xml");
            GetNewFile(metaDataAndAccessControlFolder, "AccessControl.xml", "updated_AccessControl.xml");
            GetNewFile(metaDataAndAccessControlFolder, "DefaultImportData.xml", "updated_DefaultImportData.xml");
            // SqlStatements.xml is not checked by Validation.MetaDataFoldersExist; when it is
            // absent, GetNewFile throws FileNotFoundException here.
            GetNewFile(metaDataAndAccessControlFolder, "SqlStatements.xml", "updated_SqlStatements.xml");

            string agencyFile = "";

            // Without a product key, the agency argument decides the source. An existing file path
            // is copied directly, and any other text is treated as a name: agency "North" resolves
            // to <metaDataFolder>/Licenses/North.lic.
            if (string.IsNullOrEmpty(_productKey))
            {
                //File does not exist assume agency is just name:
                if (!File.Exists(agency))
                {
                    agencyFile = GetNewFile(licenseFolder, agency + ".lic", "updated_AgencyLicense.xml");
                }
                else
                {
                    //We have a file so strip the name out and copy it:
                    agencyFile = GetNewFile(System.IO.Path.GetDirectoryName(agency), System.IO.Path.GetFileName(agency), "updated_AgencyLicense.xml");
                }
            }
            else
            {
                // With a product key, the key format is checked before any lookup. Only a license
                // that LicenseRetrieval reports as retrieved from cache is accepted; otherwise an
                // exception stops the deployment.
                LicenseRetrieval licenseRetrieval = new LicenseRetrieval();

                if (licenseRetrieval.IsProductKeyInCorrectFormat(_productKey) == false)
                {
                    throw new ArgumentException("The product key specified is not formatted correctly.");
                }

                bool retrievedFromCache = false;
                string productLicensePath = licenseRetrieval.GetLicenseFile(this._productKey, out retrievedFromCache);

                if (retrievedFromCache == false)
                {
                    //WebService Lookup Failure: 
                    throw new ArgumentNullException("The product key specified does not exist.");
                }

                // The retrieved path is copied as a whole, so it must name the license file
                // itself.
                agencyFile = GetNewFile(productLicensePath, "updated_AgencyLicense.xml");
            }

            // Must run before any process that reads WelririxLocale, because that property parses
            // _welririxLocale.
            DefineLocale(agencyFile);

            Logger.Log(Levels.Info, "Copied source files for processing.");
        }

        /// <summary>
        /// Reads the license document node by node and stops at the first element named agency,
        /// taking its locale and isoLocale attributes. A blank or absent attribute throws
        /// UpgradeException through Validation.EmptyLocale. If the document has no agency element,
        /// both fields stay empty.
        /// </summary>
        private void DefineLocale(string agencyFile)
        {
            using (XmlTextReader reader = new XmlTextReader(agencyFile))
            {
                while (reader.Read())
                {
                    // End tags carry the element name too, so they are skipped and attributes are
                    // read only from start elements.
                    if (reader.NodeType != XmlNodeType.EndElement)
                    {
                        if (reader.Name == "agency")
                        {
                            string locale = reader.GetAttribute("locale");
                            string isoLocale = reader.GetAttribute("isoLocale");

                            Validation.EmptyLocale(locale, "locale");
                            Validation.EmptyLocale(isoLocale, "isoLocale");

                            // Both fields are assigned together, and only after both values pass
                            // validation.
                            _isoLocale = isoLocale;
                            _welririxLocale = locale;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns locale for the agencies locale element.  i.e. "english" or "newzealand" or "french"
        /// Use _isoLocale for extracting information from the metadata.
        /// </summary>
        protected override WelririxLocales WelririxLocale
        {
            // Parsed on every access and case-insensitively. Before DefineLocale runs,
            // _welririxLocale is empty and Enum.Parse throws.
            get { return (WelririxLocales)Enum.Parse(typeof(WelririxLocales), _welririxLocale, true); }
        }

        #endregion

        #region CleanAndExportProcesses

        /// <summary>
        /// Registers setup in two phases. Phase 1 localizes and license-filters the source files,
        /// builds the source schema and exports the target metadata and schema under
        /// Before_CleanUp_. Phase 2 cleans the target against those exports and re-exports under
        /// After_CleanUp_, and the After_CleanUp_ files are the ones the delta, SQL and null record
        /// steps read. InstallMethod is checked at registration time, so the first cleanup process
        /// exists only for Upgrade.
        /// </summary>
        private void CleanAndExportProcesses()
        {
            base.AddProcess(
                "cleanandexport_init", 
                context =>
                {
                    Logger.BeginProcess("Setup - Source");
                }
            );

            // Upgrade cleans the existing database before anything is exported from it.
            if (InstallMethod == InstallMethod.Upgrade)
            {
                base.AddProcess(
                    "p1_database_cleanup", 
                    context =>
                    {
                        OnStatus("Initializing Deployment, Cleaning database...");
                
                        // This pass takes no exported file, unlike DatabaseCleanup in phase 2,
                        // which works from the Before_CleanUp_ exports.
                        Welririx.DataDistribution.CleanUp.Database clean = new Welririx.DataDistribution.CleanUp.Database(DataProvider);
                        clean.Clean();
                    }
                );
            }

            //Phase 1
            base.AddProcess(
                "p1_localizing_deployment_files", 
                context =>
                                 {
                                     OnStatus("Initializing Deployment, localizing deployment files...");

                                     // All four cleanups read updated_AgencyLicense.xml and write
                                     // the _final or _Final files that later processes read, so
                                     // this step must run before any of those readers.
                                     CleanupSourceMetaDataFiles();
                                     CleanupSourceAccessControlFile();
                                     CleanupSourceDefaultData();
                                     CleanUpScriptFile();
                                 }
            );            
            
            base.AddProcess(
                "p1_UpdateDestinationMetadataPaths", 
                context =>
                                 {
                                    // Needs updated_MetaData_final.xml from
                                    // CleanupSourceMetaDataFiles, so it is registered after the
                                    // localizing step.
                                    UpdateDestinationMetadataPaths();
                                 }
            );

            base.AddProcess(
                "p1_GenerateSourceSchemaFromMetaData", 
                context =>
                                 {
                                     OnStatus("Initializing Deployment, generating database schema from source metadata...");

                                     // Writes updated_Schema.xml, the source side of the schema
                                     // delta and of both SQL generators.
                                     GenerateSourceSchemaFromMetaData();
                                 }
            );

            base.AddProcess(
                "p1_ExportDestinationMetaData", 
                context =>
                                 {
                                     Logger.BeginProcess("Setup - Destination");
                                     OnStatus("Initializing Deployment, exporting target metadata (Phase 1)...");
                                     // Exports the target metadata before cleanup; DatabaseCleanup
                                     // later reads original_Before_CleanUp_MetaData_final.xml.
                                     ExportDestinationMetaData(CleanUpBeforePrefixConstant);
                                 }
            );

            base.AddProcess(
                "p1_ExportDestinationSchema", 
                context =>
                                 {
                                     OnStatus("Initializing Deployment, exporting target schema (Phase 1)...");
                                     ExportDestinationSchema(CleanUpBeforePrefixConstant);
                                 }
            );

            //Phase 2
            base.AddProcess(
                "p2_database_cleanup", 
                context =>
                                 {
                                     OnStatus("Initializing Deployment, cleaning target database...");
                                     // Works from the Before_CleanUp_ exports of phase 1 and does
                                     // nothing on Install.
                                     DatabaseCleanup(CleanUpBeforePrefixConstant);
                                 }
            );

            base.AddProcess(
                "p2_ExportDestinationMetaData", 
                context =>
                                 {
                                     OnStatus("Initializing Deployment, exporting target metadata (Phase 2)...");
                                     // Re-exports after cleanup, so the delta compares the source
                                     // against the target as cleanup left it.
                                     ExportDestinationMetaData(CleanUpAfterPrefixConstant);
                                 }
            );

            base.AddProcess(
                "p2_ExportDestinationSchema", 
                context =>
                                 {
                                     OnStatus("Initializing Deployment, exporting target schema (Phase 2)...");
                                     ExportDestinationSchema(CleanUpAfterPrefixConstant);
                                 }
            );

            base.AddProcess(
                "p2_ExportDestinationAccessControl", 
                context =>
                                 {
                                     OnStatus("Initializing Deployment, exporting target access control...");
                                     ExportDestinationAccessControl();
                                 }
            );

            base.AddProcess(
                "p2_ExportDestinationDefaultData", 
                context =>
                                 {
                                     OnStatus("Initializing Deployment, exporting target default data...");
                                     // Reads the filtered source defaults file, so
                                     // CleanupSourceDefaultData must already have run.
                                     ExportDestinationDefaultData();
                                 }
            );

            base.AddProcess(
                "cleanandexport_completion", 
                context =>
                                 {
                                     Logger.Log(Levels.Info, "Setup completed.");
                                     OnStatus("Deployment initialized.");
                                 }
            );
        }

        /// <summary>
        /// Access-control-only counterpart of CleanAndExportProcesses: optional Upgrade cleanup,
        /// license filtering of the source access control file and export of the target's. Nothing
        /// else is exported.
        /// </summary>
        private void CleanAndExportAccessControl()
        {
            base.AddProcess(
                "cleanandexport_ac_init", 
                context =>
                {
                    Logger.BeginProcess("Setup");
                }
            );

            if (InstallMethod == InstallMethod.Upgrade)
            {
                base.AddProcess(
                    "cleanandexport_ac_clean_db", 
                    context =>
                    {
                        OnStatus("Initializing Deployment, Cleaning database...");
                        Welririx.DataDistribution.CleanUp.Database clean = new Welririx.DataDistribution.CleanUp.Database(DataProvider);
                        clean.Clean();
                    }
                );
            }

            base.AddProcess(
                "cleanandexport_ac_localize_deployment_files", 
                context =>
                                 {
                                     OnStatus("Initializing Deployment, localizing deployment files...");
                                     CleanupSourceAccessControlFile();
                                 }
            );            

            base.AddProcess(
                "cleanandexport_ac_export_dest_ac", 
                context =>
                                 {
                                     OnStatus("Initializing Deployment, exporting target access control...");
                                     ExportDestinationAccessControl();
                                     Logger.Log(Levels.Info, "Setup completed.");
                                 }
            );
        }
        #endregion

        #region NullRecordGenerationProcesses

        /// <summary>
        /// On an Upgrade, adjusts existing rows before the main database scripts run, then records
        /// success in CORE.UPDATEMODLOG. The success row is written only when no executed statement
        /// raised a Levels.Error event; otherwise the step runs again on the next upgrade.
        /// </summary>
        private void NullRecordGeneration()
        {
            Logger.BeginProcess("Null Record Generation");

            // Runs only on Upgrade, when CORE.UPDATEMODLOG exists and holds no successful
            // Null Record Generation row. Once a success row is written, later runs skip the whole
            // step.
            if (IsNullGenerationRequired())
            {
                // Ensure we start with default of false.
                _nullRecordGenerationScriptExceutionErrored = false;

                // Delete any temp files from prior runs before deploying using Release Manager
                CleanUpTempFiles();

                // Need the original schema file for Oracle, ORACLE creates some constraints/indexes with different names 
                // depending on the tablespace mapped.  We need to know the names to name them the same as what will exist on the destination database
                string originalSchemaFile = GetFile("original_After_CleanUp_Schema.xml");

                // 1. Convert Original Metadata to Schema
                // OUTPUT:  nr_schema.xml
                ConvertOriginaMetadataToSchema();

                // 2. Generate NullRecord SQL Scripts
                // OUTPUT:  NullRecord_Generated.xml
                string scriptFile = GenerateSQLScript(originalSchemaFile);

                // 3. Execute NullRecord_Generated.xml ( Will alter only tables containing at least 1 record)
                ExecuteSQLScript(scriptFile);

                // Only add log entry if errors (severity = warning or error) not encountered.
                // DeploymentManager.MarkNullRecordGenerationComplete() will handle this if it was skipped.
                if (!_nullRecordGenerationScriptExceutionErrored)
                {
                    // 4. Add RESULTCODE = 0 entry to CORE.UPDATEMODLOG table
                    Welririx.DataDistribution.Common.Data.ExecuteNonQuery(DataProvider, GetNullRecordGenerationInsertSQL());
                }

                // Logged as completed even when the script raised errors. In that case only the
                // UPDATEMODLOG row is withheld, so IsNullGenerationRequired still returns true on
                // the next run.
                Logger.Log(Levels.Info, "Null Record Generation completed successfully.");
            }
            else
            {
                // Reached on Install, when CORE.UPDATEMODLOG does not exist, or when a success row
                // already exists.
                Logger.Log(Levels.Info, "Null Record Generation was not required.");
            }
        }

        /// <summary>
        /// Builds the insert for the success row. The timestamp is the local clock formatted
        /// yyyy-MM-dd HH:mm:ss and parsed back by the database: on SQL Server by CONVERT style 120,
        /// which reads exactly that pattern, and on Oracle by a matching TO_DATE mask. Only the
        /// Oracle form supplies the key, taken from the CORE.ZEQ_UPDATEMODLOG sequence. RESULTCODE
        /// '0' is the value IsNullGenerationRequired searches for.
        /// </summary>
        private string GetNullRecordGenerationInsertSQL()
        {
            string sql = "";
            // Any platform other than SqlServer gets the Oracle form of the statement.
            if (DataProvider.Platform == Welririx.Deployment.Database.Platforms.SqlServer)
            {
                sql = @"INSERT INTO CORE.UPDATEMODLOG (MODULENAME, DTTMRAN, RESULTCODE, RESULTDESC, RESULTSEVERITY)
						VALUES ('Null Record Generation', CONVERT(datetime, '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + @"', 120), '0', 'General Success', 'Success')";
            }
            else
            {
                sql = @"INSERT INTO CORE.UPDATEMODLOG (UPDATEMODLOGKEY, MODULENAME, DTTMRAN, RESULTCODE, RESULTDESC, RESULTSEVERITY)
						VALUES (CORE.ZEQ_UPDATEMODLOG.NEXTVAL, 'Null Record Generation', TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + @"', 'YYYY-MM-DD HH24:MI:SS'), '0', 'General Success', 'Success')";
            }
            return sql;
        }

        /// <summary>
        /// Returns true only when all three conditions hold: InstallMethod is Upgrade,
        /// CORE.UPDATEMODLOG exists, and the table has no row with MODULENAME 'Null Record
        /// Generation' and RESULTCODE '0'.
        /// </summary>
        private bool IsNullGenerationRequired()
        {
            bool result = false;

            // This script is required only for updates, NOT initial deployment
            if (InstallMethod == InstallMethod.Upgrade)
            {
                int record = 0;
                // The table is looked up in the platform's catalog first, so the count query below
                // never targets a table that does not exist.
                if (DataProvider.Platform == Welririx.Deployment.Database.Platforms.SqlServer)
                {
                    record = Welririx.DataDistribution.Common.Data.ExecuteIntegerScalar(DataProvider, @"SELECT COUNT(*) AS TOTAL FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA='CORE' AND TABLE_NAME='UPDATEMODLOG'");
                }
                else
                {
                    record = Welririx.DataDistribution.Common.Data.ExecuteIntegerScalar(DataProvider, @"SELECT COUNT(*) AS TOTAL FROM ALL_TABLES WHERE OWNER='CORE' AND TABLE_NAME='UPDATEMODLOG'");
                }

                if (record > 0)
                {
                    // A count of zero gives true. For example, a table holding only failed rows
                    // counts 0 and the step runs; a single success row counts 1 and the step is
                    // skipped.
                    result = Welririx.DataDistribution.Common.Data.ExecuteIntegerScalar(DataProvider, @"SELECT COUNT(*) AS TOTAL FROM CORE.UPDATEMODLOG WHERE MODULENAME='Null Record Generation' AND RESULTCODE='0'") == 0;
                }
            }

            return result;
        }

        private void CleanUpTempFiles()
        {
            // Deletes nr_*.xml in the user's temp folder, not in WorkingFolder. If any such file
            // is locked, File.Delete throws and the step fails.
            string[] files = System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "nr_*.xml");

            foreach (string file in files)
            {
                System.IO.File.Delete(file);
            }
        }

        /// <summary>
        /// Exports the full target schema, agency objects included, to
        /// null_record_database_schema.xml and returns that path.
        /// </summary>
        private string ExportDatabaseSchema()
        {
            string destinationSchemaFile = GetFile("null_record_database_schema.xml");

            OnStatus(new StatusEventArgs("Initializing Deployment, Null Record Generation, exporting database schema..."));

            new DatabaseDistribution(destinationSchemaFile, DataProvider) { IncludeAgencyObjects = true }.Export();

            return destinationSchemaFile;
        }

        /// <summary>
        /// Turns the After_CleanUp_ target metadata into original_nr_schema.xml, using the same
        /// converter that builds updated_Schema.xml from the source metadata.
        /// </summary>
        private void ConvertOriginaMetadataToSchema()
        {
            string originalMetaData = GetFile("original_After_CleanUp_MetaData_final.xml");
            string output = GetFile("original_nr_schema.xml");

            WelririxMetadataToSchema metadataToSchema = new WelririxMetadataToSchema(output, WelririxLocale, DataProvider.Platform);
            metadataToSchema.Convert(originalMetaData);
        }

        /// <summary>
        /// Writes NullRecord_Generated.xml by comparing the target's After_CleanUp_ schema with
        /// updated_Schema.xml. Unlike GenerateSQLFile, it passes null as the delta argument.
        /// </summary>
        private string GenerateSQLScript(string originalSchemaFile)
        {
            string sourceSchemaFile = GetFile("updated_Schema.xml");
            string scriptFile = GetFile("NullRecord_Generated.xml");
            string sqlStatements = GetFile("updated_SqlStatements_final.xml");

            OnStatus(new StatusEventArgs("Initializing Deployment, Null Record Generation, generating database sql script...."));

            ISchemaGenerator script = new NullRecordsGenerator(DataProvider, sqlStatements, scriptFile, WelririxLocale, OracleTablespaceMappings);
            script.Generate(null, originalSchemaFile, sourceSchemaFile);

            return scriptFile;
        }

        /// <summary>
        /// Keeps one connection open for the whole script and wires the handler that sets
        /// _nullRecordGenerationScriptExceutionErrored. Statement errors arrive as events, so
        /// NullRecordGeneration reads the flag after Execute returns.
        /// </summary>
        private void ExecuteSQLScript(string scriptFile)
        {
            SqlScriptExectution execution = new SqlScriptExectution(DataProvider);
            execution.KeepConnectionOpen = true;
            execution.Progress += new EventHandler<ProgressEventArgs>(nullRecordExecuteSQLFile_ProgressEvent);
            execution.DatabaseExceptionEvent += new Welririx.DataDistribution.Common.Data.DatabaseExceptionEventHandler(executeSQLFile_DatabaseExceptionEvent);
            execution.Execute(scriptFile);
        }

        private void executeSQLFile_DatabaseExceptionEvent(Welririx.DataDistribution.Common.Data.DatabaseExceptionEventArgs args)
        {
            // Only errors (Levels.Error) flag the run as failed. Messages at lower levels still let the
            // success row be written.
            if (args.Level == Levels.Error)
            {
                // Never cleared here; NullRecordGeneration resets the flag to false before each
                // run.
                _nullRecordGenerationScriptExceutionErrored = true;
            }
        }

        /// <summary>
        /// SQL ProgressEvent handler. Calculates the progress percentage of the
        /// script exeucting and delegates the ProcessingBase.OnStatus handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void nullRecordExecuteSQLFile_ProgressEvent(object sender, ProgressEventArgs args)
        {
            // Throttles status messages to the first statement, the last one and every hundredth.
            // With Total 250 it reports 1, 100, 200 and 250.
            if (args.Value == 1 || args.Value == args.Total || args.Value % 100 == 0)
            {
                OnStatus(new StatusEventArgs("Initializing Deployment, Null Record Generation, executing database scripts " + args.Value.ToString() + " of " + args.Total.ToString()));
            }
        }

        /// <summary>
        /// Registered last. It writes the success row without the checks IsNullGenerationRequired
        /// makes, and on Upgrade it does nothing.
        /// </summary>
        private void MarkNullRecordGenerationComplete()
        {
            // On an Install, NullRecordGeneration never runs, because
            // IsNullGenerationRequired returns true only for Upgrade. This row marks the
            // step as done so later updates skip it.
            if (InstallMethod == InstallMethod.Install)
            {
                // Uses the same platform-specific insert as NullRecordGeneration, so both paths
                // write identical rows.
                Welririx.DataDistribution.Common.Data.ExecuteNonQuery(DataProvider, GetNullRecordGenerationInsertSQL());
            }
        }

        #endregion

        #region DeltaGenerationProcesses

        /// <summary>
        /// Registers four diffs. Each reads an updated_ source file and an original_ target export
        /// from setup and writes a delta_ file that the generation and import steps use.
        /// </summary>
        private void DeltaGenerationProcesses()
        {
            base.AddProcess(
                "delta_gen_init", 
                context =>
                                 {
                                     Logger.BeginProcess("Delta Generation");
                                     OnStatus(new StatusEventArgs("Generating delta files..."));
                                 }
            );

            base.AddProcess(
                "GenerateSchemaDelta", 
                context =>
                                 {
                                     GenerateSchemaDelta();
                                 }
            );

            base.AddProcess(
                "GenerateMetaDataDelta", 
                context =>
                                 {
                                     GenerateMetaDataDelta();
                                 }
            );

            base.AddProcess(
                "GenerateAccessControlDelta", 
                context =>
                                 {
                                     GenerateAccessControlDelta();
                                 }
            );

            base.AddProcess(
                "GenerateDefaultImportDataDelta", 
                context =>
                                 {
                                     GenerateDefaultImportDataDelta();
                                 }
            );

            base.AddProcess(
                "delta_gen_completion", 
                context =>
                                 {
                                     Logger.Log(Levels.Info, "Delta Generation completed.");
                                     OnStatus(new StatusEventArgs("Delta Generation completed."));
                                 }
            );
        }

        #endregion

        #region DatabaseGenerationProcesses

        /// <summary>
        /// Registers SQL generation before execution: generation writes sql_Generated.xml and
        /// execution reads it, so the two must stay in this order.
        /// </summary>
        private void DatabaseGenerationProcesses()
        {
            base.AddProcess(
                "db_gen_init", 
                context =>
                                 {
                                     Logger.BeginProcess("Database Generation");
                                 }
            );

            base.AddProcess(
                "db_gen_generate_scripts", 
                context =>
                                 {
                                     OnStatus(new StatusEventArgs("Generating database scripts..."));
                                     GenerateSQLFile();
                                 }
            );

            base.AddProcess(
                "db_gen_execute_scripts", 
                context =>
                                 {
                                     OnStatus(new StatusEventArgs("Executing database scripts..."));
                                     ExecuteSQLFile();
                                     OnStatus(new StatusEventArgs("Database Generation completed."));
                                     Logger.Log(Levels.Info, "Database Generation completed.");
                                 }
            );
        }

        /// <summary>
        /// Runs every reroute_scripts_*.xml in the top level of WorkingFolder, each with its own
        /// SqlScriptExectution. Directory.GetFiles does not guarantee an order, so files run in
        /// whatever order it returns. currentFile counts from 1 for the status text, so the second
        /// of three files reports "(2 of 3)".
        /// </summary>
        private void EnableDatabaseConstraints()
        {
            Logger.BeginProcess("Constraint Activation");

            string[] files = Directory.GetFiles(WorkingFolder, "reroute_scripts_*.xml", SearchOption.TopDirectoryOnly);

            int currentFile = 1; //Declared outside of delegates for scope issues.

            foreach (string file in files)
            {
                // Need to instantiate a new instance every time, as the connection is escalated to dba.
                SqlScriptExectution executeSQLFile = new SqlScriptExectution(DataProvider);
                executeSQLFile.Progress += new EventHandler<ProgressEventArgs>(
                    (sender, args) =>
                        {
                            // The lambda captures currentFile itself and reports its value when
                            // the event fires. It uses the same first, every hundredth and last
                            // throttling as the other progress handlers.
                            if (args.Value == 1 || args.Value == args.Total || args.Value % 100 == 0)
                            {
                                OnStatus(new StatusEventArgs("Re-Enabling constraints (" + currentFile + " of " + files.Length + "), " + args.Value + " of " + args.Total + "..."));
                            }
                        }
                    );
                executeSQLFile.KeepConnectionOpen = true;
                executeSQLFile.Execute(file);

                currentFile++;
            }
        }
        #endregion

        #region DataImportProcesses

        /// <summary>
        /// Registers the imports in order: metadata delta, required system licenses from
        /// updated_MetaData_final.xml, access control delta, agency license and default data. Each
        /// import method logs its own failure and rethrows it wrapped in a new Exception.
        /// </summary>
        private void DataImportProcesses()
        {
            base.AddProcess(
                "db_import_metadata", 
                context =>
                {
                    ImportMetaData();
                }
            );

            base.AddProcess(
                "db_import_updateLicenses", 
                context =>
                                 {
                                     UpdateRequiredSystemLicenses updateRequiredSystemLicenses = new UpdateRequiredSystemLicenses();
                                     updateRequiredSystemLicenses.Update(DataProvider, GetFile("updated_MetaData_final.xml"));

                                 }
            );

            base.AddProcess(
                "db_import_acesscontrol", 
                context =>
                                 {
                                     ImportAccessControl();
                                 }
            );

            base.AddProcess(
                "db_import_agency_license", 
                context =>
                                 {
                                     ImportAgencyLicense();
                                 }
            );

            base.AddProcess(
                "db_import_defaltdata", 
                context =>
                                 {
                                     ImportDefaultImportData();
                                 }
            );
        }

        #endregion

        #region PopulateTablespacesTableProcesses
        /// <summary>
        /// Creates and populates a tablespaces table that lookups mappings between oracle meta data object types and table spaces
        /// </summary>
        private void PopulateTablespacesTable()
        {
            // Runs only on Oracle with a mappings collection set; on other platforms or with null
            // mappings, nothing is written and no log process is started.
            if (DataProvider.Platform == Platforms.Oracle && OracleTablespaceMappings != null)
            {
                Logger.BeginProcess("Oracle Tablespace Mappings");

                // Any failure, table creation included, is logged and swallowed. The deployment
                // continues, and any mappings after the failing one in the loop are not written.
                try
                {
                    CreateTablespacesTable();

                    foreach (TablespaceMapping mapping in OracleTablespaceMappings)
                    {
                        // Create SQL Command
                        string sql = "";
                        // Rows are keyed by product family with dots turned into underscores and
                        // upper-cased, so "Core.Records" becomes CORE_RECORDS. Single quotes are
                        // doubled before the value goes into the SQL text.
                        string username = EscapeSqlLiteral(mapping.ProductFamily.Replace(".", "_").ToUpper());
                        string type = EscapeSqlLiteral(Convert.ToString(mapping.Type));

                        string getSQL = "SELECT COUNT(*) AS EXIST FROM METADATA.TABLESPACES WHERE USERNAME = '{0}' AND TYPE = '{1}'";
                        getSQL = string.Format(getSQL, username, type);

                        // Update-or-insert keyed by USERNAME and TYPE, so a repeated deployment
                        // replaces the tablespace instead of adding a duplicate row.
                        bool recordExists = Welririx.DataDistribution.Common.Data.ExecuteIntegerScalar(DataProvider, getSQL) > 0;

                        if (recordExists)
                        {
                            // Update
                            sql = "UPDATE METADATA.TABLESPACES SET TABLESPACE = '{0}' WHERE USERNAME = '{1}' AND TYPE = '{2}'";
                        }
                        else
                        {
                            // Insert
                            sql = "INSERT INTO METADATA.TABLESPACES (TABLESPACE, USERNAME, TYPE) VALUES ('{0}', '{1}', '{2}')";
                        }

                        // Both templates take the tablespace as {0}, the username as {1} and the
                        // type as {2}, so one Format call serves either.
                        sql = string.Format(sql, EscapeSqlLiteral(mapping.AssignedTablespace), username, type);

                        Welririx.DataDistribution.Common.Data.ExecuteNonQuery(DataProvider, sql);
                    }

                    Logger.Log(Levels.Info, "Tablespaces generated successfully.");

                    OnStatus("Populate Tablespaces Table Completed.");
                }
                catch (Exception ex)
                {
                    Logger.LogError(ex);
                }
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal: A'B becomes A''B.
        /// Null becomes an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion

        #region Process Methods

        #region Initialize

        /// <summary>
        /// Creates METADATA.TABLESPACES with three NVARCHAR2(30) columns only when ALL_TABLES shows
        /// it does not exist, so an upgrade keeps the existing rows. Oracle rejects values longer
        /// than 30 characters, and that error surfaces in the catch of PopulateTablespacesTable.
        /// </summary>
        private void CreateTablespacesTable()
        {
            // Create table in metadata, if one already does not exist (for update scenario)
            bool tableExist = Welririx.DataDistribution.Common.Data.ExecuteIntegerScalar(DataProvider, "SELECT COUNT(*) AS EXIST FROM ALL_TABLES WHERE TABLE_NAME = 'TABLESPACES' AND OWNER = 'METADATA'") > 0;

            if (!tableExist)
            {
                string sql = "CREATE TABLE METADATA.TABLESPACES (TYPE NVARCHAR2(30), USERNAME NVARCHAR2(30), TABLESPACE NVARCHAR2(30))";

                Welririx.DataDistribution.Common.Data.ExecuteNonQuery(DataProvider, sql);
            }
        }

        #endregion

        #region Default User Creation

        /// <summary>
        /// Ensures the WELRIRIX8 user and the Admin role exist, then links them and grants
        /// permissions. AssignPersmissions looks up the keys of rows the first two calls may have
        /// just inserted, so the order matters. Failures are logged and rethrown wrapped, with the
        /// original as inner exception.
        /// </summary>
        private void DefaultUserCreation()
        {
            try
            {
                OnStatus("Creating & verifying default user...");

                Logger.BeginProcess("Default User Verification");

                CreateWelririx8User();
                CreateAdminRole();
                AssignPersmissions();

                OnStatus("Creating & verifying default user completed.");
                Logger.Log(Levels.Info, "Creating & verifying default user completed.");
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                throw new Exception(ex.Message, ex);
            }
        }

        #endregion

        #region Setup Processes

        /// <summary>
        /// Removes all transitional nodes from meta data, localizes, and removes any referenced agency licenses.
        /// When complete it is time to export source meta data.
        /// </summary>
        private void CleanupSourceMetaDataFiles()
        {
            // Each stage writes a new file that the next one reads: updated_MetaData.xml, then
            // _normalized, _localized, _licenseSetup, _licenseFiltered, _LicensedCleanUp,
            // _ColumnLocaleCleanUp and finally _final. Only updated_MetaData_final.xml is read by
            // the other processes here.
            string agencyLicensePath = GetFile("updated_AgencyLicense.xml");
            string metaDataPathSrc = GetFile("updated_MetaData.xml");
            string metaDataPath = GetFile("updated_MetaData_normalized.xml");
            string metaDataPath_localized = GetFile("updated_MetaData_localized.xml");
            string metaDataPath_licenseSetup = GetFile("updated_MetaData_licenseSetup.xml");
            string metaDataPath_licenseFiltered = GetFile("updated_MetaData_licenseFiltered.xml");
            string metaDataPath_licenseCleanUp = GetFile("updated_MetaData_LicensedCleanUp.xml");
            string metaDataPath_columnLocaleCleanUp = GetFile("updated_MetaData_ColumnLocaleCleanUp.xml");
            string metaDataPathFinal = GetFile("updated_MetaData_final.xml");

            //
            //Normalization 
            //
            BadDataRemoval normalizationProcess1 = new BadDataRemoval(metaDataPath, WelririxLocale);
            normalizationProcess1.Convert(metaDataPathSrc);
            Logger.Log(Levels.Info, "Removed duplicate Constraints, missing child Column References, bad child column references");

            //
            //Localization
            //
            DescriptionTextLocalizer localization = new DescriptionTextLocalizer(metaDataPath_localized, _isoLocale);
            // Localization is keyed by _isoLocale, while the other stages take WelririxLocale, the
            // enum parsed from the license's locale attribute.
            localization.Process(metaDataPath);
            Logger.Log(Levels.Info, "Localized description text in metaData.");

            //
            //Licensing
            //
            LicenseExclusionFlagging exclusionFlagging = new LicenseExclusionFlagging(metaDataPath_licenseSetup, WelririxLocale);
            // License flags come from the copied agency license. Flagging, removal and cleanup are
            // three passes, each reading the previous pass's output.
            exclusionFlagging.SetSystemLicenses(agencyLicensePath);
            exclusionFlagging.Convert(metaDataPath_localized);

            LicenseExclusionRemoval exclusionRemoval = new LicenseExclusionRemoval(metaDataPath_licenseFiltered, WelririxLocale);
            exclusionRemoval.Convert(metaDataPath_licenseSetup);

            LicenseExclusionCleanup exclusionCleanup = new LicenseExclusionCleanup(metaDataPath_licenseCleanUp, WelririxLocale);
            exclusionCleanup.Convert(metaDataPath_licenseFiltered);

            // 
            // Column Locale Clean Up
            //
            ColumnLocalization columnLocaleCleanUp = new ColumnLocalization(metaDataPath_columnLocaleCleanUp, WelririxLocale);
            columnLocaleCleanUp.Convert(metaDataPath_licenseCleanUp);

            //
            // Final cleanup pass, needed as the licensefiltered pass leaves some incomplete nodes.
            //

            normalizationProcess1 = new BadDataRemoval(metaDataPathFinal, WelririxLocale);
            // A second BadDataRemoval pass, reusing the same variable, writes
            // updated_MetaData_final.xml.
            normalizationProcess1.Convert(metaDataPath_columnLocaleCleanUp);

            Logger.Log(Levels.Info, "MetaData filtered by license.");
        }

        /// <summary>
        /// Given the agency license of the deployment, cleansup the access control file removing nodes that the agency should not 
        /// import.
        /// </summary>
        private void CleanupSourceAccessControlFile()
        {
            // Applies the same three license passes to the access control file:
            // updated_AccessControl.xml, then _licenseSetup, _licenseFiltered and _final. The
            // _final file is the source side of the access control delta.
            string agencyLicensePath = GetFile("updated_AgencyLicense.xml");
            string sourceAcPath = GetFile("updated_AccessControl.xml");
            string licensFilteredAccessControl = GetFile("updated_AccessControl_licenseSetup.xml");
            string licenseFilteredFinalAccessControl = GetFile("updated_AccessControl_licenseFiltered.xml");
            string sourceAccessControl_Final = GetFile("updated_AccessControl_final.xml");

            LicenseExclusionFlagging exclusionFlagging = new LicenseExclusionFlagging(licensFilteredAccessControl, WelririxLocale);
            exclusionFlagging.SetSystemLicenses(agencyLicensePath);
            exclusionFlagging.Convert(sourceAcPath);

            LicenseExclusionRemoval exclusionRemoval = new LicenseExclusionRemoval(licenseFilteredFinalAccessControl, WelririxLocale);
            exclusionRemoval.Convert(licensFilteredAccessControl);

            LicenseExclusionCleanup exclusionCleanup = new LicenseExclusionCleanup(sourceAccessControl_Final, WelririxLocale);
            exclusionCleanup.Convert(licenseFilteredFinalAccessControl);

            Logger.Log(Levels.Info, "Localized Access Control.");
        }

        private void CleanUpScriptFile()
        {
            string agencyLicensePath = GetFile("updated_AgencyLicense.xml");
            // Filters the SQL statements by license in three passes;
            // updated_SqlStatements_final.xml feeds both SQL generators.
            string scriptsPathSrc = GetFile("updated_SqlStatements.xml");
            
            string scriptsLicenseSetupTemp = GetFile("updated_SqlStatements_licenseSetup.xml");
            string scriptsLicenseCleanUpTemp = GetFile("updated_SqlStatements_licenseCleanUp.xml");
            string scriptsPathFinal = GetFile("updated_SqlStatements_final.xml");

            // Remove license exclusions in scripts
            LicenseExclusionFlagging exclusionFlagging = new LicenseExclusionFlagging(scriptsLicenseSetupTemp, WelririxLocale);
            exclusionFlagging.SetSystemLicenses(agencyLicensePath);
            exclusionFlagging.Convert(scriptsPathSrc);

            LicenseExclusionRemoval exclusionRemoval = new LicenseExclusionRemoval(scriptsLicenseCleanUpTemp, WelririxLocale);
            exclusionRemoval.Convert(scriptsLicenseSetupTemp);

            LicenseExclusionCleanup exclusionCleanup = new LicenseExclusionCleanup(scriptsPathFinal, WelririxLocale);
            exclusionCleanup.Convert(scriptsLicenseCleanUpTemp);
        }

        private void CleanupSourceDefaultData()
        {
            string defaultDataPath = GetFile("updated_DefaultImportData.xml");
            string defaultDataFilteredPath = GetFile("updated_DefaultImportData_Final.xml");
            string agencyLicensePath = GetFile("updated_AgencyLicense.xml");

            // A single pass writes updated_DefaultImportData_Final.xml, which
            // ExportDestinationDefaultData, the default data delta and the default data import all
            // read.
            LicenseDefaultImportData licenseDefault = new LicenseDefaultImportData(defaultDataFilteredPath, WelririxLocale);
            licenseDefault.SetSystemLicenses(agencyLicensePath);
            licenseDefault.Convert(defaultDataPath);
        }

        private void GenerateSourceSchemaFromMetaData()
        {
            string metaDataPath = GetFile("updated_MetaData_final.xml");
            string schemaPath = GetFile("updated_Schema.xml");

            WelririxMetadataToSchema metadataToSchema = new WelririxMetadataToSchema(schemaPath, WelririxLocale, DataProvider.Platform);
            metadataToSchema.Convert(metaDataPath);

            Logger.Log(Levels.Info, "Generated database schema from metadata.");
        }

        /// <summary>
        /// Upgrade only. Builds paths from the filtered source metadata, exports the target's
        /// paths, diffs the two and imports the delta; each step reads the file the previous one
        /// wrote.
        /// </summary>
        private void UpdateDestinationMetadataPaths()
        {
            // Only for clean installs
            if (InstallMethod == InstallMethod.Upgrade)
            {
                CreateSourcePaths();
                ExportDestinationPaths();
                GenerateDeltaPaths();
                UpdatePaths();
            }
        }

        /// <summary>
        /// Writes updated_Paths.xml from updated_MetaData_final.xml.
        /// </summary>
        private void CreateSourcePaths()
        {
            string sourcePaths = GetFile("updated_Paths.xml");
            string updatedMetaData = GetFile("updated_MetaData_final.xml");

            WelririxMetadataToPaths generator = new WelririxMetadataToPaths(sourcePaths, WelririxLocale);
            generator.Convert(updatedMetaData);
        }

        /// <summary>
        /// Exports the target's current paths to original_Paths.xml.
        /// </summary>
        private void ExportDestinationPaths()
        {
            string destinationPaths = GetFile("original_Paths.xml");

            WelririxMetaDataPathsDistribution distribution = new WelririxMetaDataPathsDistribution(destinationPaths, DataProvider);
            distribution.Export();
        }

        private void GenerateDeltaPaths()
        {
            string sourcePaths = GetFile("updated_Paths.xml");
            string destinationPaths = GetFile("original_Paths.xml");
            string deltaPaths = GetFile("delta_Paths.xml");

            // Source comes first and target second, the same argument order the other diff methods
            // use.
            DeltaGenerator.DiffDocuments(sourcePaths, destinationPaths, deltaPaths, DeltaGenerator.DeltaTypes.MetaDataPaths);
        }

        private void UpdatePaths()
        {
            string deltaPaths = GetFile("delta_Paths.xml");
            string destinationPaths = GetFile("original_Paths.xml");

            // The import receives the original paths file as well as the delta.
            WelririxMetadataPaths import = new WelririxMetadataPaths(DataProvider, deltaPaths, destinationPaths);
            import.Import();
        }

        //Called in CleanAndExportProcesses
        private void ExportDestinationMetaData(string state)
        {
            //Example: original_Before_CleanUp_Metadata_final.xml
            string destinationMetaDataPath = GetFile("original_" + state + "MetaData.xml");
            string destinationMetaDataLocalizedPath = GetFile("original_" + state + "MetaData_normalized.xml");
            string destinationMetaDataFinalPath = GetFile("original_" + state + "MetaData_final.xml");

            // An Install has nothing to export, so an empty document with the expected root
            // is written in its place. That way the delta and import steps still find their input
            // file.
            if (InstallMethod == InstallMethod.Install)
            {
                // Install writes only the _final file; the export and normalized files are not
                // created in that case.
                GenerateEmptyInstallFile(destinationMetaDataFinalPath, "welririxDataDistribution", "welririxMetadata");
                return;
            }

            // On Upgrade the export goes through BadDataRemoval and then localization with
            // _isoLocale, the same first two passes the source metadata gets.
            new WelririxMetaDataDistribution(destinationMetaDataPath, DataProvider) { Destination = WelririxMetaDataDistribution.Destinations.Original }.Export();

            BadDataRemoval normalization = new BadDataRemoval(destinationMetaDataLocalizedPath, WelririxLocale);
            normalization.Convert(destinationMetaDataPath);

            DescriptionTextLocalizer localization = new DescriptionTextLocalizer(destinationMetaDataFinalPath, _isoLocale);
            localization.Process(destinationMetaDataLocalizedPath);
        }

        //Called in CleanAndExportProcesses
        private void ExportDestinationSchema(string state)
        {
            //Example: original_Before_CleanUp_Schema.xml
            string destinationSchemaPath = GetFile("original_" + state + "Schema.xml");

            // On Install, writes
            // <welririxDataDistribution><databaseSchema/></welririxDataDistribution> instead of
            // exporting.
            if (InstallMethod == InstallMethod.Install)
            {
                GenerateEmptyInstallFile(destinationSchemaPath, "welririxDataDistribution", "databaseSchema");
                return;
            }

            // IncludeAgencyObjects is set, so agency objects are part of the exported schema.
            new DatabaseDistribution(destinationSchemaPath, DataProvider) { IncludeAgencyObjects = true }.Export();
        }

        //Called in CleanAndExportProcesses
        private void ExportDestinationAccessControl()
        {
            string destinationAccessControlPath = GetFile("original_AccessControl.xml");

            if (InstallMethod == InstallMethod.Install)
            {
                GenerateEmptyInstallFile(destinationAccessControlPath, "welririxDataDistribution", "welririxMetadata");
                return;
            }

            AccessControlDistribution export = new AccessControlDistribution(destinationAccessControlPath, DataProvider);
            export.Export();
        }

        //Called in CleanAndExportProcesses
        private void ExportDestinationDefaultData()
        {
            string destinationDefaultPath = GetFile("original_DefaultImportData.xml");

            if (InstallMethod == InstallMethod.Install)
            {
                // An empty second-level name produces just a <defaults/> root.
                GenerateEmptyInstallFile(destinationDefaultPath, "defaults", "");
                return;
            }

            string normalizedDestinationDefaultPath = GetFile("updated_DefaultImportData_Final.xml");

            Export.DefaultData.DefaultDataProcessor export = new Export.DefaultData.DefaultDataProcessor(DataProvider, destinationDefaultPath);
            export.Export(normalizedDestinationDefaultPath);
        }

        /// <summary>
        /// Writes a document holding only rootElement and, when secondLevelRootElement is not
        /// empty, one empty child. For example ("welririxDataDistribution", "welririxMetadata")
        /// gives &lt;welririxDataDistribution&gt;&lt;welririxMetadata
        /// /&gt;&lt;/welririxDataDistribution&gt;. Disposing the writer at the end of the using
        /// block flushes it to path.
        /// </summary>
        private void GenerateEmptyInstallFile(string path, string rootElement, string secondLevelRootElement)
        {
            using (XmlWriter writer = Welririx.Deployment.Common.Xml.GetXmlWriter(path))
            {
                writer.WriteStartDocument();

                writer.WriteStartElement(rootElement);

                if (secondLevelRootElement != "")
                {
                    writer.WriteStartElement(secondLevelRootElement);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();

                writer.WriteEndDocument();
            }
        }

        /// <summary>
        /// Upgrade only. Cleans the schema from the exported target schema, then the metadata by
        /// comparing the target metadata export with updated_MetaData_final.xml. Both exports are
        /// read for the given state, which is Before_CleanUp_ when called from phase 2.
        /// </summary>
        private void DatabaseCleanup(string state)
        {
            // Only for clean installs
            if (InstallMethod == InstallMethod.Upgrade)
            {
                string sourceMetaDataPath = GetFile("updated_MetaData_final.xml");
                string destinationMetaDataPath = GetFile("original_" + state + "MetaData_final.xml");
                string destinationSchemaPath = GetFile("original_" + state + "Schema.xml");

                CleanUp.Schema schema = new CleanUp.Schema(DataProvider);
                schema.Clean(destinationSchemaPath);

                Metadata metadata = new Metadata(DataProvider);
                metadata.Clean(destinationMetaDataPath, sourceMetaDataPath);
            }
        }

        #endregion

        #region Delta generation

        /// <summary>
        /// Writes delta_MetaData.xml, which ImportMetaData applies against the same After_CleanUp_
        /// export.
        /// </summary>
        private void GenerateMetaDataDelta()
        {
            //Need source final and destination final and generate the delta file between the two.
            string sourceMetaDataPath = GetFile("updated_MetaData_final.xml");
            string destinationMetaDataPath = GetFile("original_After_CleanUp_MetaData_final.xml");
            string metaDataDeltaPath = GetFile("delta_MetaData.xml");

            DeltaGenerator.DiffDocuments(sourceMetaDataPath, destinationMetaDataPath, metaDataDeltaPath, DeltaGenerator.DeltaTypes.MetaData);
        }

        /// <summary>
        /// Writes delta_Schema.xml, which GenerateSQLFile reads.
        /// </summary>
        private void GenerateSchemaDelta()
        {
            //Need source final and destination final and generate the delta file between the two.
            string sourceSchemaPath = GetFile("updated_Schema.xml");
            string destinationSchemaPath = GetFile("original_After_CleanUp_Schema.xml");
            string schemaDeltaPath = GetFile("delta_Schema.xml");

            DeltaGenerator.DiffDocuments(sourceSchemaPath, destinationSchemaPath, schemaDeltaPath, DeltaGenerator.DeltaTypes.DatabaseSchema);
        }

        private void GenerateAccessControlDelta()
        {
            //Need source final and destination final and generate the delta file between the two.
            string sourceAccessControlPath = GetFile("updated_AccessControl_final.xml");
            string destinationAccessControlPath = GetFile("original_AccessControl.xml");
            string accessControlDeltaPath = GetFile("delta_AccessControl.xml");

            DeltaGenerator.DiffDocuments(sourceAccessControlPath, destinationAccessControlPath, accessControlDeltaPath, DeltaGenerator.DeltaTypes.AccessControl);
        }

        /// <summary>
        /// The first argument is updated_DefaultImportData_Final.xml and the second is the exported
        /// original, the same source-then-target order as the other diffs.
        /// </summary>
        private void GenerateDefaultImportDataDelta()
        {
            //Need source final and destination final and generate the delta file between the two.
            string sourceDefaultData = GetFile("original_DefaultImportData.xml");
            string destinationDefaultData = GetFile("updated_DefaultImportData_Final.xml");
            string defaultDataDeltaPath = GetFile("delta_DefaultImportData.xml");

            DeltaGenerator.DiffDocuments(destinationDefaultData, sourceDefaultData, defaultDataDeltaPath, DeltaGenerator.DeltaTypes.DefaultImportData);
        }

        #endregion

        #region Database Generation

        /// <summary>
        /// Gives the generator the schema delta, the After_CleanUp_ target schema and
        /// updated_Schema.xml, together with the filtered SQL statements and the tablespace
        /// mappings. It writes sql_Generated.xml for ExecuteSQLFile.
        /// </summary>
        private void GenerateSQLFile()
        {
            string sourceSchemaPath = GetFile("updated_Schema.xml");
            string destinationSchemaPath = GetFile("original_After_CleanUp_Schema.xml");       
            string deltaSchemaPath = GetFile("delta_Schema.xml");
            string sqlStatements = GetFile("updated_SqlStatements_final.xml");
            string sqlGeneratedPath = GetFile("sql_Generated.xml");

            // Generate SQL script files in one of 3 ways, delta(drop/alter), update(create/alter), create(brand new install)
            ISchemaGenerator sqlGenerator = new DatabaseSchemaWorkflowGenerator(DataProvider, sqlStatements, sqlGeneratedPath, WelririxLocale, OracleTablespaceMappings);
            sqlGenerator.Generate(deltaSchemaPath, destinationSchemaPath, sourceSchemaPath);
        }

        /// <summary>
        /// Runs sql_Generated.xml on one kept-open connection and reports progress through
        /// executeSQLFile_ProgressEvent.
        /// </summary>
        private void ExecuteSQLFile()
        {
            string sourceSqlPath = GetFile("sql_Generated.xml");
            SqlScriptExectution executeSQLFile = new SqlScriptExectution(DataProvider);
            executeSQLFile.Progress += new EventHandler<ProgressEventArgs>(executeSQLFile_ProgressEvent);
            executeSQLFile.KeepConnectionOpen = true;
            executeSQLFile.Execute(sourceSqlPath);
        }

        /// <summary>
        /// SQL ProgressEvent handler. Calculates the progress percentage of the
        /// script exeucting and delegates the ProcessingBase.OnStatus handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void executeSQLFile_ProgressEvent(object sender, ProgressEventArgs args)
        {
            // Same throttling as the null record handler: with Total 1000 it reports 1, then every
            // hundredth up to 1000.
            if (args.Value == 1 || args.Value == args.Total || args.Value % 100 == 0)
            {
                OnStatus(new StatusEventArgs("Executing database scripts, " + args.Value.ToString() + " of " + args.Total.ToString() + "..."));
            }
        }

        #endregion

        #region Data Import

        /// <summary>
        /// Applies delta_MetaData.xml against the After_CleanUp_ target export. An error is logged,
        /// then rethrown as a new Exception with the same message and the original as inner
        /// exception, so OnProcessesFailure receives the wrapper.
        /// </summary>
        private void ImportMetaData()
        {
            try
            {
                Logger.BeginProcess("MetaData Import");
                OnStatus(new StatusEventArgs("Importing Metadata..."));
                string metaDataDelta = GetFile("delta_MetaData.xml");
                string originalMetaData = GetFile("original_After_CleanUp_MetaData_final.xml");

                WelririxMetadata import = new WelririxMetadata(DataProvider, metaDataDelta, originalMetaData);
                import.Import();

                OnStatus(new StatusEventArgs("MetaData imported."));
                Logger.Log(Levels.Info, "MetaData imported.");
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Called by both the full and the access-control-only chains; each produces
        /// delta_AccessControl.xml before calling it.
        /// </summary>
        private void ImportAccessControl()
        {
            try
            {
                OnStatus(new StatusEventArgs("Importing Access Control..."));
                Logger.BeginProcess("Access Control Import");
                string accessControlDelta = GetFile("delta_AccessControl.xml");

                AccessControlProcessor import = new AccessControlProcessor(DataProvider, accessControlDelta);
                import.Process();

                Logger.Log(Levels.Info, "Access Control imported.");
                OnStatus(new StatusEventArgs("Access Control imported."));
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Imports the copied agency license file itself, not a delta.
        /// </summary>
        private void ImportAgencyLicense()
        {
            try
            {
                OnStatus("Importing agency licenses...");
                Logger.BeginProcess("Agency License Import");
                string agencyLicenses = GetFile("updated_AgencyLicense.xml");

                AgencyProcessor import = new AgencyProcessor(DataProvider);
                import.Import(agencyLicenses);

                Logger.Log(Levels.Info, "Agency License imported.");
                OnStatus("Agency License imported.");
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Takes both the delta and the full filtered defaults file.
        /// </summary>
        private void ImportDefaultImportData()
        {
            try
            {
                OnStatus(new StatusEventArgs("Importing Default Data..."));
                Logger.BeginProcess("Default Data Import");
                string defaultData = GetFile("delta_DefaultImportData.xml");
                string defaultFullData = GetFile("updated_DefaultImportData_Final.xml");

                Import.DefaultData.DefaultDataProcessor import = new Import.DefaultData.DefaultDataProcessor(DataProvider);
                import.Import(defaultData, defaultFullData);

                Logger.Log(Levels.Info, "Default data imported.");
                OnStatus(new StatusEventArgs("Default data imported."));
            }
            catch (Exception ex)
            {
                Logger.LogError(ex);
                throw new Exception(ex.Message, ex);
            }
        }

        #endregion

        #region Default User SQLs

        /// <summary>
        /// LIKE without wildcards matches the upper-cased name exactly, so a name differing only in
        /// case counts as existing. Platforms other than SqlServer and Oracle fall through the
        /// switch and insert nothing.
        /// </summary>
        private void CreateWelririx8User()
        {
            string sql = "SELECT COUNT(*) AS Count FROM CORE_ACCESSCONTROL.ZACCUSR WHERE UPPER(USRNAME) LIKE 'WELRIRIX8'";
            bool exist = Welririx.DataDistribution.Common.Data.ExecuteBooleanScalar(DataProvider, sql, 1);

            if (!exist)
            {
                switch (DataProvider.Platform)
                {
                    case Welririx.Deployment.Database.Platforms.SqlServer:
                        Welririx.DataDistribution.Common.Data.ExecuteNonQuery(DataProvider, "INSERT INTO CORE_ACCESSCONTROL.ZACCUSR (EMPID,USRNAME, ROLEADMIN) VALUES ('', 'WELRIRIX8', 'Y')");
                        break;

                    case Welririx.Deployment.Database.Platforms.Oracle:
                        // Oracle treats an empty string literal as NULL. This branch writes a
                        // single space for EMPID and takes USRKEY from a sequence, while the SQL
                        // Server branch supplies no key.
                        Welririx.DataDistribution.Common.Data.ExecuteNonQuery(DataProvider, "INSERT INTO CORE_ACCESSCONTROL.ZACCUSR (USRKEY,EMPID,USRNAME, ROLEADMIN) VALUES (CORE_ACCESSCONTROL.ZEQ_ZACCUSR.NEXTVAL, ' ', 'WELRIRIX8', 'Y')");
                        break;
                }
            }
        }

        /// <summary>
        /// Same check-then-insert pattern as the user: ROLENAME is compared upper-cased, and Admin
        /// is inserted only when absent.
        /// </summary>
        private void CreateAdminRole()
        {
            string sql = "SELECT COUNT(*) AS Count FROM CORE_ACCESSCONTROL.ACCESSROLES WHERE UPPER(ROLENAME) like 'ADMIN'";
            bool exist = Welririx.DataDistribution.Common.Data.ExecuteBooleanScalar(DataProvider, sql, 1);

            if (!exist)
            {
                switch (DataProvider.Platform)
                {
                    case Welririx.Deployment.Database.Platforms.SqlServer:
                        Welririx.DataDistribution.Common.Data.ExecuteNonQuery(DataProvider, "INSERT INTO CORE_ACCESSCONTROL.ACCESSROLES (ROLENAME, ROLEDESC) VALUES ('Admin', 'Admin')");
                        break;

                    case Welririx.Deployment.Database.Platforms.Oracle:
                        Welririx.DataDistribution.Common.Data.ExecuteNonQuery(DataProvider, "INSERT INTO CORE_ACCESSCONTROL.ACCESSROLES (ROLEKEY, ROLENAME, ROLEDESC) VALUES (CORE_ACCESSCONTROL.ZEQ_ACCESSROLES.NEXTVAL, 'Admin', 'Admin')");
                        break;
                }
            }
        }

        /// <summary>
        /// Looks up both keys after the inserts above, so newly created rows are found. It then
        /// creates role 999 Root, nests Admin under it, adds the user to Admin and grants
        /// permissions.
        /// </summary>
        private void AssignPersmissions()
        {
            int userKey = Welririx.DataDistribution.Common.Data.ExecuteIntegerScalar(DataProvider, "SELECT USRKEY FROM CORE_ACCESSCONTROL.ZACCUSR WHERE UPPER(USRNAME) LIKE 'WELRIRIX8'");
            int roleKey = Welririx.DataDistribution.Common.Data.ExecuteIntegerScalar(DataProvider, "SELECT ROLEKEY FROM CORE_ACCESSCONTROL.ACCESSROLES WHERE UPPER(ROLENAME) LIKE 'ADMIN'");

            AddRootAccessRole();
            // AddRootSubRole references parent 999, so AddRootAccessRole must run before it.
            AddRootSubRole(roleKey);

            AddWelririx8UserToAdminRole(roleKey, userKey);
            AddAdminPermissions(roleKey);
        }

        /// <summary>
        /// Inserts the Root role with the fixed key 999. On SQL Server an explicit value in an
        /// identity column needs IDENTITY_INSERT ON, which holds only for its session, so one
        /// execution object with a kept-open connection runs all three statements. On Oracle the
        /// two identity helpers do nothing.
        /// </summary>
        private void AddRootAccessRole()
        {
            string sql = "SELECT COUNT(*) As Count FROM CORE_ACCESSCONTROL.ACCESSROLES WHERE ROLEKEY = 999";
            bool exists = Welririx.DataDistribution.Common.Data.ExecuteBooleanScalar(DataProvider, sql, 1);

            if (!exists)
            {
                // Need to use SqlScriptExecution since we must set identity off.
                SqlScriptExectution execution = new SqlScriptExectution(DataProvider);
                execution.KeepConnectionOpen = true;

                DisableSqlServerIdentity(execution, "CORE_ACCESSCONTROL", "ACCESSROLES", true);
                execution.ExecuteSingleStatement("INSERT INTO CORE_ACCESSCONTROL.ACCESSROLES (ROLEKEY, ROLENAME, ADDBY) VALUES (999, 'Root', 'IMPORTED')", null);
                EnableSqlServerIdentity(execution, "CORE_ACCESSCONTROL", "ACCESSROLES", true);
            }
        }

        /// <summary>
        /// Links roleKey under parent 999 once; on a later run the count finds the row and nothing
        /// is inserted.
        /// </summary>
        private void AddRootSubRole(int roleKey)
        {
            string sql = "SELECT COUNT(*) As Count FROM CORE_ACCESSCONTROL.SUBROLES WHERE ROLEKEY = " + roleKey + " AND PARENT = 999";
            bool exists = Welririx.DataDistribution.Common.Data.ExecuteBooleanScalar(DataProvider, sql, 1);

            if (!exists)
            {
                Welririx.DataDistribution.Common.Data.ExecuteNonQuery(DataProvider, "INSERT INTO CORE_ACCESSCONTROL.SUBROLES (ROLEKEY, PARENT, ADDBY) VALUES (" + roleKey + ", 999, 'IMPORTED')");
            }
        }

        /// <summary>
        /// Check-then-insert, so repeated deployments keep a single ROLEUSERS row for this role and
        /// user.
        /// </summary>
        private void AddWelririx8UserToAdminRole(int roleKey, int userKey)
        {
            string sql = "SELECT COUNT(*) As Count FROM CORE_ACCESSCONTROL.ROLEUSERS WHERE ROLEKEY = " + roleKey + " AND USRKEY = " + userKey + "";
            bool exists = Welririx.DataDistribution.Common.Data.ExecuteBooleanScalar(DataProvider, sql, 1);

            if (!exists)
            {
                Welririx.DataDistribution.Common.Data.ExecuteNonQuery(DataProvider, "INSERT INTO CORE_ACCESSCONTROL.ROLEUSERS (ROLEKEY, USRKEY, ADDBY) VALUES (" + roleKey + ", " + userKey + ", 'IMPORTED')");
            }
        }

        /// <summary>
        /// Collects every ACCESSID in the groups Employee, Employee Manager, View Employee
        /// Information, System, User and Access Control, closes the reader, then grants each id to
        /// roleKey. All ids are read before any write, so the reader is already closed during the
        /// inserts. CleanUp in finally releases the command and reader even if a grant fails.
        /// </summary>
        private void AddAdminPermissions(int roleKey)
        {
            IDbCommand command = null;
            IDataReader reader = null;

            List<int> accessKeys = new List<int>();

            try
            {
                string sql =
                @"
					SELECT 
						ACCESSID, ACCESSNAME
					FROM
						CORE_ACCESSCONTROL.ACCESSITEMS
					WHERE
						ACCESSGROUPKEY IN
						(
							SELECT 
								GROUPKEY
							FROM 
								CORE_ACCESSCONTROL.ACCESSGROUPS
							WHERE
								GROUPNAME = 'Employee' OR
								GROUPNAME = 'Employee Manager' OR
								GROUPNAME = 'View Employee Information' OR
								GROUPNAME = 'System' OR
								GROUPNAME = 'User' OR
								GROUPNAME = 'Access Control'
						)
				";

                command = Welririx.DataDistribution.Common.Data.GetCommand(DataProvider, sql);
                command.Connection.Open();

                reader = command.ExecuteReader();

                while (reader.Read())
                {
                    accessKeys.Add(Convert.ToInt32(reader["ACCESSID"]));
                }

                reader.Close();

                foreach (int accessId in accessKeys)
                {
                    AddPermission(roleKey, accessId);
                }
            }
            finally
            {
                Welririx.DataDistribution.Common.Data.CleanUp(command, reader);
            }
        }

        /// <summary>
        /// Check-then-insert, so repeated deployments leave one ROLERIGHTS row per role and access
        /// id.
        /// </summary>
        private void AddPermission(int roleKey, int accessId)
        {
            string sql = "SELECT COUNT(*) AS Count FROM CORE_ACCESSCONTROL.ROLERIGHTS WHERE ROLEKEY = " + roleKey + " AND ACCESSID = " + accessId + "";
            bool exists = Welririx.DataDistribution.Common.Data.ExecuteBooleanScalar(DataProvider, sql, 1);

            if (!exists)
            {
                Welririx.DataDistribution.Common.Data.ExecuteNonQuery(DataProvider, "INSERT INTO CORE_ACCESSCONTROL.ROLERIGHTS (ROLEKEY, ACCESSID, ADDBY) VALUES (" + roleKey + ", " + accessId + ", 'IMPORTED')");
            }
        }

        #endregion

		#region Log Install Version

		/// <summary>
		/// Appends a METADATA.DBVERSIONLOG row recording a product version, machine name, user
		/// domain and user name, with AddedBy set to Installer. DBVERSIONLOGKEY is passed to
		/// SQLInsert as the key column and given no value here.
		/// </summary>
		private void LogInstallVersion()
		{
			Column dbVersionLogKey = new Column("DBVERSIONLOGKEY", Column.Types.Integer);
			Column version = new Column("VERSION", Column.Types.Varchar);
			Column server = new Column("SERVER", Column.Types.Varchar);
			Column domain = new Column("DOMAIN", Column.Types.Varchar);
			Column username = new Column("USERNAME", Column.Types.Varchar);

			SQLInsert sqlInsert = new SQLInsert("METADATA", "DBVERSIONLOG", dbVersionLogKey);
			server.Value = System.Environment.MachineName;
			domain.Value = System.Environment.UserDomainName;
			username.Value = System.Environment.UserName;			

			// GetCallingAssembly returns the assembly of the method that called LogInstallVersion,
			// and the ProductVersion of that assembly's file is recorded.
			System.Diagnostics.FileVersionInfo fileVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetCallingAssembly().Location);
			version.Value = fileVersion.ProductVersion;

			sqlInsert.LocalColumns.Add(version);
			sqlInsert.LocalColumns.Add(server);
			sqlInsert.LocalColumns.Add(domain);
			sqlInsert.LocalColumns.Add(username);
			sqlInsert.AddedBy = "Installer";

			SqlScriptExectution scriptExecution = new SqlScriptExectution(DataProvider);
			scriptExecution.Execute(sqlInsert);
		}
		#endregion
        #endregion

        #region Misc
        /// <summary>
        /// Extracts agency name from the metadata file.
        /// </summary>
        /// <param name="agency"></param>
        /// <returns></returns>
        private string GetAgencyName(string agency)
        {
            string agencyName = "";
            
            // For an existing file path, the document is read as XML and the name attribute of the
            // first agency element anywhere in it is returned. Any other text is returned
            // unchanged.
            if (File.Exists(agency))
            {
                XPathDocument doc = new XPathDocument(agency);
                
                XPathNavigator nav = doc.CreateNavigator();
                
                XPathNavigator agencyNode = nav.SelectSingleNode("//agency");

                agencyName = agencyNode.GetAttribute("name", "");
            }
            else
            {
                agencyName = agency;
            }

            return agencyName;
        }
        
        /// <summary>
        /// Combines the folder and file name and copies through the two-argument overload.
        /// </summary>
        private string GetNewFile(string sourceFolderPath, string sourceFileName, string destinationFileName)
        {
            string sourceFilePath = System.IO.Path.Combine(sourceFolderPath, sourceFileName);

            return GetNewFile(sourceFilePath, destinationFileName);
        }

        /// <summary>
        /// Throws FileNotFoundException naming the source when it does not exist. File.Copy does
        /// not overwrite, so an existing destination in WorkingFolder makes it throw IOException.
        /// Returns the full destination path.
        /// </summary>
        private string GetNewFile(string sourcePath, string destinationFileName)
        {
            if (!File.Exists(sourcePath))
            {
                throw new FileNotFoundException("Could not find critical metadata file. File: " + sourcePath, sourcePath);
            }

            File.Copy(sourcePath, System.IO.Path.Combine(WorkingFolder, destinationFileName));

            return System.IO.Path.Combine(WorkingFolder, destinationFileName);
        }

        /// <summary>
        /// Acts only on SQL Server and only when hasIdentity is true. owner and table are
        /// bracket-quoted, for example [CORE_ACCESSCONTROL].[ACCESSROLES].
        /// </summary>
        private void DisableSqlServerIdentity(SqlScriptExectution execution, string owner, string table, bool hasIdentity)
        {
            if (DataProvider.Platform == Welririx.Deployment.Database.Platforms.SqlServer)
            {
                if (hasIdentity)
                {
                    execution.ExecuteSingleStatement("SET IDENTITY_INSERT [" + owner + "].[" + table + "] ON;", null);
                }
            }
        }

        /// <summary>
        /// Counterpart that turns IDENTITY_INSERT off on the same execution. SQL Server allows it
        /// on for only one table per session, so it is turned off right after the explicit-key
        /// insert.
        /// </summary>
        private void EnableSqlServerIdentity(SqlScriptExectution execution, string owner, string table, bool hasIdentity)
        {
            if (DataProvider.Platform == Welririx.Deployment.Database.Platforms.SqlServer)
            {
                if (hasIdentity)
                {
                    execution.ExecuteSingleStatement("SET IDENTITY_INSERT [" + owner + "].[" + table + "] OFF;", null);
                }
            }
        }

        /// <summary>
        /// Encapsulate validation of meta data folders and locale as one unit.
        /// </summary>
        static class Validation
        { 
            /// <summary>
            /// Checks the metadata folder, its MetaData subfolder, and MetaData.xml,
            /// AccessControl.xml and DefaultImportData.xml, logging and throwing at the first one
            /// that is absent. SqlStatements.xml and the Licenses folder are not checked here.
            /// </summary>
            internal static void MetaDataFoldersExist(string metaDataFolder)
            {
                FolderExist(metaDataFolder);
                
                string metaDataAndAccessControlFolder = System.IO.Path.Combine(metaDataFolder, "MetaData");
                
                FolderExist(metaDataAndAccessControlFolder);

                string metaDataFilePath = System.IO.Path.Combine(metaDataAndAccessControlFolder, "MetaData.xml");
                string accessControlFilePath = System.IO.Path.Combine(metaDataAndAccessControlFolder, "AccessControl.xml");
                string defaultDataFilePath = System.IO.Path.Combine(metaDataAndAccessControlFolder, "DefaultImportData.xml");

                FileExist(metaDataFilePath);
                FileExist(accessControlFilePath);
                FileExist(defaultDataFilePath);
            }

            /// <summary>
            /// FolderExist and FileExist both log at Error level before throwing, so the path is in
            /// the log even if the exception is caught higher up.
            /// </summary>
            static void FolderExist(string folder)
            {
                if (!Directory.Exists(folder))
                {
                    Logger.Log(Levels.Error, "Could not find folder: " + folder);
                    throw new DirectoryNotFoundException(folder);
                }
            }

            static void FileExist(string file)
            {
                if (!File.Exists(file))
                {
                    Logger.Log(Levels.Error, "Could not find file: " + file);
                    throw new FileNotFoundException(file);
                }
            }

            /// <summary>
            /// Checks &lt;metaDataFolder&gt;/Licenses/&lt;agencyName&gt;.lic, the same path
            /// GetSourceDeploymentFiles copies when agency is a name.
            /// </summary>
            internal static void AgencyLicenseExist(string metaDataFolder, string agencyName)
            {
                string licenseFolder = System.IO.Path.Combine(metaDataFolder, "Licenses");
                string agencyFilePath = System.IO.Path.Combine(licenseFolder, agencyName + ".lic");

                FileExist(agencyFilePath);
            }

            /// <summary>
            /// Null, empty and whitespace-only values all fail, because null becomes "" and the
            /// value is trimmed before the comparison.
            /// </summary>
            internal static void EmptyLocale(string value, string attributeName)
            {
                string localeAttribute = ((value == null) ? "" : value);

                if (localeAttribute.Trim() == "")
                {
                    Logger.Log(Levels.Error, "The agency license file does not have a locale. Attribute: " + attributeName);

                    throw new UpgradeException("The agency license file does not have a locale. Attribute: " + attributeName);
                }
            }
        }

        #endregion
        #endregion
        #region Fields
        /// <summary>
        /// Both are set together by DefineLocale from the license's isoLocale and locale attributes
        /// and stay empty until then. WelririxLocale parses _welririxLocale on every read.
        /// </summary>
        string _isoLocale = "";
        string _welririxLocale = "";

        /// <summary>
        /// Set only by the three-argument constructor. The empty default makes
        /// GetSourceDeploymentFiles load a license file instead of using LicenseRetrieval.
        /// </summary>
        private string _productKey = "";
        #endregion 
    }
}
