namespace Welririx.MetaData.Repository
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml;

    public class ProductFamily : Entity, ILicensable
    {
        #region Fields (4) 

        private string _parentProductFamilyName = "";
        private RequiredSystemLicenseCollection _requiredSystemLicenses;
        private ProductFamilyCollection _productFamilies;
        private TableCollection _tables;
        private ProductFamily _parentProductFamily;

        #endregion Fields 

        #region Properties (14) 

        /// <summary>
        /// Gets or sets the parent product family.
        /// </summary>
        /// <value>
        /// The parent product family.
        /// </value>
        public ProductFamily ParentProductFamily
        {
            get
            {
                return this._parentProductFamily;
            }

            set
            {
                this._parentProductFamily = value;
            }
        }

        /// <summary>
        /// Gets the physical path to the parent product family folder.
        /// </summary>
        /// <value>
        /// The product family folder.
        /// </value>
        private string ProductFamilyFolder
        {
            get
            {
                // The family file lies in the family folder, and child families and tables share
                // that folder.
                return Path.GetDirectoryName(this.PhysicalPath);
            }
        }

        /// <summary>
        /// Gets or sets the owner.
        /// </summary>
        /// <value>
        /// The owner.
        /// </value>
        public string Owner
        {
            get { return GetProperty<string>("Owner", "Welririx"); }
            set { SetProperty("Owner", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is welririx.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is welririx; otherwise, <c>false</c>.
        /// </value>
        public bool IsWelririx
        {
            get { return GetProperty<bool>("IsWelririx", true); }
            set { SetProperty("IsWelririx", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is AgencyEnhancable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is agencyEnhancable; otherwise, <c>false</c>.
        /// </value>
        public bool IsAgencyEnhancable
        {
            get { return GetProperty<bool>("IsAgencyEnhancable", false); }
            set { SetProperty("IsAgencyEnhancable", value); }
        }

        /// <summary>
        /// Gets the children.
        /// </summary>
        /// <value>The children.</value>
        public override EntityBaseCollection[] Children
        {
            get
            {
                // Child families come before tables, which sets the order in which they are
                // visited.
                EntityBaseCollection[] entities = { this.ProductFamilies, this.Tables };

                return entities;
            }
        }

        /// <summary>
        /// Gets the Product Families.
        /// </summary>
        public ProductFamilyCollection ProductFamilies
        {
            get
            {
                if (_productFamilies == null)
                {
                    // Nested families are found in subfolders of this family's folder.
                    _productFamilies = new ProductFamilyCollection(this, this.ProductFamilyFolder);
                }

                return _productFamilies;
            }
        }

        /// <summary>
        /// Gets the tables.
        /// </summary>
        public TableCollection Tables
        {
            get
            {
                if (_tables == null)
                {
                    _tables = new TableCollection(this, this.ProductFamilyFolder);
                }

                return _tables;
            }
        }

        /// <summary>
        /// Gets the RequiredSystemLicenseCollection.
        /// </summary>
        public RequiredSystemLicenseCollection RequiredSystemLicenses
        {
            get
            {
                if (_requiredSystemLicenses == null)
                {
                    // Licenses are read from this family's own .pfmd file.
                    _requiredSystemLicenses = new RequiredSystemLicenseCollection(this, this.PhysicalPath);
                }
                return _requiredSystemLicenses;
            }
        }

        /// <summary>
        /// Gets the element name.
        /// </summary>
        protected internal override string ElementName
        {
            get { return "productFamily"; }
        }

        /// <summary>
        /// Gets the file extension.
        /// </summary>
        protected internal override string FileExtension
        {
            get { return "pfmd"; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is controller.
        /// </summary>
        protected internal override bool IsController
        {
            get { return true; }
        }

        /// <summary>
        /// Gets the physical path.
        /// </summary>
        public override string PhysicalPath
        {
            get
            {
                string path = "";

                if (this.Parent != null)
                {
                    path = this.Parent.PhysicalPath;
                }
                else
                {
                    path = Path.Combine(MetaData.PhysicalPath, "ProductFamilies");
                }

                // The parent collection gives a folder, never a file, so the family's folder and
                // file are added to it.
                if (!File.Exists(path))
                {
                    // Gives Name\Name.pfmd under the base path, e.g. Billing\Billing.pfmd.
                    path = Path.Combine(path, this.Name, this.Name + "." + this.FileExtension);
                }

                return path;
            }
        }

        public override string Name
        {
            get
            {
                // The stored name is the full dotted name, such as "Core.Billing"; Name returns
                // only the last part, "Billing".
                if (base.Name.LastIndexOf(".") > -1)
                {
                    return base.Name.Substring(base.Name.LastIndexOf(".") + 1);
                }
                else
                {
                    return base.Name;
                }
            }
            set
            {
                // The parent prefix taken from the loaded name is added back, so a rename keeps
                // the family under the same parent.
                base.Name = string.IsNullOrEmpty(_parentProductFamilyName) ? value : _parentProductFamilyName + "." + value;
            }
        }

        /// <summary>
        /// The full dotted name is the key, so families with the same short name under different
        /// parents are kept apart.
        /// </summary>
        protected internal override string IdValue { get { return FullName; } }
        public string FullName { get { return base.Name; } }

        #endregion Properties 

        #region Constructors (2) 

        internal ProductFamily(MetaDataRepository metaData, ProductFamily parent, Dictionary<string, string> attributes)
            : base(metaData)
        {
            _parentProductFamily = parent;

            // The name, owner, isWelririx and isAgencyEnhancable keys must all be present, or the
            // indexer throws.
            _parentProductFamilyName = attributes["name"];

            // set the parent product family name
            if (_parentProductFamilyName.IndexOf(".") > -1)
            {
                // Everything before the last dot is kept as the parent prefix, e.g. "A.B.C" gives
                // "A.B".
                _parentProductFamilyName = _parentProductFamilyName.Substring(0, _parentProductFamilyName.LastIndexOf("."));
            }
            else
            {
                _parentProductFamilyName = "";
            }

            SetProperty("name", attributes["name"], false);
            SetProperty("Owner", attributes["owner"], false);
            SetProperty("IsWelririx", Common.GetBoolean(attributes["isWelririx"]), false);
            SetProperty("IsAgencyEnhancable", Common.GetBoolean(attributes["isAgencyEnhancable"]), false);
        }

        /// <summary>
        /// Intializes a new instance of the class.
        /// </summary>
        /// <param name="metaData">The meta data.</param>
        internal ProductFamily(MetaDataRepository metaData)
            : base(metaData)
        {
            IsWelririx = true;
            IsAgencyEnhancable = false;
        }

        #endregion Constructors 

        #region Methods (4) 

        /// <summary>
        /// Gets the category.
        /// </summary>
        public override Categories Category
        {
            get
            {
                return Categories.ProductFamily;
            }
        }

        /// <summary>
        /// Executes when the entity saves itself.
        /// </summary>
        /// <param name="current">Save to the xml element</param>
        protected override void OnSave(XmlElement current)
        {
            current.SetAttribute("owner", this.Owner);
            current.SetAttribute("isWelririx", this.IsWelririx.ToString().ToLower());
            current.SetAttribute("isAgencyEnhancable", this.IsAgencyEnhancable.ToString().ToLower());

            // Licenses are written into this element, then child families and tables save to their
            // own files.
            this.RequiredSystemLicenses.Save(current);
            this.ProductFamilies.Save();
            this.Tables.Save();
        }

        #endregion Methods 
    }

    public class ProductFamilyCollection : EntityCollection<ProductFamily>
    {
        #region Fields (1) 

        private ProductFamily _parent;

        #endregion Fields 

        #region Properties (3) 

        /// <summary>
        /// Retrieves product family by name
        /// </summary>
        /// <param name="name">Product family to retrieve</param>
        /// <returns></returns>
        public ProductFamily this[string name]
        {
            get
            {
                // A short name that is not found is retried with the parent's prefix, e.g.
                // "Billing" under Core becomes "Core.Billing".
                if (!Contains(name) && _parent != null)
                {
                    name = _parent.FullName + "." + name;
                }

                return base[name];
            }
        }

        /// <summary>
        /// Gets or sets the PhysicalPath.
        /// </summary>
        public override string PhysicalPath
        {
            get { return base.PhysicalPath; }
            set { base.PhysicalPath = value; }
        }

        /// <summary>
        /// Gets the alternate name of the collection.
        /// </summary>
        protected override string AlternateName
        {
            get
            {
                return "Product Families";
            }
        }
        #endregion Properties 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="parent">The parent entity.</param>
        /// <param name="path">The path.</param>
        internal ProductFamilyCollection(Entity parent, string path)
            : base(parent)
        {
            _parent = parent as ProductFamily;

            // Only the top collection adds ProductFamilies to the path; a nested one already has
            // its family's folder.
            if (parent == null)
            {
                path = Path.Combine(path, "ProductFamilies");
            }

            this.PhysicalPath = path;
        }

        #endregion Constructors 

        #region Methods (2) 

        // Protected Methods (2)  

        /// <summary>
        /// Loads the collection.
        /// </summary>
        protected override void Load()
        {
            if (Directory.Exists(this.PhysicalPath))
            {
                foreach (string dir in Directory.GetDirectories(this.PhysicalPath, "*.*", SearchOption.TopDirectoryOnly))
                {
                    DirectoryInfo info = new DirectoryInfo(dir);

                    // Only subfolders holding a .pfmd file named after the folder count as
                    // families.
                    string psPath = Path.Combine(dir, info.Name + ".pfmd");

                    if (File.Exists(psPath))
                    {
                        Dictionary<string, string> attributes = Common.Xml.GetElementAttributes(psPath, "productFamily");

                        // A file with no productFamily attributes is skipped.
                        if (attributes.Count > 0)
                        {
                            this.LoadItem(new ProductFamily(this.MetaData, this._parent, attributes));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the child.
        /// </summary>
        protected override ProductFamily CreateChild()
        {
            return new ProductFamily(this.MetaData);
        }

        #endregion Methods 
    }

    /// <summary>
    /// Holds references to licenses already in the repository and never makes new ones.
    /// </summary>
    public class RequiredSystemLicenseCollection : EntityCollection<SystemLicense>
    {
        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="parent">The parent entity.</param>
        /// <param name="path">The path.</param>
        internal RequiredSystemLicenseCollection(Entity parent, string path)
            : base(parent)
        {
            this.PhysicalPath = path;
        }

        #endregion Constructors 

        #region Methods (6) 

        // Protected Methods (2) 

        /// <summary>
        /// Loads this instance.
        /// </summary>
        protected override void Load()
        {
            if (File.Exists(this.PhysicalPath))
            {
                System.Xml.XPath.XPathDocument doc = new System.Xml.XPath.XPathDocument(this.PhysicalPath);
                System.Xml.XPath.XPathNavigator nav = doc.CreateNavigator();

                foreach (System.Xml.XPath.XPathNavigator node in nav.Select("//requiredSystemLicense"))
                {
                    string name = node.GetAttribute("name", "");

                    // Names missing from the repository's license list are quietly dropped.
                    if (this.MetaData.SystemLicenses.Contains(name))
                    {
                        this.LoadItem(this.MetaData.SystemLicenses[name]);
                    }
                }
            }
        }

        /// <summary>
        /// Creates the child.
        /// </summary>
        protected override SystemLicense CreateChild()
        {
            return new SystemLicense(MetaData);
        }

        // Public Methods (2) 

        /// <summary>
        /// Associates the license.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public SystemLicense AssociateLicense(string name)
        {
            SystemLicense license = null;

            // An unknown name returns null and adds nothing.
            if (this.MetaData.SystemLicenses.Contains(name))
            {
                license = this.MetaData.SystemLicenses[name];
                this.LoadItem(license);
            }

            return license;
        }

        /// <summary>
        /// Associates the license.
        /// </summary>
        /// <param name="license">The license.</param>
        /// <returns></returns>
        public SystemLicense AssociateLicense(SystemLicense license)
        {
            return this.AssociateLicense(license.Name);
        }

        /// <summary>
        /// Creates the specified name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        /// <exception cref="System.NotSupportedException">This collection does not support creating system licenses, it is intended to only hold references.</exception>
        public SystemLicense Create(string name)
        {
            throw new NotSupportedException("This collection does not support creating system licenses, it is intended to only hold references.");
        }
        #endregion Methods 

        #region Internal Methods (1) 

        /// <summary>
        /// Saves this instance.
        /// </summary>
        /// <param name="current">The name.</param>
        internal void Save(XmlElement current)
        {
            // Copied to a list first, because removing nodes while walking the live node list
            // would skip some.
            foreach (XmlElement node in current.SelectNodes("requiredSystemLicense").Cast<XmlElement>().ToList())
            {
                current.RemoveChild(node);
            }

            foreach (SystemLicense license in this)
            {
                XmlElement node = current.AppendChild(current.OwnerDocument.CreateElement("requiredSystemLicense")) as XmlElement;
                node.SetAttribute("name", license.Name);
            }
        }
        #endregion Internal Methods 
    }
}
