/*
 * Shared base for column entities: it holds the name and nullable flag, derives the dotted path
 * and owning table from the parent chain, and reports the category.
 */
using System.Collections.Generic;
using System.Xml;

namespace Welririx.MetaData.Repository
{
  public abstract class ColumnBase : Entity
  {
    public bool IsNullable
    {
      get
      {
        return GetProperty<bool>("IsNullable", false);
      }

      set
      {
        SetProperty("IsNullable", value);
      }
    }

    public string FullPath
    {
      get
      {
        // Four parent links up gives the product family and two give the owning table: column Id
        // in table Orders under family F yields "F.Orders.Id".
        string product = (Parent.Parent.Parent.Parent as ProductFamily).FullName;
        string domain = Parent.Parent.Name;

        return product + "." + domain + "." + Name;
      }
    }

    public Table ParentTable
    {
      get
      {
        return Parent.Parent as Table;     
      }
    }

    internal ColumnBase(MetaDataRepository metaData, Dictionary<string, string> attributes) : base(metaData)
    {
      SetProperty("name", attributes["name"], false);
      SetProperty("IsNullable", Common.GetBoolean(attributes["isNullable"]), false);
    }

    internal ColumnBase(MetaDataRepository metaData) : base(metaData)
    {
    }

    protected override void OnSave(XmlElement current)
    {

    }

    public override Categories Category
    {
      get
      {
        // This is an exact type check, so a subclass of DomainColumnReference reports Column.
        if (this.GetType() == typeof(DomainColumnReference))
        {
          return Categories.DomainColumnReference;
        }
        return Categories.Column;
      }
    }
  }
}
