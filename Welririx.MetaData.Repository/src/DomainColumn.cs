using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;

namespace Welririx.MetaData.Repository
{
    /// <summary>
    /// Represents a domain column that is referenced by a table's column.
    /// </summary>
    public class DomainColumn : Entity
    {
        #region members
        private LocalizedColumnTextCollection _localizedText;
        #endregion

        #region constructors
        internal DomainColumn(MetaDataRepository metaData, Dictionary<string, string> attributes)
            : base(metaData)
        {
            // Each key must be present in the dictionary, because a missing attribute makes the
            // indexer throw. The false argument appears to set the loaded values without treating
            // them as changes.
            SetProperty("name", attributes["name"], false);
            SetProperty("DatabaseName", attributes["databaseName"], false);
            SetProperty("DefaultValue", attributes["defaultValue"], false);
            SetProperty("Length", Common.GetInteger(attributes["length"]), false);
            SetProperty("IsRequired", Common.GetBoolean(attributes["isRequired"]), false);            
            // Parsing ignores case. A type name that is not in ColumnTypes throws.
            ColumnTypes dType = (ColumnTypes)System.Enum.Parse(typeof(ColumnTypes), attributes["type"], true);
            SetProperty("Type", dType, false);            
            SetProperty("DataScale", Common.GetInteger(attributes["dataScale"]), false);
            SetProperty("DataPrecision", Common.GetInteger(attributes["dataPrecision"]), false);
            SetProperty("ShowSearchOrder", Common.GetInteger(attributes["showSearchOrder"]), false);
            SetProperty("UseSearchOrder", Common.GetInteger(attributes["useSearchOrder"]), false);
            SetProperty("IsNullable", Common.GetBoolean(attributes["isNullable"]), false);
            SetProperty("Locale", attributes["locale"], false);
            SetProperty("IsReleased", Common.GetBoolean(attributes["isReleased"]), false);
        }

        internal DomainColumn(MetaDataRepository metaData)
            : base(metaData)
        {

        }
        #endregion

        #region properties
        protected internal override string ElementName
        {
            get { return "domainColumn"; }
        }

        /// <summary>
        /// This entity reports itself as a controller.
        /// </summary>
        protected internal override bool IsController
        {
            get { return true; }
        }

        /// <summary>
        /// Each domain column is stored in its own .dcmd file, which DomainColumnCollection scans
        /// for.
        /// </summary>
        protected internal override string FileExtension
        {
            get { return "dcmd"; }
        }

        public LocalizedColumnTextCollection LocalizedText
        {
            get
            {
                if (_localizedText == null)
                    _localizedText = new LocalizedColumnTextCollection(this, PhysicalPath);

                return _localizedText;
            }
        }

        /// <summary>
        /// Gets or sets the name of the database column.  
        /// 
        /// Use of this column within the development tools database should ideally match in every way to the target implementation;
        /// however columns can be locale specific and customizable -- these configurations can vary.
        /// </summary>
        public string DatabaseName
        {
            get
            {
                return GetProperty<string>("DatabaseName");
            }
            set
            {
                SetProperty("DatabaseName", value);
            }
        }

        /// <summary>
        /// Gets or sets the default value assigned to this column.
        /// </summary>
        public string DefaultValue
        {
            get
            {
                return GetProperty<string>("DefaultValue");
            }
            set
            {
                SetProperty("DefaultValue", value);
            }
        }

        /// <summary>
        /// Gets or sets the length of this column.
        /// </summary>
        public int Length
        {
            get
            {
                return GetProperty<int>("Length");
            }
            set
            {
                SetProperty("Length", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicationg whether or not a value is required to be entered for this column.
        /// </summary>
        public bool IsRequired
        {
            get
            {
                return GetProperty<bool>("IsRequired");
            }
            set
            {
                SetProperty("IsRequired", value);
            }
        }

        /// <summary>
        /// Get or sets a  value representing the data type of this column.
        /// </summary>
        public ColumnTypes Type
        {
            get
            {
                return GetProperty<ColumnTypes>("Type");
            }
            set
            {
                SetProperty("Type", value);
            }
        }

        /// <summary>
        /// Gets or sets the data scale of this column.
        /// </summary>
        public int DataScale
        {
            get
            {
                return GetProperty<int>("DataScale");
            }
            set
            {
                SetProperty("DataScale", value);
            }
        }

        /// <summary>
        /// Gets or sets the data precision of this column.
        /// </summary>
        public int DataPrecision
        {
            get
            {
                return GetProperty<int>("DataPrecision");
            }
            set
            {
                SetProperty("DataPrecision", value);
            }
        }

        /// <summary>
        /// Gets or sets the show search order of this column.
        /// </summary>
        public int ShowSearchOrder
        {
            get
            {
                return GetProperty<int>("ShowSearchOrder");
            }
            set
            {
                SetProperty("ShowSearchOrder", value);
            }
        }

        /// <summary>
        /// Gets or sets the use search order of this column.
        /// </summary>
        public int UseSearchOrder
        {
            get
            {
                return GetProperty<int>("UseSearchOrder");
            }
            set
            {
                SetProperty("UseSearchOrder", value);
            }
        }

        /// <summary>
        /// Gets or sets whether this column is nullable.
        /// </summary>
        public bool IsNullable
        {
            get
            {
                return GetProperty<bool>("IsNullable");
            }
            set
            {
                SetProperty("IsNullable", value);
            }
        }

        /// <summary>
        /// Gets or sets the locale of this column.  Changing it also updates the locale in the column's file.
        /// </summary>
        public string Locale
        {
            get
            {
                return GetProperty<string>("Locale");
            }
            set
            {
                // Both values are trimmed and upper-cased before comparing, so a change in case or
                // spacing alone does nothing. A null value throws.
                string oldLocale = Locale.Trim().ToUpper();
                string newLocale = value.ToUpper().Trim();

                if (oldLocale != newLocale)
                {
                    XmlDocument doc = new XmlDocument();
                    // The file is rewritten straight away, before the property changes. The
                    // element is found by name and the old locale.
                    doc.Load(PhysicalPath);

                    XmlElement element = doc.SelectSingleNode("//" + ElementName + "[@name='" + Name + "'][@locale='" + Locale.Trim() + "']") as XmlElement;

                    element.SetAttribute("locale", newLocale);

                    doc.Save(PhysicalPath);

                    // The property is updated only after the file has been saved, so a failed save
                    // leaves the old locale in memory.
                    SetProperty("Locale", newLocale);
                }
            }
        }


        /// <summary>
        /// Gets or sets whether this column is released.
        /// </summary>
        public bool IsReleased
        {
            get
            {
                return GetProperty<bool>("IsReleased");
            }
            set
            {
                SetProperty("IsReleased", value);
            }
        }
        #endregion

        #region methods
        protected override void OnSave(XmlElement current)
        {
            current.SetAttribute("name", Name);
            current.SetAttribute("databaseName", DatabaseName);
            current.SetAttribute("defaultValue", DefaultValue);
            current.SetAttribute("length", Length.ToString());
            current.SetAttribute("isRequired", IsRequired.ToString().ToLower());
            current.SetAttribute("type", Type.ToString());
            current.SetAttribute("dataScale", DataScale.ToString());
            current.SetAttribute("dataPrecision", DataPrecision.ToString());
            current.SetAttribute("showSearchOrder", ShowSearchOrder.ToString());
            current.SetAttribute("useSearchOrder", UseSearchOrder.ToString());
            current.SetAttribute("isNullable", IsNullable.ToString().ToLower());
            // The locale is saved trimmed, which matches the trimmed comparisons used in lookups.
            current.SetAttribute("locale", Locale.Trim());
            // This is written from the value IsReleased holds in memory.
            current.SetAttribute("isReleased", IsReleased.ToString().ToLower());

            // The localized text is saved into the same element, after the column attributes.
            LocalizedText.Save(current);
        }
        #endregion

        public override Categories Category
        {
            get { return Categories.DomainColumn; }
        }

    }
}
