/*
 * Root of the parsed log tree: holds the file's version, its modules and the system information,
 * and inherits details and level-sorted entries from LoggingObjectBase.
 */
using System;

namespace Welririx.Deployment.Logging.UI.LoggingObjects
{
    class Log : LoggingObjectBase
    {
        #region Members
        private string _version = "";
        private ModuleCollection _modules = new ModuleCollection();
        private SystemInfo _systemInformation;
        #endregion


        #region Constructors
        public Log(string version)
        {
            _version = version;
            // The root gets a fixed name because both readers take only a version from the log
            // element.
            base.Name = "Root Log";
        }
        #endregion


        #region Public Properties
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public ModuleCollection Modules
        {
            get { return _modules; }
            set { _modules = value; }
        }

        public SystemInfo SystemInformation
        {
            get { return _systemInformation; }
            set { _systemInformation = value; }
        }
        #endregion
    }
}
