namespace Welririx.MetaData.Repository
{
    using System;
    using System.Xml;
    using System.Xml.XPath;

    /// <summary>
    /// 
    /// </summary>
    public class SystemLicense : Entity
    {
        #region Properties (6) 

        /// <summary>
        /// Gets or sets SystemLicense's description.
        /// </summary>
        /// <remarks>A SystemLicense's description</remarks>
        public string Description
        {
            get { return GetProperty<string>("Description"); }
            set { SetProperty("Description", value); }
        }

        /// <summary>
        /// Gets or sets SystemLicense's effective date time.
        /// </summary>
        /// <remarks>The DateTime the SystemLicense is effective.</remarks>
        public DateTime Effective
        {
            get { return GetProperty<DateTime>("Effective"); }
            set { SetProperty("Effective", value); }
        }

        /// <summary>
        /// Gets or sets SystemLicense's expired date time.
        /// </summary>
        /// <remarks>The DateTime the SystemLicense expires.</remarks>
        public DateTime Expired
        {
            get { return GetProperty<DateTime>("Expired"); }
            set { SetProperty("Expired", value); }
        }

        /// <summary>
        /// Gets a value indicating whether is controller.
        /// </summary>
        /// <remarks>For locating the default import data.</remarks>
        protected internal override bool IsController
        {
            get { return true; }
        }

        /// <summary>
        /// Called when [name changed event].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="NameChangedEventArgs"/> instance containing the event data.</param>
        protected override void OnNameChangedEvent(object sender, NameChangedEventArgs e)
        {
            // Handled is set before the base runs, so the rename is always treated as dealt with.
            e.Handled = true;
            base.OnNameChangedEvent(sender, e);
        }

        /// <summary>
        /// Gets a value indicating whether is filename dependant on name.
        /// </summary>
        /// <remarks>Indicates if the file is name dependant.</remarks>
        /// <br /><br />Renaming the entity, affects where it exist on disk.</br>
        protected override bool IsFilenameDependantOnName
        {
            // The file name depends on the license name, so renaming a license moves its file.
            get { return true; }
        }

        /// <summary>
        /// Gets the file extension.
        /// </summary>
        protected internal override string FileExtension
        {
            get { return "slmd"; }
        }

        /// <summary>
        /// Gets the element name.
        /// </summary>
        protected internal override string ElementName
        {
            get { return "systemLicense"; }
        }
        #endregion Properties 

        #region Constructors (2) 

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="metaData">The meta data.</param>
        /// <param name="name">The name.</param>
        /// <param name="description">The description.</param>
        /// <param name="effective">The effective.</param>
        /// <param name="expired">The expired.</param>
        internal SystemLicense(MetaDataRepository metaData, string name, string description, DateTime effective, DateTime expired)
            : base(metaData)
        {
            // Loaded values are set with the last argument false, as in the other entities.
            SetProperty("name", name, false);
            SetProperty("Description", description, false);
            SetProperty("Effective", effective, false);
            SetProperty("Expired", expired, false);
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="metaData">The meta data.</param>
        internal SystemLicense(MetaDataRepository metaData)
            : base(metaData)
        {
        }
        #endregion Constructors 

        #region Methods (2) 

        // Protected Methods (2) 

        /// <summary>
        /// Gets the category.
        /// </summary>
        public override Categories Category
        {
            get
            {
                return Categories.License;
            }
        }

        /// <summary>
        /// For having unique save to operations.
        /// </summary>
        /// <param name="current">The element.</param>
        protected override void OnSave(XmlElement current)
        {
            current.SetAttribute("description", this.Description);
            // Dates are written through Common.ConvertDateTimeToString and read back with
            // Common.ParseDateTime.
            current.SetAttribute("effectiveDateTime", Common.ConvertDateTimeToString(Effective));
            current.SetAttribute("expiredDateTime", Common.ConvertDateTimeToString(Expired));
        }

        #endregion Methods 
    }

    /// <summary>
    /// 
    /// </summary>
    public class SystemLicenseCollection : EntityCollection<SystemLicense>
    {
        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="parent">The parent entity.</param>
        /// <param name="path">The path.</param>
        internal SystemLicenseCollection(Entity parent, string path)
            : base(parent)
        {
            // All licenses share one file in the repository folder.
            this.PhysicalPath = System.IO.Path.Combine(path, "SystemLicenses.slmd");
        }

        #endregion Constructors 

        #region Methods (3) 

        // Protected Methods (2) 

        /// <summary>
        /// Loads this instance.
        /// </summary>
        protected override void Load()
        {
            if (System.IO.File.Exists(this.PhysicalPath))
            {
                XPathDocument doc = new XPathDocument(this.PhysicalPath);
                XPathNavigator nav = doc.CreateNavigator();

                // A license missing name or description is loaded with an empty string for it.
                foreach (XPathNavigator node in nav.Select("//systemLicense"))
                {
                    this.LoadItem(new SystemLicense(
                       this.MetaData,
                       node.GetAttribute("name", ""),
                       node.GetAttribute("description", ""),
                       Common.ParseDateTime(node.GetAttribute("effectiveDateTime", "")),
                       Common.ParseDateTime(node.GetAttribute("expiredDateTime", ""))
                       ));
                }
            }
        }

        /// <summary>
        /// Creates the child.
        /// </summary>
        protected override SystemLicense CreateChild()
        {
            return new SystemLicense(this.MetaData);
        }
        #endregion Methods 

        #region Properties (1) 

        /// <summary>
        /// Gets the alternate name of the collection.
        /// </summary>
        protected override string AlternateName
        {
            get
            {
                return "System Licenses";
            }
        }
        #endregion Properties 
    }
}
