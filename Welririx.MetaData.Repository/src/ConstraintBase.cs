/*
 * Base for table constraints whose file element is identified by the set of columns they
 * reference. Loading keeps the source XPathNavigator so that OnLoadComplete can build the local
 * column references and custom create statements; before that, LocalColumnReferences is null.
 * Saving runs IsValid, finds or appends the element through GetConstraintXPath, writes the shared
 * attributes and then the subclass's own, and finally rewrites both child collections.
 */
using Welririx.MetaData.Repository.Exceptions;
using System;
using System.Text;
using System.Xml;
using System.Xml.XPath;

namespace Welririx.MetaData.Repository
{
  public abstract class ConstraintBase : Entity, IColumnReferenceContainer, IHasCustomCreateStatements
  {
    protected ColumnReferenceCollection<LocalColumnReference> _localColumnReferences;

    private CustomCreateStatementCollection _customCreateStatements;
    internal ConstraintBase(MetaDataRepository metaData) : base(metaData)
    {
    }

    /// <summary>
    /// This is null for constraints created in code; it is read again by the lazy
    /// CustomCreateStatements getter.
    /// </summary>
    private XPathNavigator _initializationConstraint;

    internal ConstraintBase(MetaDataRepository metaData, XPathNavigator values) : base(metaData)
    {
      // Because the store lowercases keys, "CommonId" and "Description" are the same entries the
      // commonId and description properties use.
      SetProperty("CommonId", values.GetAttribute("commonId", ""), false);
      SetProperty("DatabaseName", values.GetAttribute("databaseName", ""), false);
      SetProperty("Description", values.GetAttribute("description", ""), false);

      _initializationConstraint = values;
    }

    internal override void OnLoadComplete()
    {
      this._localColumnReferences = new ColumnReferenceCollection<LocalColumnReference>(this, _initializationConstraint, PhysicalPath);      
      _customCreateStatements = new CustomCreateStatementCollection(this, _initializationConstraint, this.PhysicalPath);
    }

    internal void SetDefaults(MetaDataRepository metaData, XPathNavigator values)
    {
    }

    protected abstract void OnConstraintSave(XmlElement current);
    protected override XmlElement GetCurrentElement(XmlElement current)
    {
      // A path starting with "//" searches the whole document, not only below current. When no
      // element holds all the references, a new empty one is appended under current.
      XmlElement result = current.SelectSingleNode(GetConstraintXPath()) as XmlElement;
      if (result == null)
      {
        result = current.AppendChild(current.OwnerDocument.CreateElement(this.ElementName)) as XmlElement;
      }

      return result;
    }

    public ColumnReferenceCollection<LocalColumnReference> LocalColumnReferences
    {
      get
      {
        return _localColumnReferences;
      }
    }

    public CustomCreateStatementCollection CustomCreateStatements
    {
      get
      {
        if (_customCreateStatements == null)
        {
          _customCreateStatements = new CustomCreateStatementCollection(this, _initializationConstraint, this.PhysicalPath);
        }

        return _customCreateStatements;
      }
    }

    /// <summary>
    /// Entity.Name reads the IdName property, so a constraint's Name is its commonId, and a rename
    /// rewrites the commonId attribute.
    /// </summary>
    protected internal override String IdName
    {
      get
      {
        return "commonId";
      }
    }

    public String CommonId
    {
      get
      {
        return GetProperty<String>("commonId", "");
      }

      set
      {
        SetProperty("commonId", value);
      }
    }

    public String DatabaseName
    {
      get
      {
        return GetProperty<String>("DatabaseName", "");
      }

      set
      {
        SetProperty("DatabaseName", value);
      }
    }

    public String Description
    {
      get
      {
        return GetProperty<String>("description", "");
      }

      set
      {
        SetProperty("description", value);
      }
    }

    internal virtual String GetConstraintXPath()
    {
      String result = "";
      // Without a collection the result is "", and Entity then falls back to
      // .//elem[@commonId='...'].
      if (LocalColumnReferences != null)
      {
        StringBuilder xpath = new StringBuilder();
        xpath.Append("//" + ElementName);
        foreach (LocalColumnReference columnRef in LocalColumnReferences)
        {
          // Each reference steps down to a matching child and "/.." back up, so the element must
          // contain every reference, e.g.
          // //elem/ref[@name='F.T.A'][...]/../ref[@name='F.T.B'][...]/..; spaces are stripped from
          // the stored locale before comparing.
          xpath.Append("/" + columnRef.ElementName + "[@name='" + columnRef.Column.FullPath + "'][translate(@locale, ' ', '')='" + columnRef.Locale.Trim() + "']/..");
        }
        // With zero references this is just "//elem", which has no "[@", so Entity swaps in a
        // random-GUID name that matches nothing.
        result = xpath.ToString();
      }
      
      return result;
    }

    internal virtual String GetConstraintFullName()
    {
      StringBuilder result = new StringBuilder();

      foreach (LocalColumnReference columnRef in LocalColumnReferences)
      {
        result.Append(columnRef.Name + "_X_");
      }

      // This removes the final "_X_"; for columns "A" and "B" the text "A_X_B_X_" becomes "A_X_B".
      // The length given is 3, the length of the separator. With no columns the length
      // would be negative and this throws.
      result.Length = result.Length - 3;

      return result.ToString();
    }

    /// <summary>
    /// Sealed, so every constraint writes the shared attributes before its own.
    /// </summary>
    protected sealed override void OnSave(XmlElement current)
    {
      current.SetAttribute("commonId", this.CommonId);
      current.SetAttribute("databaseName", this.DatabaseName);
      current.SetAttribute("description", this.Description);

      OnConstraintSave(current);

      // Every reference is flagged dirty, not only those edited since load, so the whole
      // collection is rewritten.
      this.LocalColumnReferences.IsDirty = true;
      foreach (LocalColumnReference entry in this.LocalColumnReferences)
      {
        entry.SetDirty();
      }

      this.LocalColumnReferences.Save(current);

      this.CustomCreateStatements.IsDirty = true;
      foreach (CustomCreateStatement entry in this.CustomCreateStatements)
      {
        entry.SetDirty();
      }

      this.CustomCreateStatements.Save(current);
    }

    protected override string RetrievalXPath
    {
      get
      {
        string result = GetConstraintXPath();
        return result;
      }
    }

    /// <summary>
    /// Entity.Save calls this before touching the document. It never returns false; it throws
    /// RequirementException instead. Example: 2 local and 1 foreign reference pass the first check
    /// and fail the count check.
    /// </summary>
    protected override Boolean IsValid()
    {
      Boolean result = false;

      if (this is ForeignKeyConstraint)
      {
        ForeignKeyConstraint temp = this as ForeignKeyConstraint;

        if (temp.LocalColumnReferences.Count == 0 || temp.ForeignColumnReferences.Count == 0)
        {
          throw new RequirementException(GetOriginatingSource(), "One local column and one foreign column must be defined for a foreign key.");
        }
        else if (temp.LocalColumnReferences.Count != temp.ForeignColumnReferences.Count)
        {
          throw new RequirementException(GetOriginatingSource(), "The number of local column references must equal the same number of foreign column references in a foriegn key.");
        }

        result = true;
      }
      else if (this is ReferencingConstraint)
      {
        ReferencingConstraint temp = this as ReferencingConstraint;

        if (temp.LocalColumnReferences.Count == 0 || temp.ForeignColumnReferences.Count == 0)
        {
          throw new RequirementException(GetOriginatingSource(), "One local column and one foreign column must be defined for a foreign key.");
        }
        else if (temp.LocalColumnReferences.Count != temp.ForeignColumnReferences.Count)
        {
          throw new RequirementException(GetOriginatingSource(), "The number of local column references must equal the same number of foreign column references in a foriegn key.");
        }

        result = true;
      }
      else
      {
        if (this.LocalColumnReferences.Count == 0)
        {
          throw new RequirementException(GetOriginatingSource(), "One column must be defined for a " + this.GetType().Name + ".");
        }

        result = true;
      }

      return result;
    }

    protected string GetOriginatingSource()
    {
      // Builds "Family.Table.Name" for error messages, where Name is the commonId.
      Table t = this.Parent.Parent as Table;
      ProductFamily p = t.Parent.Parent as ProductFamily;

      return p.FullName + "." + t.Name + "." + this.Name;
    }
  }
}
