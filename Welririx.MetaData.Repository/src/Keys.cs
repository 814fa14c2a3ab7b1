namespace Welririx.MetaData.Repository
{
    using System;
    using System.Xml;
    using System.Xml.XPath;

    /// <summary>
    /// Represents a primary key constraint.
    /// </summary>
    [AssociatedGroup("Keys")]
    public class PrimaryKeyConstraint : ConstraintBase
    {
        #region Properties (6) 

        /// <summary>
        /// Gets or sets the IdentitySeed.
        /// Column's identity seed value.  This is the identity property's current "seed"
        /// </summary>
        public Int32 IdentitySeed
        {
            // Returns 1000 when no seed has been set.
            get { return GetProperty<Int32>("IdentitySeed", 1000); }
            set { SetProperty("IdentitySeed", value); }
        }

        /// <summary>
        /// Gets or sets the IdentityStep.
        /// Column's identity step.
        /// </summary>
        public Int32 IdentityStep
        {
            // Returns 1 when no step has been set.
            get { return GetProperty<Int32>("IdentityStep", 1); }
            set { SetProperty("IdentityStep", value); }
        }

        /// <summary>
        /// Gets the element name.
        /// </summary>
        protected internal override string ElementName
        {
            get
            {
                return "primaryKeyConstraint";
            }
        }

        /// <summary>
        /// Gets the filename.
        /// </summary>
        protected internal override string Filename
        {
            get
            {
                return base.Filename;
            }
        }
        #endregion Properties 

        #region Constructors (2) 

        internal PrimaryKeyConstraint(MetaDataRepository metaData)
            : base(metaData)
        {

        }

        internal PrimaryKeyConstraint(MetaDataRepository metaData, XPathNavigator values)
            : base(metaData, values)
        {
            // Values are set with the last argument false, so loading from XML sets them without
            // the change that a normal set makes.
            SetProperty("IdentitySeed", Common.GetInteger(values.GetAttribute("identitySeed", "")), false);
            SetProperty("IdentityStep", Common.GetInteger(values.GetAttribute("identityStep", "")), false);
        }

        #endregion Constructors 

        #region Methods (2) 

        // Protected Internal (2) 

        /// <summary>
        /// Gets the category.
        /// </summary>
        public override Categories Category
        {
            get
            {
                return Categories.Key;
            }
        }

        /// <summary>
        /// Does any unique processing for constraints.
        /// </summary>
        /// <param name="current">The current.</param>
        protected override void OnConstraintSave(XmlElement current)
        {
            // Seed and step are always written, using the defaults when unset.
            current.SetAttribute("identitySeed", this.IdentitySeed.ToString());
            current.SetAttribute("identityStep", this.IdentityStep.ToString());
        }
        #endregion Methods 
    }

    /// <summary>
    /// Represents a collection of primary key constraints.
    /// </summary>
    [AssociatedGroup("Keys")]
    public class PrimaryKeyConstraintCollection : ConstraintCollection<PrimaryKeyConstraint>
    {
        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="parent">The parent entity.</param>
        /// <param name="path">The path.</param>
        internal PrimaryKeyConstraintCollection(Entity parent, string path)
            : base(parent, path)
        {

        }
        #endregion Constructors 

        #region Properties (1) 

        /// <summary>
        /// Gets the child element name.
        /// </summary>
        protected override string ChildElementName
        {
            get { return "primaryKeyConstraint"; }
        }
        #endregion Properties 

        #region Methods (1) 

        // Protected Methods (1) 

        /// <summary>
        /// Creates the child.
        /// </summary>
        protected override PrimaryKeyConstraint CreateChild()
        {
            // A table can hold at most one primary key; asking for a second throws.
            if (this.Count == 1)
            {
                throw new Exception("You can only have one primary key constraint per table.");
            }

            return base.CreateChild();
        }
        #endregion Methods 
    }
}
