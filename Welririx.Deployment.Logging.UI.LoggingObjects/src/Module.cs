/*
 * A named module in the log, holding its processes in file order alongside the details and entries
 * inherited from LoggingObjectBase.
 */
namespace Welririx.Deployment.Logging.UI.LoggingObjects
{
    class Module : LoggingObjectBase
    {
        #region Members
        private ProcessCollection _process = new ProcessCollection();
        #endregion


        #region Constructors
        public Module(string name)
        {
            base.Name = name;
        }
        #endregion

        #region Public Properties
        public ProcessCollection Processes
        {
            get { return _process; }
            set { _process = value; }
        }
        #endregion
    }
}
