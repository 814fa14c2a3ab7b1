namespace Welririx.Core.BatchManager
{
    using System;

    using Welririx.Core.BatchManager.Exceptions;
    using Welririx.Core.ConfigurationNew;
    using Welririx.Core.Messaging;
    using Welririx.Core.Security;

    /// <summary>
    /// Class that represents the system service configuration.
    /// </summary>
    public class SystemConfiguration
    {
        /// <summary>
        /// The configuration instance.
        /// </summary>
        private static volatile IBatchManagerConfiguration _config = null;

        /// <summary>
        /// Lock object for setting the configuration.
        /// </summary>
        private static object _configSync = new object();

        /// <summary>
        /// The current configuration in use by the manager.
        /// </summary>
        public static IBatchManagerConfiguration CurrentConfiguration
        {
            get
            {
                // Reads the volatile field once so the null check and the return see the same
                // instance.
                IBatchManagerConfiguration config = _config;
                if (config == null)
                {
                    // Reading before any configuration is set always throws instead of returning
                    // null.
                    throw new ApplicationException("The configuration has not yet been set.  A new BatchManager instance must be instantiated first.");
                }

                return config;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                lock (_configSync)
                {
                    _config = value;
                }
            }
        }
    }
}
