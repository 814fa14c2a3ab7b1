/*
 * Holds one name and value pair that is fixed at construction and read back through two get-only
 * properties.
 */
namespace Welririx.Deployment.Logging.UI.LoggingObjects
{
    /// <summary>
    /// One named value read from a detail element.
    /// </summary>
    class Detail
    {
        #region Members
        private string _name = "";
        private string _value = "";
        #endregion


        #region Constructors
        /// <summary>
        /// Arguments are stored as given, so a null replaces the empty-string field defaults.
        /// </summary>
        public Detail(string name, string value)
        {
            _name = name;
            _value = value;
        }
        #endregion


        #region Public Properties
        public string Name
        {
            get { return _name; }
        }

        public string Value
        {
            get { return _value; }
        }
        #endregion
    }
}
