using Welririx.Deployment;

namespace Welririx.DataDistribution
{
    /// <summary>
    /// Encapsulates all the basic functionality for interacting
    /// with the Welririx core databases to get and set data.
    /// </summary>
    public abstract class DistributionBase : DeploymentModule
    {
        private DataProvider _dataProvider;
        /// <summary>
        /// Gets or sets the connection manager to the database
        /// being interacted with.
        /// </summary>
        public DataProvider DataProvider
        {
            get { return _dataProvider; }
            set { _dataProvider = value; }
        }

        /// <summary>
        /// Initializes the base for use throughout the inherited class.
        /// </summary>
        /// <param name="dataProvider">The DataProvider that contains all the information needed to connect to a Welririx instance.</param>
        public DistributionBase(DataProvider dataProvider)
        {
            // The provider is assigned before base.Initialize so that any work started there can
            // already reach the database connection.
            _dataProvider = dataProvider;
            base.Initialize();
        }
    }
}
