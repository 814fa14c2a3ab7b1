/*
 * Holds one locale's texts for a column: description, remarks, display description, display title
 * and long display title. It is stored as a "text" element, and its collection identifies it by
 * locale through IdName and IdValue. The loading constructor reads every text from the element's
 * attributes. OnSave writes them back under the same attribute names, starting with the locale.
 */
using System;
using System.Xml;
using System.Xml.XPath;

namespace Welririx.MetaData.Repository
{
    public class LocalizedColumnText : Entity
    {
        #region Entity implementation
        protected internal override string ElementName
        {
            get { return "text"; }
        }

        public string Locale
        {
            // An unset locale reads as "", the key that the collections use for the neutral text.
            get { return GetProperty<string>("locale", ""); }
            set { SetProperty("locale", value); }
        }
        #endregion

        #region Properties
        #region Description
        public string Description
        {
            get { return GetProperty<string>("Description"); }
            set { SetProperty("Description", value); }
        }
        #endregion
        #region Remarks
        public string Remarks
        {
            get { return GetProperty<string>("Remarks"); }
            set { SetProperty("Remarks", value); }
        }
        #endregion
        #region DisplayDescription
        public string DisplayDescription
        {
            get { return GetProperty<string>("DisplayDescription"); }
            set { SetProperty("DisplayDescription", value); }
        }
        #endregion
        #region DisplayTitle
        public string DisplayTitle
        {
            get { return GetProperty<string>("DisplayTitle"); }
            set { SetProperty("DisplayTitle", value); }
        }
        #endregion
        #region DisplayTitleLong
        public string DisplayTitleLong
        {
            get { return GetProperty<string>("DisplayTitleLong"); }
            set { SetProperty("DisplayTitleLong", value); }
        }
        #endregion

        #endregion
        #region ChildCollectionObjectIdentifiable implementation
        protected internal override string IdName
        {
            // The locale, not the name, is this entry's identity within its collection, so a
            // lookup such as this[""] finds the neutral text.
            get { return "locale"; }
        }

        protected internal override string IdValue
        {
            get { return Locale; }
        }
        #endregion
        #region Constructors
        #region Internal

        internal LocalizedColumnText(MetaDataRepository metaData, XPathNavigator values) :
            base(metaData)
        {
            // The locale is trimmed on load, so " EN " in the file gives the identity "EN".
            SetProperty("Locale", values.GetAttribute("locale", "").Trim(), false);
            // GetAttribute returns "" for any missing text attribute.
            SetProperty("Description", values.GetAttribute("description", ""), false);
            SetProperty("Remarks", values.GetAttribute("remarks", ""), false);
            SetProperty("DisplayDescription", values.GetAttribute("displayDescription", ""), false);
            SetProperty("DisplayTitle", values.GetAttribute("displayTitle", ""), false);
            SetProperty("DisplayTitleLong", values.GetAttribute("displayTitleLong", ""), false);
        }

        internal LocalizedColumnText(MetaDataRepository metaData) : 
            base(metaData)
        {
        }

        #endregion 
        #endregion
        #region Catalog Implementation
        protected override void OnSave(XmlElement current)
        {
            current.SetAttribute("locale", Locale);
            current.SetAttribute("description", Description);
            current.SetAttribute("remarks", Remarks);
            current.SetAttribute("displayDescription", DisplayDescription);
            current.SetAttribute("displayTitle", DisplayTitle);
            current.SetAttribute("displayTitleLong", DisplayTitleLong);
        }

        #endregion

        #region Catalog implementation

        public override Categories Category
        {
            // Reported under the Column category.
            get { return Categories.Column; }
        }
        #endregion
    }
}
