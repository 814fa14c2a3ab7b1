/*
 * Value bag holding the data provider, WelririxLocale, ISOLocate string and install method that
 * DeploymentTaskManager assigns to each task before invoking it.
 */
namespace Welririx.DataDistribution.Deployment
{
    using Welririx.Deployment;

    public class DeploymentInformation
    {
        public DataProvider DataProvider { get; set; }
        public WelririxLocales WelririxLocale { get; set; }
        public string ISOLocate { get; set; }
        public InstallMethod InstallMethod { get; set; }

        /// <summary>
        /// Arguments are stored as given, and nulls are accepted here.
        /// </summary>
        public DeploymentInformation(DataProvider provider, WelririxLocales welririxLocale, string isoLocate, InstallMethod installMethod)
        {
            DataProvider = provider;
            WelririxLocale = welririxLocale;
            ISOLocate = isoLocate;
            InstallMethod = installMethod;
        }
    }
}
