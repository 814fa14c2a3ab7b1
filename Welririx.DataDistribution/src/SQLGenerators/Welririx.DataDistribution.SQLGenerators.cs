using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.XPath;
using Welririx.DataDistribution.Database;
using Welririx.DataDistribution.SQLGeneration;
using Welririx.DataDistribution.SQLGenerators.Schemas;
using Welririx.DataDistribution.SQLGenerators.Schemas.XPath;
using System.Activities.Tracking;
using Welririx.Deployment;
using Welririx.DataDistribution.SQLGenerators.Workflows;
using Welririx.DataDistribution.SQLGeneration.Generation;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using static Welririx.Deployment.Common;

namespace Welririx.DataDistribution.SQLGenerators
{
    /// <summary>
    /// A base class for schema generators that include common logic
    /// </summary>
    public abstract class GeneratorBase : ISchemaGenerator
    {
        private DataProvider _dataProvider;
        private XmlWriter _writer;
        private IScriptGenerator _scriptGenerator;
        private List<ReRouteScriptObject> _reRouteScriptObjects;
        /// <summary>
        /// Closing the writer in Generate depends on this flag; it is set only when a non-empty
        /// output file created the writer.
        /// </summary>
        private bool _outputFilePassedIn = false;

        /// <summary>
        /// The data provider used by the generator
        /// </summary>
        public DataProvider DataProvider
        {
            get { return _dataProvider; }
            set { _dataProvider = value; }
        }

        ///<summary>
        /// Whether to add database objects to the xml scripts
        ///</summary>
        public bool IgnoreDatabaseObjects { get; set; }

        /// <summary>
        /// The script generator used in the schema generation
        /// </summary>
        public IScriptGenerator ScriptGenerator
        {
            get { return _scriptGenerator; }
        }

        /// <summary>
        /// The script path
        /// </summary>
        public string ScriptsPath { get; protected set; }

        /// <summary>
        /// The tablespace mappings
        /// </summary>
        protected TablespaceMappingCollection Tablespaces { get; set; }

        internal void AddRerouteScript(ModificationTypes modificationType, string description,
                                       SQLBase sqlObject)
        {
            // Reroute scripts are only queued here; they are written after OnGenerate finishes, so
            // they always follow the generated schema changes.
            _reRouteScriptObjects.Add(new ReRouteScriptObject(modificationType, description, sqlObject));
        }

        /// <summary>
        /// Constructor for generators that DO NOT include database objects
        /// </summary>
        /// <param name="dataProvider">The data provider to use for script generation</param>
        /// <param name="outputFile">The output file for the generated schema deltas</param>
        /// <param name="welririxLocale">The locale to use (null for default)</param>
        /// <param name="tablespaces"></param>
        public GeneratorBase(DataProvider dataProvider, string outputFile, WelririxLocales welririxLocale, TablespaceMappingCollection tablespaces)
        {
            XmlWriter writer = null;
            // An empty output file leaves the writer null, and Initialize then throws
            // ArgumentNullException. A null outputFile is not equal to "", so it reaches
            // GetWriter.
            if (outputFile != "")
            {
                writer = this.GetWriter(outputFile);
                _outputFilePassedIn = true;
            }
            this.Initialize(dataProvider, null, writer, welririxLocale, tablespaces);
        }

        /// <summary>
        /// Constructor for generators that DO include database objects
        /// </summary>
        /// <param name="dataProvider">The data provider</param>
        /// <param name="scriptsPath">The file path to the sql scripts</param>
        /// <param name="outputFile">The output file for the sql scripts</param>
        /// <param name="welririxLocale">The locale to use (null or empty for default)</param>
        /// <param name="tablespaces"></param>
        public GeneratorBase(DataProvider dataProvider, string scriptsPath, string outputFile, WelririxLocales welririxLocale, TablespaceMappingCollection tablespaces)
        {
            XmlWriter writer = null;
            if (outputFile != "")
            {
                writer = this.GetWriter(outputFile);
                _outputFilePassedIn = true;
            }
            Initialize(dataProvider, scriptsPath, writer, welririxLocale, tablespaces);
        }

        /// <summary>
        /// The local to use
        /// </summary>
        public WelririxLocales WelririxLocale { get; set; }

        /// <summary>
        /// Get an xml generator
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        private XmlWriter GetWriter(string file)
        {
            // Every script is written inside a single "scripts" root element, which Generate
            // closes.
            XmlWriter xmlWriter = Xml.GetXmlWriter(file);
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement("scripts");
            return xmlWriter;
        }

        /// <summary>
        /// Generate the schema
        /// </summary>
        public void Generate(string deltaFile, string originalFile, string updatedFile)
        {
            this.OnGenerate(deltaFile, originalFile, updatedFile);
            // Queued reroute batches must be added before the root element is closed, or they
            // would fall outside the document.
            AddReRouteObjects();
            // The end element closes the "scripts" root opened in GetWriter.
            if (_writer != null)
            {
                _writer.WriteEndElement();
                _writer.WriteEndDocument();
            }
            if (_outputFilePassedIn)
                _writer.Close();
        }

        private void AddReRouteObjects()
        {
            foreach (ReRouteScriptObject reRouteScriptObject in _reRouteScriptObjects)
            {
                ScriptGenerator.AddSingleBatch(reRouteScriptObject.ModificationType, reRouteScriptObject.Description,
                                               reRouteScriptObject.SQLObject);
            }
        }

        /// <summary>
        /// The implementation of the schema generation.
        /// </summary>
        /// <param name="deltaFile">The delta file containing the differences between the original and updated</param>
        /// <param name="originalFile">The original, unmodified file</param>
        /// <param name="updatedFile">The updated/modified file</param>
        protected abstract void OnGenerate(string deltaFile, string originalFile, string updatedFile);

        /// <summary>
        /// Intialize the genertor
        /// </summary>
        /// <param name="dataProvider">The data provider to use</param>
        /// <param name="scriptsPath">The scripts path</param>
        /// <param name="writer">The schema output writer</param>
        /// <param name="welririxLocale">The local to use</param>
        /// <param name="tablespaces"></param>
        private void Initialize(DataProvider dataProvider, string scriptsPath, XmlWriter writer, WelririxLocales welririxLocale, TablespaceMappingCollection tablespaces)
        {
            if (dataProvider == null)
                throw new ArgumentNullException("dataProvider");
            if (writer == null)
                throw new ArgumentNullException("writer");

            _dataProvider = dataProvider;
            _writer = writer;
            _reRouteScriptObjects = new List<ReRouteScriptObject>();
            this.WelririxLocale = welririxLocale;
            ScriptsPath = scriptsPath;
            Tablespaces = tablespaces ?? new TablespaceMappingCollection();
            // The script generator shares this writer, so everything it emits goes into the same
            // "scripts" document.
            _scriptGenerator = new ScriptGenerator().Initialize(dataProvider.Platform, _writer, Tablespaces);
        }

        /// <summary>
        /// Whether a script path has been specified and contains a valid path
        /// </summary>
        private bool IsScriptPathActive
        {
            get
            {
                var pathActive = false;
                // ScriptsPath must name an existing file; a directory or a missing path turns off
                // database objects without any error.
                if (string.IsNullOrWhiteSpace(ScriptsPath) == false && File.Exists(ScriptsPath))
                    pathActive = true;
                return pathActive;
            }
        }

        /// <summary>
        /// Add database objects to the script generator
        /// </summary>
        protected void AddDatabaseObjects(ApplyMethods applyMethod)
        {
            if (IsScriptPathActive)
            {
                var navigator = GetDatabaseObjects();
                // Statements are picked by platform and by apply method, so before and after
                // sections are filtered separately.
                string sqlXPath = string.Format("//statement[@platform='{0}'][@apply='{1}']", DataProvider.Platform, applyMethod);
                AddDatabaseObjects(navigator, sqlXPath);
            }
        }

        /// <summary>
        /// Add sql from xml file into output xml.
        /// </summary>
        /// <param name="navigator">XpathNavigator</param>
        /// <param name="xpath">Xpath to pull sql from.</param>
        private void AddDatabaseObjects(XPathNavigator navigator, string xpath)
        {
            // A statement with an empty or whitespace-only locale applies to every locale;
            // otherwise its locale must match WelririxLocale exactly.
            var xpathToUse = string.Format("{0}[normalize-space(@locale)='']|{0}[normalize-space(@locale)='{1}']", xpath, WelririxLocale);
            foreach (XPathNavigator sqlNavigator in navigator.Select(xpathToUse))
            {
                var sql = sqlNavigator.TypedValue.ToString();
                // The source attribute comes from the parent element and is used only in the batch
                // description.
                var source = sqlNavigator.SelectSingleNode("..").GetAttribute("source", "");

                // GO counts as a separator only when it stands alone on a line; it is matched
                // case-insensitively and may have surrounding whitespace.
                var sqlStatementsToRun = Regex.Split(sql, @"^\s*GO\s*$", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                var index = 1;
                // The total counts every split section, including skipped comment sections, so
                // numbering can stop short of the total.
                var total = sqlStatementsToRun.Length;
                foreach (var splitSqlStatement in sqlStatementsToRun)
                {
                    // Ignore sql comments
                    var trimmedStatement = splitSqlStatement.Trim();
                    // A section that starts with "--" is skipped as a whole even if SQL follows
                    // the comment. An empty section is still added.
                    if (!trimmedStatement.StartsWith("--"))
                    {
                        ScriptGenerator.AddSingleBatch(ModificationTypes.Add, string.Format("Adding section {0} of {1} from statement {2}. Source sql file: {3}", index, total, sqlNavigator.GetAttribute("name", ""), source), trimmedStatement);
                        // The index only grows for sections that are added.
                        index ++;
                    }
                }
            }
        }

        /// <summary>
        /// Get the database objects
        /// </summary>
        /// <returns></returns>
        private XPathNavigator GetDatabaseObjects()
        {
            var doc = new XPathDocument(ScriptsPath);
            return doc.CreateNavigator();
        }

        private class ReRouteScriptObject
        {
            private ModificationTypes _modificationType;
            private string _description = "";
            private SQLBase _sqlObject;

            internal ModificationTypes ModificationType
            {
                get { return _modificationType; }
            }

            internal string Description
            {
                get { return _description; }
            }

            internal SQLBase SQLObject
            {
                get { return _sqlObject; }
            }

            internal ReRouteScriptObject(ModificationTypes modificationType, string description, SQLBase sqlObject)
            {
                _modificationType = modificationType;
                _description = description;
                _sqlObject = sqlObject;
            }
        }
    }

    ///<summary>
    /// Database Schema Generator that uses Workflow Foundation
    ///</summary>
    public class DatabaseSchemaWorkflowGenerator : GeneratorBase
    {
        /// <summary>
        /// This caps both the per-instance history and the shared static history, which are used to
        /// report what ran before a failure.
        /// </summary>
        private const int MaxLastRanActivities = 50;
        protected List<ActivityStateRecord> LastRanActivities = new List<ActivityStateRecord>();

        ///<summary>
        /// Create a new DatabaseSchemaWorkflowGenerator
        ///</summary>
        /// <param name="dataProvider">The data provider to use for script generation</param>
        /// <param name="scriptsPath">The file path to the sql scripts</param>
        /// <param name="outputFile">The output file for the sql scripts</param>
        /// <param name="welririxLocale">The locale to use (null or empty for default)</param>
        /// <param name="tablespaces">All tablespace mappings that should be used instead of the ones defined in ranking files.</param>
        public DatabaseSchemaWorkflowGenerator(DataProvider dataProvider, string scriptsPath, string outputFile, WelririxLocales welririxLocale, TablespaceMappingCollection tablespaces)
            : base(dataProvider, scriptsPath, outputFile, welririxLocale, tablespaces)
        {
        }

        /// <summary>
        /// Create a new DatabaseSchemaWorkflowGenerator
        /// </summary>
        /// <param name="dataProvider">The data provider to use for script generation</param>
        /// <param name="outputFile">The output file for the sql scripts</param>
        /// <param name="welririxLocale">The locale to use (null or empty for default)</param>
        /// <param name="tablespaces">All tablespace mappings that should be used instead of the ones defined in ranking files.</param>
        public DatabaseSchemaWorkflowGenerator(DataProvider dataProvider, string outputFile, WelririxLocales welririxLocale, TablespaceMappingCollection tablespaces)
            : base(dataProvider, outputFile, welririxLocale, tablespaces)
        {
        }

        /// <summary>
        /// The last states ran. Used and updated by all generators.
        /// </summary>
        public static List<ActivityStateRecord> LastRan = new List<ActivityStateRecord>();

        /// <summary>
        /// Generate the schema using the workflow
        /// </summary>
        /// <param name="deltaFile">The delta xml file</param>
        /// <param name="originalFile">The original xml file</param>
        /// <param name="updatedFile">The updated xml file</param>
        protected override void OnGenerate(string deltaFile, string originalFile, string updatedFile)
        {
            // The schema is loaded before the workflow starts so its activities see the delta,
            // original and updated documents already parsed.
            var schema = new XPathSchemaInformation(deltaFile, originalFile, updatedFile);
            schema.Load();

            var arguments = new Dictionary<string, object>();
            arguments.Add("Schema", schema);

            var workflow = new SqlGenerationWorkflow();
            var context = new SqlGenerationContext()
                {
                    Provider = DataProvider,
                    Schema = schema
                };
            // When IgnoreDatabaseObjects is set, the before and after hooks stay unset and no
            // script-file SQL is added.
            if (!IgnoreDatabaseObjects)
            {
                context.AddDatabaseObjectsBefore = () => { AddDatabaseObjects(ApplyMethods.Before);};
                context.AddDatabaseObjectsAfter = () => { AddDatabaseObjects(ApplyMethods.After); };
            }

            var workflowApplication = new System.Activities.WorkflowApplication(workflow, arguments);
            // Add the Script Generatores as an extension, for use inside the workflow
            workflowApplication.Extensions.Add<IScriptGenerator>(() => ScriptGenerator);
            workflowApplication.Extensions.Add<SqlGenerationContext>(() => context);

            // Only the most recent activity states are kept, so a failure message can show the
            // context that led up to it.
            var trackingExtension = new WorkflowTrackingExtension(TrackWorkflowForFailures, null);
            workflowApplication.Extensions.Add<TrackingParticipant>(() => trackingExtension);

            var workflowInvoker = new SynchronousWorkflowInvoker();
            var result = workflowInvoker.Invoke(workflowApplication);
            if (result.HasFailed)
                HandleFailure(result);
        }

        private void HandleFailure(WorkflowExceptionResult result)
        {
            var ex = result.Exception;

            var sb = new StringBuilder();
            sb.AppendLine(ex.ToString());
            sb.AppendLine("Failure generating sql statements.");
            // This prints the cap itself; fewer entries may have been recorded.
            sb.AppendLine(string.Format("Last Activities Ran ({0})", MaxLastRanActivities));
            sb.AppendLine();

            foreach (var entry in LastRanActivities)
            {
                sb.AppendLine(string.Format("{0}: {1}", entry.Activity.Name, entry.State));
                AppendActivityData(sb, "Arguments", entry.Arguments);
                AppendActivityData(sb, "Variables", entry.Variables);
                sb.AppendLine();
            }

            throw new Exception(sb.ToString(), ex);
        }

        private void AppendActivityData(StringBuilder message, string title, IDictionary<string, object> data)
        {
            // A section is written only when at least one value is non-blank; once it is, every
            // entry is listed, including blank ones.
            if (data.Any(kvp => !String.IsNullOrWhiteSpace(Convert.ToString(kvp.Value))))
            {
                var sb = new StringBuilder();
                sb.AppendLine("  " + title);
                foreach (var entry in data)
                {
                    sb.AppendLine(string.Format("    {0} = {1}", entry.Key, Convert.ToString(entry.Value)));
                }
                message.AppendLine(sb.ToString());
            }
        }

        private void TrackWorkflowForFailures(TrackingRecord record, TimeSpan timeSpan)
        {
            // Only activity state records are kept, describing the state of each activity
            var activityState = record as ActivityStateRecord;
            if (activityState != null)
            {
                // Dropping the oldest entry first keeps each list at no more than
                // MaxLastRanActivities items.
                if (LastRanActivities.Count >= MaxLastRanActivities)
                    LastRanActivities.RemoveAt(0);
                LastRanActivities.Add(activityState);
                // LastRan is static, so this history is shared by all generator instances and is
                // not cleared between runs.
                if (LastRan.Count >= MaxLastRanActivities)
                    LastRan.RemoveAt(0);
                LastRan.Add(activityState);
            }
        }
    }
}
