/*
 * Models an enumeration that is kept in its own .enmd file, with a description, a display name and
 * a list of values. The loading constructor takes the enumeration element's attributes. OnSave
 * writes those attributes back and then lets Values write the value elements under the same
 * element. Values is created on first use from this entity's PhysicalPath, so the values are read
 * from the same file as the enumeration.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;

using Welririx.Deployment;
using Welririx.MetaData.Repository.Exceptions;

namespace Welririx.MetaData.Repository
{
    public class Enumeration : Entity
    {
        /// <summary>
        /// Created by the Values getter on first access; null until then.
        /// </summary>
        private EnumerationValueCollection _values;
        public string Description
        {
            get                            { return GetProperty<string>("Description"); }
            set                            { SetProperty("Description", value); }
        }

        public string DisplayName
        {
            get                            { return GetProperty<string>("DisplayName"); }
            set                            { SetProperty("DisplayName", value); }
        }

        public EnumerationValueCollection Values
        {
            get
            {
                if (_values == null)
                {
                    _values = new EnumerationValueCollection(this, PhysicalPath);
                }

                return _values;
            }
        }

        #region Enitity Implementation
        protected internal override bool IsController   { get { return true; } }

        protected internal override string ElementName  { get { return "enumeration"; } }

        protected internal override string FileExtension
                                                        { get { return "enmd"; } }

        #endregion

        #region Constructors

        #region Internal

        internal Enumeration(MetaDataRepository metaData, Dictionary<string, string> attributes)
            : base(metaData)
        {
            // Throws KeyNotFoundException if name, description or displayName is missing from the
            // dictionary.
            SetProperty("name",         attributes["name"], false);
            SetProperty("Description",  attributes["description"], false);
            SetProperty("DisplayName",  attributes["displayName"], false);
        }

        internal Enumeration(MetaDataRepository metaData)
            : base(metaData)
        {
        }

        #endregion

        #endregion

        protected override void OnSave(XmlElement current)
        {
            current.SetAttribute("description", Description);
            current.SetAttribute("displayName", DisplayName);

            // Value elements are written as children of the enumeration element, after its own
            // attributes are set.
            Values.Save(current);
        }

        public override Categories Category
        {
            get { return Categories.Enumeration; }
        }

        #region Children

        public override EntityBaseCollection[] Children
        {
            get 
            {
                // Values is the only child collection reported.
                var children = new EntityBaseCollection[] { Values };
                return children;
            }
        }

        #endregion
    }
}
