/*
 * Represents one table column whose settings live in Entity's property store, where keys are
 * lowercased so they match regardless of case. The loading constructor fills the settings from an
 * attribute dictionary without marking the column dirty. The public setters mark it dirty, and
 * OnSave writes every setting back as an attribute of the column's XML element. That element is
 * found by name plus locale, so changing Locale rewrites the locale attribute in the parent
 * table's file at once, before any Save.
 */
using Welririx.Deployment;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Welririx.MetaData.Repository
{
  [AssociatedGroup("Columns")]
  public class Column : ColumnBase
  {
    #region Public Properties
    public string DatabaseName
    {
      get
      {
        return this.GetProperty<string>("DatabaseName");
      }

      set
      {
        SetProperty("DatabaseName", value);
      }
    }

    public string DefaultValue
    {
      get
      {
        return this.GetProperty<string>("DefaultValue");
      }

      set
      {
        SetProperty("DefaultValue", value);
      }
    }

    /// <summary>
    /// An unset number reads as 0, and because GetProperty stores a non-null default on that first
    /// read, the read itself marks the column dirty.
    /// </summary>
    public int Length
    {
      get
      {
        return this.GetProperty<int>("Length");
      }

      set
      {
        SetProperty("Length", value);
      }
    }

    public bool IsRequired
    {
      get
      {
        return this.GetProperty<bool>("IsRequired");
      }

      set
      {
        SetProperty("IsRequired", value);
      }
    }

    public ColumnTypes Type
    {
      get
      {
        return this.GetProperty<ColumnTypes>("Type");
      }

      set
      {
        SetProperty("Type", value);
      }
    }

    public int DataScale
    {
      get
      {
        return this.GetProperty<int>("DataScale");
      }

      set
      {
        SetProperty("DataScale", value);
      }
    }

    public int DataPrecision
    {
      get
      {
        return this.GetProperty<int>("DataPrecision");
      }

      set
      {
        SetProperty("DataPrecision", value);
      }
    }

    public int ShowSearchOrder
    {
      get
      {
        return this.GetProperty<int>("ShowSearchOrder");
      }

      set
      {
        SetProperty("ShowSearchOrder", value);
      }
    }

    public int UseSearchOrder
    {
      get
      {
        return this.GetProperty<int>("UseSearchOrder");
      }

      set
      {
        SetProperty("UseSearchOrder", value);
      }
    }

    public String Locale
    {
      get
      {
        // An unset locale reads as "" rather than null, so the Trim call in the setter is safe on
        // a new column.
        String result = GetProperty<String>("locale") ?? "";
        return result;
      }

      set
      {
        // Validation runs before the file is touched, so an unsupported locale leaves both the
        // file and the stored value unchanged.
        if (Welririx.Deployment.LocaleUtility.ParseLocale(value) == WelririxLocales.Unknown)
        {
          throw new ArgumentException("The locale '" + value + "' is not a supported locale", "value");
        }

        // The comparison ignores case and outer spaces: stored "ab " and new "AB" are equal and
        // nothing is written.
        String oldValue = Locale.Trim().ToUpper();
        String newValue = value.ToUpper().Trim();

        if (oldValue != newValue)
        {
          // The file is rewritten now rather than at Save because the element is located by name
          // and locale. Once the stored locale changes, the old element could no longer be matched
          // through RetrievalXPath.
          XmlDocument doc = new XmlDocument();
          doc.Load(ParentTable.PhysicalPath);

          // The lookup uses the old value as stored, so it matches the element in the file.
          XmlElement element = doc.SelectSingleNode("//" + ElementName + "[@name='" + Name + "'][@locale='" + Locale + "']") as XmlElement;
          element.SetAttribute("locale", newValue);

          doc.Save(ParentTable.PhysicalPath);

          // The stored value is trimmed and upper-cased, the same form just written to the file.
          SetProperty("Locale", newValue);
        }
      }
    }

    public Boolean IsReleased
    {
      get
      {
        return GetProperty<bool>("IsReleased", false);
      }
      set
      {
        SetProperty("IsReleased", value);
      }
    }

    #endregion

    protected internal override String ElementName { get {return "column";}}

    /// <summary>
    /// Every listed key must exist or the indexer throws KeyNotFoundException; setDirty false keeps
    /// a freshly loaded column clean.
    /// </summary>
    internal Column(MetaDataRepository metaData, Dictionary<string, string> attributes) : base(metaData, attributes)
    {
      SetProperty("DatabaseName", attributes["databaseName"], false);
      SetProperty("DefaultValue", attributes["defaultValue"], false);
      SetProperty("Length", Common.GetInteger(attributes["length"]), false);      
      SetProperty("IsRequired", Common.GetBoolean(attributes["isRequired"]), false);
      // The type name is matched ignoring case; an unknown name makes Enum.Parse throw
      // ArgumentException.
      ColumnTypes columnType = (ColumnTypes)Enum.Parse(typeof(ColumnTypes), attributes["type"], true);
      SetProperty("Type", columnType, false); 
      SetProperty("DataScale", Common.GetInteger(attributes["dataScale"]), false);
      SetProperty("DataPrecision", Common.GetInteger(attributes["dataPrecision"]), false);
      SetProperty("ShowSearchOrder", Common.GetInteger(attributes["showSearchOrder"]), false);
      SetProperty("UseSearchOrder", Common.GetInteger(attributes["useSearchOrder"]), false);
      SetProperty("Locale", attributes["locale"], false);
      SetProperty("IsReleased", Common.GetBoolean(attributes["isReleased"]), false);
    }

    /// <summary>
    /// New columns start nullable, unlike ColumnBase's default of false; Parent is not yet set, so
    /// only the column's own dirty flag changes.
    /// </summary>
    internal Column(MetaDataRepository metaData)
      : base(metaData)
    {
      this.IsReleased = false;
      this.IsRequired = false;

      this.IsNullable = true;
    }

    protected override void OnSave(XmlElement current)
    {
      if (this.LocalizedText.Neutral.Description == "")
        this.LocalizedText.Neutral.Description  = "";

      // If I'm in a FK and Referenced by a FK, set the DefaultValue to be the Null Rec Value
      if (!this.IsPrimaryKey())
      {
        // Primary-key columns keep their DefaultValue. Any other column that is a foreign key, or
        // is referenced through the table's referencing constraints, gets the null-record value
        // for its Type on every save.
        if (this.IsForeignKey() || this.IsReferencedByForeignColumn())
        {
          this.DefaultValue = Welririx.Deployment.Common.GetNullRecValueForType(this.Type.ToString()).ToString();
        }
      }

      current.SetAttribute("name", this.Name);
      current.SetAttribute("isNullable", this.IsNullable.ToString().ToLower());
      current.SetAttribute("databaseName", this.DatabaseName);
      current.SetAttribute("defaultValue", this.DefaultValue);
      current.SetAttribute("length", this.Length.ToString());
      current.SetAttribute("isRequired", this.IsRequired.ToString().ToLower());
      current.SetAttribute("type", this.Type.ToString());
      current.SetAttribute("dataScale", this.DataScale.ToString());
      current.SetAttribute("dataPrecision", this.DataPrecision.ToString());
      current.SetAttribute("showSearchOrder", this.ShowSearchOrder.ToString());
      current.SetAttribute("useSearchOrder", this.UseSearchOrder.ToString());
      current.SetAttribute("locale", this.Locale.Trim());
      current.SetAttribute("isReleased", this.IsReleased.ToString().ToLower());

      this.LocalizedText.Save(current);
    }

    #region Localization
    private LocalizedColumnTextCollection _localizedText;
    public LocalizedColumnTextCollection LocalizedText
    {
      get
      {
        if (this._localizedText == null)
        {
          this._localizedText = new LocalizedColumnTextCollection(this, PhysicalPath);
        }
        return this._localizedText;
      }
    }    
    #endregion

    protected override string RetrievalXPath
    {
      get
      {
        string result = "//" + ElementName + "[@name='" + Name + "'][@locale='" + this.Locale + "']";
        return result;
      }
    }

    /// <summary>
    /// The comparison is Entity.Equals, a case-insensitive name match, so any referenced column
    /// with the same name counts.
    /// </summary>
    public bool IsReferencedByForeignColumn()
    {
      IEnumerable<Column> FKColumns = this.ParentTable.ReferencingConstraints.GetReferencedColumns().OfType<Column>();
      return FKColumns.Any(x => x.Equals(this));
    }

    public bool IsPrimaryKey()
    {
      IEnumerable<PrimaryKeyConstraint> pks = this.ParentTable.PrimaryKeyConstraint.OfType<PrimaryKeyConstraint>();
      IEnumerable<LocalColumnReference> pkCols = pks.SelectMany<PrimaryKeyConstraint, Entity>(x => x.LocalColumnReferences).OfType<LocalColumnReference>();
      return pkCols.Any(x => x.Column.Equals(this));
    }

    /// <summary>
    /// Only the local side of each foreign key is checked, the same way IsPrimaryKey checks primary
    /// keys.
    /// </summary>
    public bool IsForeignKey()
    {
      IEnumerable<ForeignKeyConstraint> fks = this.ParentTable.ForeignKeyConstraints.OfType<ForeignKeyConstraint>();
      IEnumerable<LocalColumnReference> fkCols = fks.SelectMany<ForeignKeyConstraint, Entity>(x => x.LocalColumnReferences).OfType<LocalColumnReference>();
      return fkCols.Any(x => x.Column.Equals(this));
    }
  }
}
