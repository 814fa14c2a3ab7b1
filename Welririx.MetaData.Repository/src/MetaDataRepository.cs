namespace Welririx.MetaData.Repository
{
    using System.IO;

    /// <summary>
    /// 
    /// </summary>
    public class MetaDataRepository
    {
        #region Fields (6)

        /// <summary>
        /// Each collection is made on first use with this repository's path, so set PhysicalPath
        /// before reading any of them.
        /// </summary>
        private SystemLicenseCollection _systemLicenses;
        private ProductFamilyCollection _productFamilies;
        private EnumerationCollection _enumerations;
        private string _physicalPath = "";
        private DomainColumnCollection _domainColumns;
        private TableReferences _tableReferences;

        #endregion Fields 

        #region Properties (6) 

        /// <summary>
        /// Gets the physical path.
        /// </summary>
        public string PhysicalPath
        {
            get
            {
                return this._physicalPath;
            }
        }

        /// <summary>
        /// Gets the system licenses.
        /// </summary>
        public SystemLicenseCollection SystemLicenses
        {
            get
            {
                if (this._systemLicenses == null)
                {
                    // No parent is given, so the collection is rooted at the repository path and
                    // gets MetaData set here instead.
                    this._systemLicenses = new SystemLicenseCollection(null, this._physicalPath);
                    this._systemLicenses.MetaData = this;
                }

                return this._systemLicenses;
            }
        }

        /// <summary>
        /// Gets the product families.
        /// </summary>
        public ProductFamilyCollection ProductFamilies
        {
            get
            {
                if (this._productFamilies == null)
                {
                    this._productFamilies = new ProductFamilyCollection(null, this._physicalPath);
                    this._productFamilies.MetaData = this;
                }

                return this._productFamilies;
            }
        }

        /// <summary>
        /// Gets the enumerations.
        /// </summary>
        public EnumerationCollection Enumerations
        {
            get
            {
                if (this._enumerations == null)
                {
                    this._enumerations = new EnumerationCollection(null, this._physicalPath);
                    this._enumerations.MetaData = this;
                }

                return this._enumerations;
            }
        }

        /// <summary>
        /// Gets the domain columns.
        /// </summary>
        public DomainColumnCollection DomainColumns
        {
            get
            {
                if (this._domainColumns == null)
                {
                    this._domainColumns = new DomainColumnCollection(null, this._physicalPath);
                    this._domainColumns.MetaData = this;
                }

                return this._domainColumns;
            }
        }
        #endregion Properties 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the MetaDataRepository class.
        /// </summary>
        public MetaDataRepository(string path)
        {
            this._physicalPath = path;
        }

        #endregion Constructors 

        #region Methods (3) 

        /// <summary>
        /// Performs an Update on the enter meta data repository.
        /// </summary>
        public void Save()
        {
            // Licenses are saved before the families that refer to them.
            this.SystemLicenses.Save();
            this.DomainColumns.Save();
            this.ProductFamilies.Save();
            this.Enumerations.Save();
        }

        /// <summary>
        /// Merges the specified source folder.
        /// </summary>
        /// <param name="sourceFolder">The source folder.</param>
        /// <param name="outputFolder">The output folder.</param>
        public static void Merge(string sourceFolder, string outputFolder)
        {
            // The merge runs on its own instance with folders it is given, and needs no loaded
            // repository.
            Merge merge = new Merge();

            merge.Execute(sourceFolder, outputFolder);
        }

        #endregion Methods 

        #region Properties (1) 

        /// <summary>
        /// Gets a value indicating whether the meta data repository directory exists
        /// </summary>
        public bool Exists
        {
            get
            {
                // The repository counts as present when its top folder exists and holds any .slmd
                // file.
                return Directory.Exists(this.PhysicalPath)
                    && Directory.GetFiles(this.PhysicalPath, "*.slmd", SearchOption.TopDirectoryOnly).Length > 0;
            }
        }
        #endregion Properties 
    }
}
