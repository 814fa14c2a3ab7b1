/*
 * Resolves the Batch Manager's settings lazily: a value passed to a constructor or setter wins,
 * and otherwise each property reads the server settings of the "BATCHMANAGER" configuration once,
 * checks it and caches it. The first read of a configuration-backed property goes through
 * ServerConfiguration, which calls Initialize. Initialize resolves ApplicationPath, starts
 * ServerApplication if it is not yet initialized and collects probing paths from the web.config
 * runtime section. Those paths are held statically and feed an AssemblyResolve handler that loads
 * missing assemblies from them. Only the server settings element is guarded by a lock; the other
 * cached fields are plain fields.
 */
using Welririx.Core.BatchManager.Exceptions;
using Welririx.Core.BatchManager.Logging;
using Welririx.Core.ConfigurationNew.Derived.BatchManager;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Configuration;
using System.Xml;

namespace Welririx.Core.BatchManager
{
    /// <summary>
    /// The configuration for the Batch Manager
    /// </summary>
    public class BatchManagerConfiguration : IBatchManagerConfiguration
    {
        private const string DefaultWorkersPerProcessor = "3";
        private const string DefaultPollingDelay = "60";
        private const string Welririx8PathConfigName = "welririx8path";
        /// <summary>
        /// Combined with ApplicationPath to find the file that RegisterIPSProbingPaths reads.
        /// </summary>
        private const string _webConfigName = "web.config";

        /// <summary>
        /// Null until the getter resolves it or a setter or constructor assigns it.
        /// </summary>
        private string _applicationPath;
        private bool _enableRemoting = true;

        /// <summary>
        /// Values given to a constructor stay non-null, so the matching getters never consult the
        /// server settings.
        /// </summary>
        private string _provider;
        private string _user;
        private string _password;

        /// <summary>
        /// Null in these nullable fields means "not loaded yet"; the setters store values directly
        /// and skip the checks the getters apply on load.
        /// </summary>
        private int? _tcpPort;
        private short? _workersPerProcessor;
        private TimeSpan? _pollingDelay;
        private bool? _invokeMissedSchedules;
        private TimeSpan? _missedSchedulesBuffer;
        /// <summary>
        /// Needed because a null buffer is a valid configured result and cannot on its own tell
        /// "loaded" from "not loaded".
        /// </summary>
        private bool _missedSchedulesBufferLoaded;
        private bool _initialized;

        private ServerSettingsConfigElement _serverSettings;
        private object _serverSettingsSync = new object();

        /// <summary>
        /// Static, so it is shared by every instance; once one instance fills it, later instances
        /// skip reading web.config and the resolve handler is not added again.
        /// </summary>
        private static List<string> _probingpaths;

        private ServerSettingsConfigElement ServerConfiguration
        {
            get
            {
                if (_serverSettings == null)
                {
                    // Double-checked locking: the second null test stops two threads that both
                    // passed the first test from initializing twice.
                    lock (_serverSettingsSync)
                    {
                        if (_serverSettings == null)
                        {
                            // Runs before ConfigContext is queried, so ServerApplication
                            // initialization for ApplicationPath has been attempted by then.
                            this.Initialize();

                            var batchManagerConfig = ServerApplication.ConfigContext.GetConfig("BATCHMANAGER") as BatchManagerConfig;
                            // If the section is missing or is not a BatchManagerConfig, the 'as'
                            // cast gives null and this line throws a NullReferenceException.
                            _serverSettings = batchManagerConfig.Config.ServerSettings;
                        }
                    }
                }

                return _serverSettings;

            }
        }
        
        /// <summary>
        /// Creates a new configuration
        /// </summary>
        public BatchManagerConfiguration() { }

        /// <summary>
        /// Creates a new configuration from the given application path
        /// </summary>
        /// <param name="applicationPath">The application path</param>
        public BatchManagerConfiguration(string applicationPath) 
        {
            // Goes through the setter, so a directory that does not exist makes the constructor
            // throw DirectoryNotFoundException.
            this.ApplicationPath = applicationPath; 
        }
     
        /// <summary>
        /// The application path is left unset here and is resolved later, on first use.
        /// </summary>
        public BatchManagerConfiguration(string provider, string user, string password)
        {
            _provider = provider;
            _user = user;
            _password = password;
        }

        /// <summary>
        /// Creates a new configuration from the given application path
        /// </summary>
        /// <param name="applicationPath">The application path</param>
        public BatchManagerConfiguration(string applicationPath, string provider, string user, string password)
        {
            this.ApplicationPath = applicationPath;
            _provider = provider;
            _user = user;
            _password = password;
        }

        /// <summary>
        /// Flag indicating whether the server should enable remoting
        /// </summary>
        public bool EnableRemoting
        {
            get { return _enableRemoting; }
            set { _enableRemoting = value; }
        }

        /// <summary>
        /// Gets the application path
        /// </summary>
        public string ApplicationPath
        {
            get
            {
                if (_applicationPath == null)
                {
                    // The fallback takes the directory holding the executing assembly and goes up
                    // one more level: for C:\App\bin\X.dll the result is C:\App.
                    _applicationPath = GetConfigurationValue(Welririx8PathConfigName, 
                        new DirectoryInfo(Assembly.GetExecutingAssembly().Location).Parent.Parent.FullName.ToString(), false);
                    // Checks the resolved value whether it came from appSettings or from the
                    // fallback.
                    EnsurePathExists(_applicationPath);
                }

                return _applicationPath;
            }
            set {
                // Checked before assignment, so a failed set leaves the previous path in place.
                EnsurePathExists(value);
                _applicationPath = value;
            }
        }

        /// <summary>
        /// Gets the provider name
        /// </summary>
        public string Provider
        {
            get
            {
                if (_provider == null)
                {
                    // An empty or whitespace value from the configuration raises
                    // ProviderNodeNotFoundException.
                    _provider = ServerConfiguration.Provider;
                    if (String.IsNullOrWhiteSpace(_provider))
                        throw new ProviderNodeNotFoundException();
                }

                return _provider;
            }
            set
            {
                _provider = value;
            }
        }

        /// <summary>
        /// Gets the user name
        /// </summary>
        public string User
        {
            get
            {
                if (_user == null)
                {
                    _user = ServerConfiguration.UserName;
                    if (String.IsNullOrWhiteSpace(_user))
                        throw new NullReferenceException("The required configuration node for 'userName' was not specified.  Please add this to your configuration file.");
                }

                return _user;
            }
            set
            {
                _user = value;
            }
        }

        /// <summary>
        /// Gets the password
        /// </summary>
        public string Password
        {
            get
            {
                if (_password == null)
                {
                    // Not checked: an empty password is accepted, and a null one is read again on
                    // the next access.
                    _password = ServerConfiguration.Password;
                }

                return _password;
            }
            set
            {
                _password = value;
            }
        }

        /// <summary>
        /// Gets the TCP port that the server should listen on
        /// </summary>
        public int TcpPort
        {
            get
            {
                if (!_tcpPort.HasValue)
                {
                    _tcpPort = ServerConfiguration.TcpPort;

                    // Zero or negative ports are rejected, as is a missing value.
                    if (!_tcpPort.HasValue || _tcpPort <= 0)
                        throw new NullReferenceException("The required configuration node for 'tcpPort' was not specified or is invalid.  Please add this to your configuration file and/or ensure the value is greater than 0.");
                }

                return _tcpPort.Value;
            }
            set { _tcpPort = value; }
        }

        /// <summary>
        /// Gets the amount of workers that Batch Manager should create per processor
        /// </summary>
        public short WorkersPerProcessor
        {
            get
            {
                if (!_workersPerProcessor.HasValue)
                {
                    _workersPerProcessor = ServerConfiguration.WorkersPerProcessor;

                    // A value of 0 would leave no workers, so it is rejected with the rest of the
                    // non-positive values.
                    if (!_workersPerProcessor.HasValue || _workersPerProcessor <= 0)
                        throw new NullReferenceException("The required configuration node for 'workersPerProcessor' was not specified or is invalid.  Please add this to your configuration file and/or ensure the value is greater than 0.");
                }

                return _workersPerProcessor.Value;
            }
            set { _workersPerProcessor = value; }
        }

        /// <summary>
        /// Gets the polling delay to be used when checking for available work
        /// </summary>
        public TimeSpan PollingDelay
        {
            get
            {
                if (!_pollingDelay.HasValue)
                {
                    _pollingDelay = ServerConfiguration.PollingDelayTimespan;

                    // Anything under one minute is rejected; a configured 30 seconds throws, while
                    // 60 seconds passes.
                    if (_pollingDelay.Value.TotalSeconds < 60)
                        throw new NullReferenceException("The required configuration node for 'pollingDelay' was not specified or is invalid.  Please add this to your configuration file and/or ensure the value is equal to or greater than 60.");
                }
                
                return _pollingDelay.Value;
            }
            set { _pollingDelay = value; }
        }

        public bool InvokeMissedSchedules
        {
            get
            {
                if (!_invokeMissedSchedules.HasValue)
                {
                    // Not checked; the configured value is cached as read.
                    _invokeMissedSchedules = ServerConfiguration.InvokeMissedSchedules;
                }

                return _invokeMissedSchedules.Value;
            }
            set { _invokeMissedSchedules = value; }
        }

        public TimeSpan? MissedSchedulesBuffer
        {
            get
            {
                // The configured buffer is read once; a null configured value is returned as null.
                if (!_missedSchedulesBuffer.HasValue && !_missedSchedulesBufferLoaded)
                {
                    _missedSchedulesBuffer = ServerConfiguration.MissedSchedulesBufferTimespan;
                    _missedSchedulesBufferLoaded = true;
                }

                return _missedSchedulesBuffer;
            }
            // Setting null before the first read does not stop the getter loading the configured
            // value, because the loaded flag is still false.
            set { _missedSchedulesBuffer = value; }
        }

        /// <summary>
        /// Initializes the application if the configuration has not be initialized
        /// </summary>
        public void Initialize() 
        {
            // The flag is per instance, so each instance runs this once;
            // ServerApplication.IsInitialized further down keeps the framework itself from being
            // initialized twice.
            if(!_initialized)
            {
                // Reading ApplicationPath here may resolve it from appSettings and check that the
                // directory exists.
                InitializeServerApplication(this.ApplicationPath);
                _initialized = true;
            }
        }

        /// <summary>
        /// Gets the configuration value for the given setting
        /// </summary>
        /// <param name="name">Name of the configuration setting</param>
        /// <param name="valueIfNull">Value to return if null</param>
        /// <param name="required">Required flag which determines if this will throw an exception if null</param>
        /// <returns></returns>
        private string GetConfigurationValue(string name, string valueIfNull, bool required)
        {
            string configValue = null;

            // AppSettings returns null when the key is absent, which is how a missing setting is
            // told apart from an empty one.
            string settingsValue = ConfigurationManager.AppSettings[name];

            if (settingsValue == null)
            {
                if (required)
                {
                    throw new NullReferenceException(
                        string.Format(
                            "The required configuration node for '{0}' was not specified.  Please add this to your configuration file.",
                            name));
                }
                else
                    configValue = valueIfNull;
            }
            else
            {
                // A whitespace-only setting counts as absent: "  " falls back to valueIfNull,
                // while " C:\App " is used and trimmed on return.
                configValue = settingsValue.Trim().Length > 0 ? settingsValue : valueIfNull;
            }

            return configValue.Trim();
        }

        /// <summary>
        /// Enures that the application is installed in the proper location
        /// </summary>
        /// <param name="path">The path</param>
        private void EnsurePathExists(string path)
        {
            // Directory.Exists returns false for a null or malformed path as well, so those cases
            // also throw here.
            if (!Directory.Exists(path))
                throw new DirectoryNotFoundException(
                    string.Format("The path '{0}' does not exist.", path));
        }

        /// <summary>
        /// Initializes the Server Application framework
        /// </summary>
        /// <param name="rootDirectory"></param>
        private void InitializeServerApplication(string rootDirectory)
        {
            if (!ServerApplication.IsInitialized) //initialize the server application
            {
                BatchManagerLog.LogInfo("Initializing server application to " + rootDirectory);
                Result result = ServerApplication.Initialize(rootDirectory);
                // Runs before the result is checked, so probing paths are registered even when
                // initialization then throws.
                RegisterIPSProbingPaths();

                if (result.HasFailed)
                {
                    throw new ResultException("Unable to initialize server application", 
                        result);
                }
            }

            // Logged on every call, including when the framework was already initialized.
            BatchManagerLog.LogInfo(BatchManager.BatchManagerString + " Initialized Civic Suite Platform...");
        }

        /// <summary>
        /// Adds the probing paths located in the web.config assembly binding section to
        /// the lookup routine, which is used in case an assembly cannot be loaded
        /// </summary>
        protected void RegisterIPSProbingPaths()
        {
            if (_probingpaths == null)
            {
                // The mapped file is web.config in the application root, opened through
                // OpenConfigFile.
                System.Configuration.Configuration configuration = OpenConfigFile(Path.Combine(this.ApplicationPath, _webConfigName));
                if (configuration != null)
                {
                    var runtimeGroup = configuration.Sections.Get("runtime");
                    if (runtimeGroup != null)
                    {
                        // The raw XML of the runtime section is parsed by hand rather than read
                        // through a typed section.
                        string sectionString = runtimeGroup.SectionInformation.GetRawXml();
                        if (!String.IsNullOrWhiteSpace(sectionString))
                        {
                            XmlDocument xmlDoc = new XmlDocument();
                            xmlDoc.LoadXml(sectionString);

                            // FirstChild is the runtime element; only its direct children are
                            // searched, and the name match ignores case.
                            var assemblyBindingNode = xmlDoc.FirstChild.ChildNodes.Cast<XmlNode>().FirstOrDefault(n => n.Name.ToLower() == "assemblybinding");
                            if (assemblyBindingNode != null)
                            {
                                var probingNode = assemblyBindingNode.ChildNodes.Cast<XmlNode>().FirstOrDefault(n => n.Name.ToLower() == "probing");

                                if (probingNode != null)
                                {

                                    string privatePath = probingNode.Attributes["privatePath"].Value;

                                    if (!String.IsNullOrWhiteSpace(privatePath))
                                    {
                                        // Each ';'-separated entry is made relative to the
                                        // application root: "bin;lib\ext" becomes C:\App\bin and
                                        // C:\App\lib\ext.
                                        _probingpaths = privatePath.Split(';').ToList().Select(x => Path.Combine(this.ApplicationPath, x)).ToList();

                                        //add the assembly resolve event handler
                                        AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(LoadFromWebConfigProbingPath);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps the file's directory as the virtual root "/" with the file's own name as its config
        /// file, so WebConfigurationManager can open a web.config outside a hosted web application.
        /// </summary>
        public static System.Configuration.Configuration OpenConfigFile(string configPath)
        {
            var fileInfo = new FileInfo(configPath);

            var virtualDirMapping = new VirtualDirectoryMapping(fileInfo.DirectoryName, true, fileInfo.Name);
            var map = new WebConfigurationFileMap()
            {
                VirtualDirectories =
                {
                    {"/", virtualDirMapping}
                }
            };

            return WebConfigurationManager.OpenMappedWebConfiguration(map, "/");
        }

        /// <summary>
        /// Tries to load the supplied assembly if it is not already loaded, utilizing the
        /// web.config assembly bindings section for probing paths
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        protected Assembly LoadFromWebConfigProbingPath(object sender, ResolveEventArgs args)
        {
            Assembly toReturn = null;

            if (_probingpaths != null && _probingpaths.Count > 0)
            {
                string assemblyName = new AssemblyName(args.Name).Name + ".dll";

                // Paths are tried in the order they appear in privatePath, and the first file that
                // exists is loaded.
                foreach (string probingPath in _probingpaths)
                {
                    string fullFileName = Path.Combine(probingPath, assemblyName);
                    if (File.Exists(fullFileName))
                        toReturn = Assembly.LoadFrom(fullFileName);

                    if (toReturn != null)
                        break;
                }
            }

            // Returning null tells the runtime that this handler could not find the assembly.
            return toReturn;
        }
    }
}
