/*
 * Represents one use of a shared domain column inside a table file, identified by its name
 * together with its locale. Its values live in the base property store. The loading constructor
 * fills them from an attribute dictionary, OnSave writes them back as attributes, and
 * RetrievalXPath finds the element again by name and locale. The column object itself is not kept:
 * Column resolves the stored name through MetaData.DomainColumns on every access. Changing Locale
 * loads, edits and saves the parent table's file straight away, as well as updating the property.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;

using Welririx.Deployment;

namespace Welririx.MetaData.Repository
{
    [AssociatedGroup("Domain Column References")]
    public class DomainColumnReference : ColumnBase
    {
        #region Entity implementation
        protected internal override string ElementName
        {
            get { return "domainColumnReference"; }
        }
        #endregion

        /// <summary>
        /// Looked up by name on every get. The setter stores the Name of the entry that
        /// MetaData.DomainColumns returns for the given column's name, so assigning a column also
        /// renames this reference.
        /// </summary>
        public DomainColumn Column
        {
            get { return MetaData.DomainColumns[Name]; }
            set { SetProperty("name", MetaData.DomainColumns[value.Name].Name); }
        }

        /// <summary>
        /// Assignments are ignored. The name changes only through the Column setter, which writes
        /// the "name" property directly.
        /// </summary>
        public override string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
            }
        }

        public string Locale
        {
            get
            {
                // A missing locale reads as an empty string rather than null.
                string locale = GetProperty<string>("locale") ?? "";
                return locale;
            }
            set
            {
                // Old and new values are compared after trimming and upper-casing. For example,
                // changing " en " to "EN" gives "EN" on both sides, so nothing is written.
                string oldLocale = Locale.Trim().ToUpper();
                string newLocale = value.ToUpper().Trim();

                if (oldLocale != newLocale)
                {
                    XmlDocument document = new System.Xml.XmlDocument();
                    // With no resolver, loading the table file fetches no external resources such
                    // as DTDs.
                    document.XmlResolver = null;
                    document.Load(ParentTable.PhysicalPath);

                    // The element is matched using the current Locale, untrimmed and in its stored
                    // case. The stored locale is replaced only after the file has been rewritten.
                    XmlElement column = document.SelectSingleNode("//" + ElementName + "[@name='" + Name + "'][@locale='" + Locale + "']") as XmlElement;

                    // The file and the property both receive the trimmed, upper-cased value.
                    column.SetAttribute("locale", newLocale);
                    document.Save(ParentTable.PhysicalPath);
                    SetProperty("Locale", newLocale);
                }
            }
        }

        #region IsReleased
        public bool IsReleased
        {
            get { return GetProperty<bool>("isReleased"); }
            set { SetProperty("isReleased", value); }
        }
        #endregion
        #region IsRequired
        public bool IsRequired
        {
            get { return GetProperty<bool>("isRequired"); }
            set { SetProperty("isRequired", value); }
        }
        #endregion
        #region ShowSearchOrder
        public int ShowSearchOrder
        {
            get { return GetProperty<int>("showSearchOrder"); }
            set { SetProperty("showSearchOrder", value); }
        }
        #endregion
        #region UseSearchOrder
        public int UseSearchOrder
        {
            get { return GetProperty<int>("useSearchOrder"); }
            set { SetProperty("useSearchOrder", value); }
        }
        #endregion

        #region Constructors

        #region Internal

        internal DomainColumnReference(MetaDataRepository metaData, Dictionary<string, string> attributes) :
            base(metaData, attributes)
        {
            // Each dictionary lookup throws KeyNotFoundException when its key is absent.
            // isRequired is the only attribute checked for first.
            SetProperty("name",         attributes["name"], false);
            SetProperty("IsNullable",   Common.GetBoolean(attributes["isNullable"]), false);
            SetProperty("locale",       attributes["locale"], false);
            SetProperty("isReleased",   Common.GetBoolean(attributes["isReleased"]), false);

            // This must follow the "name" assignment above, because Column resolves through that
            // name. The domain column's IsRequired is the default when the file has no isRequired
            // attribute.
            bool isRequired = Column.IsRequired;
            if (attributes.ContainsKey("isRequired"))
            {
                isRequired = Common.GetBoolean(attributes["isRequired"]);
            }

            SetProperty("isRequired", isRequired, false);
            SetProperty("useSearchOrder", Common.GetInteger(attributes["useSearchOrder"]), false);
            SetProperty("showSearchOrder", Common.GetInteger(attributes["showSearchOrder"]), false);
        }

        internal DomainColumnReference(MetaDataRepository metaData, DomainColumn column) : 
            base(metaData)
        {
            // Goes through the Column setter, so the name is taken from the repository's own entry
            // for this column.
            Column          = column;
            IsReleased      = true;
            IsNullable      = true;
            UseSearchOrder  = 0;
            ShowSearchOrder = 0;
        }

        #endregion 
        #endregion

        protected override void OnSave(XmlElement current)
        {
            current.SetAttribute("name", Name);
            // bool.ToString gives "True" or "False"; lower-casing writes "true" or "false".
            current.SetAttribute("isNullable", IsNullable.ToString().ToLower());
            current.SetAttribute("locale", Locale);
            current.SetAttribute("isReleased", IsReleased.ToString().ToLower());
            current.SetAttribute("isRequired", IsRequired.ToString().ToLower());
            current.SetAttribute("useSearchOrder", UseSearchOrder.ToString());
            current.SetAttribute("showSearchOrder", ShowSearchOrder.ToString());
        }

        protected override string RetrievalXPath
        {
            get { 
                // Example: name "Amount" and locale "EN" give
                // //domainColumnReference[@name='Amount'][@locale='EN']. The locale must match the
                // file's attribute exactly.
                string xPath = "//" + ElementName + "[@name='" + Name + "'][@locale='" + Locale + "']";
                return xPath; 
            }
        }
    }
}
