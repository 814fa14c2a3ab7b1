/*
 * A named report parameter that holds its values, a display name that falls back to the parameter
 * name, required and satisfied flags, and a CLR type. New parameters start out required, typed as
 * string and with an empty value list.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Welririx.Core.Report.Management
{
  public class ReportParameter : IComparable<ReportParameter>, ICloneable
  {
    private IList<object> _values;

    public string DisplayName 
    {
      get
      {
        string displayName = _displayName;

        if (String.IsNullOrEmpty(displayName))
          displayName = ParameterName;

        return displayName; 
      }
      set { _displayName = value; }
    }

    public string ParameterName { get; set; }
    
    /// <summary>
    /// The live list is returned, so callers change values in place.
    /// </summary>
    public IList<object> Values { get { return _values; } }

    public string[] ToStringArray()
    {
      IList<string> values = new List<string>();

      // Convert.ToString turns a null value into an empty string and formats numbers and dates
      // with the current culture.
      foreach (object value in Values)
        values.Add(Convert.ToString(value));

      return values.ToArray();
    }

    public bool IsRequired { get; set; }
    public bool IsValueSatified { get; set; }

    /// <summary>
    /// This is the CLR sytem type (e.g. DateTime)
    /// </summary>
    public Type Type { get; set; }

    public ReportParameter(string parameterName, params object[] values)
      : this(parameterName)
    {
      _values = new List<object>(values);
    }

    public ReportParameter(string parameterName) : this()
    {
      ParameterName = parameterName;
    }

    private String _displayName = "";

    public ReportParameter()
    {
      IsRequired = true;
      _values = new List<object>();
      Type = typeof(string);
    }

    public int CompareTo(ReportParameter other)
    {
      // The argument is compared with this instance rather than the other way round, so sorting
      // with this comparison orders names descending.
      return String.Compare(other.ParameterName, ParameterName);
    }

    public object Clone()
    {
      // The value list is copied but the values themselves are shared. DisplayName copies the
      // resolved name, so a clone of a parameter with no display name of its own stores the
      // parameter name.
      return new ReportParameter(this.ParameterName, this.Values.ToArray()) { DisplayName = this.DisplayName, IsRequired = this.IsRequired, IsValueSatified = this.IsValueSatified, Type = this.Type };
    }
  }
}
