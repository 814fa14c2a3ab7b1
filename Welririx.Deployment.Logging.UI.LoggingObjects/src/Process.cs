/*
 * A named process inside a module; adds nothing beyond the shared base.
 */
namespace Welririx.Deployment.Logging.UI.LoggingObjects
{
    class Process : LoggingObjectBase
    {
        #region Constructors
        public Process(string name)
        {
            base.Name = name;
        }
        #endregion
    }
}
