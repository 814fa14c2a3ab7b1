using System;
using Welririx.Deployment.Logging;
using System.Windows.Forms;

namespace Welririx.Deployment.Logging.UI.LoggingObjects
{
    /// <summary>
    /// Summary description for SystemInfo.
    /// </summary>
    class SystemInfo
    {
        /// <summary>
        /// The only constructor assigns all four fields after these initializers run, so these
        /// empty-string defaults never survive construction. A null argument is stored as null, and
        /// callers reading these properties must allow for it.
        /// </summary>
        private string _serverName = "";
        private string _logonUser = "";
        private string _operatingSystemVersion = "";
        private string _frameworkVersion = "";

        /// <summary>
        /// Gets or Sets the server name
        /// </summary>
        public string ServerName
        {
            get
            {
                return _serverName;
            }
            set
            {
                // Stored exactly as given, with no trimming, validation or null check. The other
                // three setters follow the same rule.
                _serverName = value;
            }
        }
        /// <summary>
        /// Logon User.
        /// </summary>
        public string LogonUser
        {
            get
            {
                return _logonUser;
            }
            set
            {
                _logonUser = value;
            }
        }
        /// <summary>
        /// Gets or Sets Operating System Version.
        /// </summary>
        public string OperatingSystemVersion
        {
            get
            {
                return _operatingSystemVersion;
            }
            set
            {
                _operatingSystemVersion = value;
            }
        }
        /// <summary>
        /// Gets or Sets the framework version.
        /// </summary>
        public string FrameworkVersion
        {
            get
            {
                return _frameworkVersion;
            }
            set
            {
                _frameworkVersion = value;
            }
        }

        /// <summary>
        /// Class Constructor
        /// </summary>
        public SystemInfo(string serverName, string logonUser, string operatingSystemVersion, string frameworkVersion)
        {
            //Set the variable
            _serverName = serverName;
            // Arguments are copied in the order the constructor declares them. All four are
            // strings, so swapped arguments at a call site would compile without any error.
            _logonUser = logonUser;
            _operatingSystemVersion = operatingSystemVersion;
            _frameworkVersion = frameworkVersion;
        }
    }
}
