/*
 * Holds a license's name, its client or server type and its key, plus a plain list type for an
 * agency's licenses.
 */
namespace Welririx.DataDistribution.AgencyLicensing
{
    /// <summary> 
    /// Encapsulates the license record from META.LICENSE.
    /// </summary> 
    public class License
    {
        #region Public Enumerations

        public enum LicenseTypes
        {
            Client,
            Server
        }

        #endregion

        #region Private Data Members

        private string _name = "";
        private LicenseTypes _type;
        private string _licenseKey = "";

        #endregion
        
        #region Constructors

        public License()
        { 
        }

        public License(string name, LicenseTypes type, string licenseKey)
        {
            // The type is appended to the name, so name "Reporting" with Server stores
            // "Reporting.Server"; the Name setter and the parameterless constructor store names
            // without this suffix.
            _name = name + "." + type.ToString();
            _type = type;
            _licenseKey = licenseKey;
        }

        #endregion

        #region Public Properties
        
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public LicenseTypes Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string LicenseKey
        {
            get { return _licenseKey; }
            set { _licenseKey = value; }
        }

        #endregion
    
    }

    
    /// <summary>
    /// Adds nothing to List&lt;License&gt;, so duplicates and nulls are accepted.
    /// </summary>
    public class LicenseCollection : System.Collections.Generic.List<License>
    {
    }
}
