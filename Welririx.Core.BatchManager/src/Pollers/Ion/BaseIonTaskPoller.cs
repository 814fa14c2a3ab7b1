namespace Welririx.Core.BatchManager.Pollers.Ion
{
    using Welririx.Core.BatchManager.Logging;
    using Welririx.Core.Security;
    using Welririx.Core.ConfigurationNew;

    /// <summary>
    /// Base clase that ION Inbox and Outbox Task Pollers can extend
    /// </summary>
    public abstract class BaseIonTaskPoller 
        : TaskPoller
    {
        /// <summary>
        /// Initializes Welririx and sets the user, if necessary
        /// </summary>
        protected static void InitializeWelririx()
        {
            // Only logs in when no current user exists, so repeated polls reuse the same session
            // instead of logging in each time.
            if (!UserSecurityService.IsCurrentUserAvailable)
            {
                IBatchManagerConfiguration config = SystemConfiguration.CurrentConfiguration;
                Data.CDBProvider provider = WelririxUtilities.GetProvider();
                // Credentials come from the batch manager configuration, which throws if no
                // configuration has been set yet.
                AccessControl.IAccessUser batchmanagerUser = WelririxUtilities.CreateAccessUser(provider, config.User, config.Password);

                WelririxUtilities.LoginUser(batchmanagerUser);
            }
        }
    }
}
