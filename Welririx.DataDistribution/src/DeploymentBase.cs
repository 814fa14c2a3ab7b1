using System;
using Welririx.Deployment;
using System.IO;
using Welririx.Deployment.Logging;
using Common = Welririx.Deployment.Common;
using Welririx.DataDistribution.Normalization;
using System.Threading;

namespace Welririx.DataDistribution
{
    /// <summary>
    /// Encapsulates all the basic functionality for interacting
    /// with the deploy service.
    /// </summary>
    public abstract class DeploymentBase : DistributionBase
    {
        /// <summary>
        /// The working folder actually being used.  
        /// </summary>
        private string _workingFolder = "";
        
        /// <summary>
        /// Gets the name of the folder to contain all files.
        /// When InIt is called, WorkingFolder is updated to
        /// reference [TemporaryFolderPath]\[WorkingFolderName].
        /// </summary>
        protected string WorkingFolder
        {
            get { return _workingFolder; }
        }

        private InstallMethod _installMethod;
        /// <summary>
        /// Gets information about how a new Welririx version
        /// should be deployed, either overlay or rebuild.
        /// </summary>
        protected InstallMethod InstallMethod
        {
            get { return _installMethod; }
        }

        /// <summary>
        /// Gets or sets a value indicating if base method failures
        /// should result in an exception being thrown after LogError.
        /// </summary>
        public bool RaiseUnhandledException
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the folder to use as the root for all deploy services
        /// </summary>
        protected virtual string TemporaryFolderName
        {
            get { return "IPS Temp"; }
        }

        /// <summary>
        /// The prefix to use for the child folder to use from within
        /// the root folder specified by GetRootFolderName.
        /// </summary>
        protected virtual string TemporaryChildFolderPrefix
        {
            get { return "HMD_"; }
        }

        /// <summary>
        /// Gets the number of folders to keep around.  Any folders over this
        /// number will be deleted.
        /// </summary>
        protected virtual int MaximumHistoryFolders
        {
            get { return 5; }
        }

        protected virtual WelririxLocales WelririxLocale
        {
            get { return NormalizationBase.ConvertISOtoWelririxLocale(Thread.CurrentThread.CurrentCulture.Name); }
        }

        /// <summary>
        /// Initializes the base for use throughout the inherited class.
        /// </summary>
        /// <param name="dataProvider">The DataProvider that contains all the information needed to connect to a Welririx instance.</param>
        public DeploymentBase(DataProvider dataProvider) :
            base(dataProvider)
        {
            // TemporaryFolderName is virtual and is read here during construction, so an override
            // runs before the derived constructor body.
            Initialize(System.IO.Path.Combine(System.IO.Path.GetTempPath(), TemporaryFolderName));
        }

        /// <summary>
        /// Initializes the base for use throughout the inherited class.
        /// </summary>
        /// <param name="dataProvider">The DataProvider that contains all the information needed to connect to a Welririx instance.</param>
        /// <param name="workingFolder">The root folder used to put the base date and the newly generated XML distribution files.</param>
        public DeploymentBase(DataProvider dataProvider, string workingFolder) :
            base(dataProvider)
        {
            Initialize(workingFolder);
        }

        /// <summary>
        /// The order matters: BeforeInitialize sees an empty WorkingFolder, and the install method
        /// is read from the database before the folder is created. AfterInitialize is the first
        /// hook where WorkingFolder is set.
        /// </summary>
        private void Initialize(string rootWorkingFolder)
        {
            // This runs from the base constructor, so overrides must not rely on fields that the
            // derived constructor assigns.
            BeforeInitialize(DataProvider, rootWorkingFolder);
            DetermineInstallMethod();
            RaiseUnhandledException = false;

            // Creates a prefixed child folder under the root and keeps at most
            // MaximumHistoryFolders earlier folders, five by default.
            _workingFolder = Common.Path.GetTemporaryWorkingFolder(rootWorkingFolder, TemporaryChildFolderPrefix, MaximumHistoryFolders);

            // The parameter is named rootWorkingFolder, but it receives the child working folder,
            // not the root.
            AfterInitialize(DataProvider, WorkingFolder);
        }

        protected virtual void BeforeInitialize(DataProvider dataProvider, string rootWorkingFolder)
        {
        }

        protected virtual void AfterInitialize(DataProvider dataProvider, string rootWorkingFolder)
        {
        }

        /// <summary>
        /// Needs DataProvider to be set and reachable, because the database version is queried
        /// live.
        /// </summary>
        protected void AddLogDetails()
        {
            Logger.AddDetail("Database Connection String", GetSafeConnectionString(DataProvider.ConnectionString));
            Logger.AddDetail("Database Platform: ", DataProvider.Platform.ToString());
            Logger.AddDetail("Database Version: ", Common.Data.GetDatabaseVersion(DataProvider));
            Logger.AddDetail("Upgrade Method: ", InstallMethod.ToString());
            Logger.AddDetail("Working Folder", WorkingFolder);
        }

        /// <summary>
        /// Masks Password and Pwd before the string is logged. DbConnectionStringBuilder matches
        /// keys without regard to case, so "PASSWORD=x" is masked too.
        /// </summary>
        private static string GetSafeConnectionString(string connectionString)
        {
            try
            {
                System.Data.Common.DbConnectionStringBuilder builder = new System.Data.Common.DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                foreach (string key in new[] { "Password", "Pwd" })
                {
                    if (builder.ContainsKey(key))
                    {
                        builder[key] = "*****";
                    }
                }
                return builder.ConnectionString;
            }
            catch (ArgumentException)
            {
                // If the string cannot be parsed, nothing is logged, so the raw value, which may
                // hold a password, never reaches the log.
                return "";
            }
        }

        private void DetermineInstallMethod()
        {
            _installMethod = Welririx.Deployment.Common.GetInstallMethod(DataProvider);
        }

        /// <summary>
        /// Only joins the name to WorkingFolder; it neither checks nor creates the file.
        /// </summary>
        protected string GetFile(string name)
        {
            return System.IO.Path.Combine(WorkingFolder, name);
        }
    }
}
