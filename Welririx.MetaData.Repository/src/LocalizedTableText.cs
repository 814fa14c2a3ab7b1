/*
 * Holds one locale's description and remarks for a table and maps them to and from a "text" XML
 * element. Entries are identified by their locale, so a single entry is found with an XPath
 * filtered on that locale attribute.
 */
using System;
using System.Xml;
using System.Xml.XPath;

namespace Welririx.MetaData.Repository
{
    public class LocalizedTableText : Entity
    {
        public string Locale
        {
            get
            {

                // An unset locale reads as an empty string rather than null.
                return GetProperty<string>("locale", "");


            }
            set
            {

                SetProperty("locale", value);


            }
        }

        public string Description
        {

            get
            {

                return GetProperty<string>("Description");


            }
            set
            {

                SetProperty("Description", value);


            }
        }

        public string Remarks
        {

            get
            {

                return GetProperty<string>("Remarks");


            }
            set
            {

                SetProperty("Remarks", value);


            }
        }

        protected internal override string IdName
        {
            get
            {
                return "locale";
            }
        }

        protected internal override string IdValue
        {
            get
            {
                return this.Locale;
            }
        }

        /// <summary>
        /// Builds the entry from a loaded "text" element; XPathNavigator.GetAttribute returns an
        /// empty string for a missing attribute, and only the locale is trimmed.
        /// </summary>
        internal LocalizedTableText(MetaDataRepository metaData, XPathNavigator values)
            : base(metaData)
        {
            SetProperty("Locale", values.GetAttribute("locale", "").Trim(), false);
            SetProperty("Description", values.GetAttribute("description", ""), false);
            SetProperty("Remarks", values.GetAttribute("remarks", ""), false);
        }

        internal LocalizedTableText(MetaDataRepository metaData)
            : base(metaData)
        {
        }

        protected internal override string ElementName
        {
            get
            {
                return "text";
            }
        }

        /// <summary>
        /// Writes the three values as attributes of the element passed in, the same attribute names
        /// the loading constructor reads.
        /// </summary>
        protected override void OnSave(XmlElement current)
        {
            current.SetAttribute("locale", Locale);
            current.SetAttribute("description", Description);
            current.SetAttribute("remarks", Remarks);
        }

        /// <summary>
        /// Reports the same category that Table reports.
        /// </summary>
        public override Categories Category
        {
            get
            {
                return Categories.Table;
            }
        }

        protected override string RetrievalXPath
        {
            get
            {
                // Example: a Locale of "de" gives "./text[@locale='de']", evaluated relative to
                // the current node.
                return "./text[@locale='" + Locale + "']";
            }
        }
    }
}
