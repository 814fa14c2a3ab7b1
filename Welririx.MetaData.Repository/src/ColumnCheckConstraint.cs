/*
 * Check constraint that adds two strings, Statement and OracleStatement, to the shared constraint
 * data. ConstraintBase.OnSave writes the common attributes and then calls OnConstraintSave for
 * these two.
 */
using System;
using System.Xml;
using System.Xml.XPath;

namespace Welririx.MetaData.Repository
{
  [AssociatedGroup("Constraints")]
  public class ColumnCheckConstraint : ConstraintBase, ICheckConstraint
  {
    public String Statement
    {
      get
      {
        // An unset statement reads as "" and that first read stores it, marking the constraint
        // dirty.
        return GetProperty<String>("statement", "");
      }

      set
      {
        SetProperty("statement", value);
      }
    }

    public String OracleStatement
    {
      get
      {
        return GetProperty<String>("oracleStatement", "");
      }

      set
      {
        SetProperty("oracleStatement", value);
      }
    }

    internal ColumnCheckConstraint(MetaDataRepository metaData) : base(metaData)
    {
    }

    internal ColumnCheckConstraint(MetaDataRepository metaData, XPathNavigator values) : base(metaData, values)
    {      
      // Missing attributes arrive as empty strings; unlike the base constructor, these calls use
      // the dirty-marking overload.
      SetProperty("statement", values.GetAttribute("statement", ""));
      SetProperty("oracleStatement", values.GetAttribute("oracleStatement", ""));
    }

    protected internal override String ElementName { get {return "columnCheckConstraint";}}

    protected override void OnConstraintSave(XmlElement current)
    {
      current.SetAttribute("statement", this.Statement);
      current.SetAttribute("oracleStatement", this.OracleStatement);
    }

    public override Categories Category
    {
      get
      {
        return Categories.Constraint;
      }
    }
  }
}
