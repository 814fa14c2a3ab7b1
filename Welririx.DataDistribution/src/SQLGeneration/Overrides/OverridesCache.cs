using Welririx.Deployment.Database;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.XPath;

namespace Welririx.DataDistribution.SQLGeneration.Overrides
{
    /// <summary>
    /// A process-wide cache of SQL overrides read once from the XML file named in the appSettings
    /// key "sqlGenerationOverridesPath". Set BaseConfigPath before first use whenever that path is
    /// relative.
    /// </summary>
    public static class OverridesCache
    {
        #region Public Properties
        /// <summary>
        /// The collection of index appenders. The key is the override type.
        /// </summary>
        public static Dictionary<OverrideTypes, List<Statement>> GlobalAppenders { get; set; }

        /// <summary>
        /// The internal cache to hold the appender text based on platform.
        /// </summary>
        public static Dictionary<OverrideTypes, string> RuntimeGlobalAppenders { get; set; }

        /// <summary>
        /// The collection of SQL replacements. The key is a combination of the replacement type and Id.
        /// </summary>
        public static Dictionary<Tuple<OverrideTypes, string>, Replacement> Replacements { get; set; }

        /// <summary>
        /// The base configuration path used to find the replacement config when its not specified as an absolute path.
        /// </summary>
        /// <remarks>Only backwards supports relative paths when in the same directory</remarks>
        public static string BaseConfigPath { get; set; }
        #endregion

        #region Initialize
        /// <summary>
        /// Initializes the global appenders and replacements.
        /// </summary>
        private static void Initialize()
        {
            // Double-checked lock: the outer check skips the lock after loading, and the inner
            // check stops two threads from both loading. After the first load, later changes to
            // the config or to BaseConfigPath are ignored.
            if (!_isInitialized)
            {
                lock (_syncLock)
                {
                    if (!_isInitialized)
                    {
                        RuntimeGlobalAppenders = new Dictionary<OverrideTypes, string>();
                        GlobalAppenders = new Dictionary<OverrideTypes, List<Statement>>();
                        Replacements = new Dictionary<Tuple<OverrideTypes, string>, Replacement>();

                        XPathNavigator overridesConfig = GetOverridesFromConfig();
                        if (overridesConfig != null)
                        {
                            foreach (XPathNavigator globalAppender in overridesConfig.Select("//globalAppender"))
                            {
                                var type = GetType(globalAppender);
                                var statements = GetStatements(globalAppender);
                                // Several globalAppender elements with the same type are merged in
                                // document order rather than rejected.
                                if (GlobalAppenders.ContainsKey(type))
                                {
                                    GlobalAppenders[type].AddRange(statements);
                                }
                                else
                                {
                                    GlobalAppenders.Add(type, statements);
                                }
                            }

                            foreach (XPathNavigator replacement in overridesConfig.Select("//replacement"))
                            {
                                // A missing or blank id throws. A duplicate type and id pair makes
                                // Dictionary.Add throw, which aborts initialization and leaves the
                                // cache uninitialized.
                                string id = replacement.GetAttribute("id", "");
                                if (string.IsNullOrWhiteSpace(id))
                                    throw new Exception($"The replacement id attribute was not specified in the overrides config. Xml='{replacement.OuterXml}'");
                                var type = GetType(replacement);
                                var replacementItem = new Replacement { Id = id };
                                replacementItem.Statements = GetStatements(replacement);
                                Replacements.Add(Tuple.Create(type, id), replacementItem);
                            }
                        }

                        // Set even when no overrides file is configured or found; the cache then
                        // stays empty and lookups return nothing.
                        _isInitialized = true;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the override type.
        /// </summary>
        /// <param name="configSection">The config section to parse.</param>
        /// <returns>An override type based on a parse of the type attribute.</returns>
        private static OverrideTypes GetType(XPathNavigator configSection)
        {
            string strType = configSection.GetAttribute("type", "");
            OverrideTypes type;
            // Matching ignores case. A missing attribute gives "" and throws with the element
            // name.
            if (!Enum.TryParse(strType, true, out type))
                throw new Exception($"Could not parse or find type attribute for {configSection.Name}. type='{strType}'");
            return type;
        }
        #endregion

        #region Get
        /// <summary>
        /// Gets the global appenders for the given override type and platform.
        /// </summary>
        /// <param name="type">The override type to get.</param>
        /// <param name="platform">The target platform.</param>
        /// <returns></returns>
        public static string GetAppenders(OverrideTypes type, Platforms platform)
        {
            // The result always starts with a space so it can be appended straight after SQL. An
            // unconfigured type gives just " ".
            Initialize();
            // Each type and platform pair gets its own cached text.
            lock (_syncLock)
            {
                CacheForRuntime(type, platform);
                return " " + _runtimeAppendersByPlatform[Tuple.Create(type, platform)];
            }
        }

        /// <summary>
        /// Checks if the given override exist.
        /// </summary>
        /// <param name="type">The override type to check.</param>
        /// <param name="id">The id of the override.</param>
        /// <returns>A boolean; true if it exist.</returns>
        public static bool Exist(OverrideTypes type, string id)
        {
            Initialize();
            var tuple = Tuple.Create(type, id);
            return Replacements.ContainsKey(tuple);
        }

        /// <summary>
        /// Gets the replacement statements for the given override type, id and platform.
        /// </summary>
        /// <param name="type">The override type to get.</param>
        /// <param name="id">The id of the override.</param>
        /// <param name="platform">The platform of the override.</param>
        /// <returns></returns>
        public static string[] Get(OverrideTypes type, string id, Platforms platform)
        {
            Initialize();
            var tuple = Tuple.Create(type, id);
            if (Replacements.ContainsKey(tuple))
            {
                var replacement = Replacements[tuple];
                // Only statements for the given platform, or with no platform, are returned, in
                // config order.
                return replacement.Statements.Convert(platform).ToArray();
            }
            return new string[0];
        }
        #endregion

        #region Caching
        /// <summary>
        /// Caches the appenders so it will be much faster when appending.
        /// </summary>
        /// <param name="type">The override type.</param>
        /// <param name="platform">The target platform.</param>
        private static void CacheForRuntime(OverrideTypes type, Platforms platform)
        {
            // Callers hold _syncLock, so only one thread fills an entry.
            var key = Tuple.Create(type, platform);
            if (!_runtimeAppendersByPlatform.ContainsKey(key))
            {
                _runtimeAppendersByPlatform.Add(key, "");

                if (GlobalAppenders.ContainsKey(type))
                {
                    List<Statement> statements = GlobalAppenders[type];
                    var result = string.Join(" ", statements.Convert(platform).ToArray());
                    _runtimeAppendersByPlatform[key] = result ?? "";
                }
                if (!RuntimeGlobalAppenders.ContainsKey(type))
                    RuntimeGlobalAppenders.Add(type, _runtimeAppendersByPlatform[key]);
            }
        }
        #endregion

        #region Extension Methods
        /// <summary>
        /// Extension to convert a collection of statement objects to the appropriate text.
        /// </summary>
        /// <param name="statements">The collections of statements.</param>
        /// <param name="platform">The target platform.</param>
        /// <returns>A string enumerable with the proper statement text.</returns>
        private static IEnumerable<string> Convert(this IEnumerable<Statement> statements, Platforms platform)
        {
            // A statement with no platform applies to every platform.
            return statements.Where(s => !s.Platform.HasValue || (s.Platform.HasValue && s.Platform.Value == platform))
                                         .Select(s => s.Text);
        }
        #endregion

        #region Overrides Config Reading
        /// <summary>
        /// Gets the statements from the given config section.
        /// </summary>
        /// <param name="configSection">The config section to extract statements from.</param>
        /// <returns>A list of found statements.</returns>
        private static List<Statement> GetStatements(XPathNavigator configSection)
        {
            List<Statement> list = new List<Statement>();
            foreach (XPathNavigator statement in configSection.Select("statement"))
            {
                string strPlatform = statement.GetAttribute("platform", "");
                var s = new Statement();
                Platforms platform;
                // A missing or unknown platform attribute leaves Platform null, so the statement
                // applies to all platforms.
                if (Enum.TryParse(strPlatform, true, out platform))
                {
                    s.Platform = platform;
                }
                // A missing text attribute gives an empty string, not null.
                s.Text = statement.GetAttribute("text", "");
                list.Add(s);
            }
            return list;
        }

        /// <summary>
        /// Gets the navigator to the overrides config file if its specified.
        /// </summary>
        /// <returns>An xml navigator if the overrides are specified, an empty navigator if they are not specified.</returns>
        private static XPathNavigator GetOverridesFromConfig()
        {
            XPathNavigator overrides = null;
            string overridesPath = ConfigurationManager.AppSettings[OverridesAppSettingsKey];
            if (!string.IsNullOrWhiteSpace(overridesPath))
            {
                // Throws before the combine when the path is relative and BaseConfigPath is blank.
                AssertConfigPath();
                if (IsConfigPathRelative())
                {
                    overridesPath = System.IO.Path.Combine(BaseConfigPath, overridesPath);
                }

                // A configured path to a file that does not exist gives null, so it is treated
                // like no overrides instead of an error.
                if (File.Exists(overridesPath))
                {
                    // DTDs are prohibited and no resolver is set, so the file cannot pull in
                    // external entities.
                    var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                    using (XmlReader reader = XmlReader.Create(overridesPath, settings))
                    {
                        overrides = new XPathDocument(reader).CreateNavigator();
                    }
                }
            }
            return overrides;
        }

        public static void AssertConfigPath()
        {
            if (string.IsNullOrWhiteSpace(BaseConfigPath) && IsConfigPathRelative())
                throw new Exception($"Static property OverridesCache.BaseConfigPath MUST be set when the sql generation overrides path is a relative path (See {System.IO.Path.GetFileName(Assembly.GetEntryAssembly().Location)}.config).");
        }

        private static bool IsConfigPathRelative()
        {
            // A null setting counts as not rooted, so this returns true when the key is absent.
            var path = ConfigurationManager.AppSettings[OverridesAppSettingsKey];
            return !System.IO.Path.IsPathRooted(path);
        }
        #endregion
        #region Fields
        private static bool _isInitialized = false;
        private static readonly object _syncLock = new object();
        private static readonly Dictionary<Tuple<OverrideTypes, Platforms>, string> _runtimeAppendersByPlatform = new Dictionary<Tuple<OverrideTypes, Platforms>, string>();
        private const string OverridesAppSettingsKey = "sqlGenerationOverridesPath";
        #endregion
    }
}
