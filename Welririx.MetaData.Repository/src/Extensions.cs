namespace Welririx.MetaData.Repository
{
    /// <summary>
    /// File extensions, without the dot, for each kind of metadata file.
    /// </summary>
    public static class Extensions
    {

        /// <summary>
        /// Holds he name of the extension used when creating primary data (.pfmd)
        /// </summary>
        public const string _PRODUCTFAMILY_EXTENSION = "pfmd";

        /// <summary>
        /// Holds he name of the extension used when creating primary data (.enmd)
        /// </summary>
        public const string _ENUMERATION_EXTENSION = "enmd";
        

        /// <summary>
        /// Holds he name of the extension used when creating primary data (.slmd)
        /// </summary>
        public const string _SYSTEM_LICENSE_EXTENSION = "slmd";


        /// <summary>
        /// Holds he name of the extension used when creating primary data (.tblmd)
        /// </summary>
        public const string _TABLE_EXTENSION = "tblmd";


        /// <summary>
        /// Holds he name of the extension used when creating primary data (.tddmd)
        /// </summary>
        public const string _TABLE_DEFAULTS_EXTENSION = "tddmd";


        /// <summary>
        /// Holds he name of the extension used when creating primary data (.dcmd)
        /// </summary>
        public const string _DOMAINCOLUMN_EXTENSION = "dcmd";

        /// <summary>
        /// Holds he name of the extension used when creating primary data (.sqlmd)
        /// </summary>
        public const string _SQLSTATEMENT_EXTENSION = "sqlmd";

    }
}
