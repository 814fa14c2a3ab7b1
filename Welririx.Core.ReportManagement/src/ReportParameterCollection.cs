/*
 * A list of report parameters addressed by name without regard to case. Add refuses a second
 * parameter with the same name, Set replaces a parameter's values, MergeReportParameters copies
 * settings onto parameters already present, and IsRequiredParametersSatisfied reports whether
 * every required parameter holds a value. The name checks only apply through this type; Insert,
 * AddRange or a List<ReportParameter> reference reach the base methods.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

namespace Welririx.Core.Report.Management
{
  /// <summary>
  /// This class defines and allows manipulaton of report parameters for SSRS
  /// </summary>
  public class ReportParameterCollection : List<ReportParameter>, ICloneable
  {
    public ReportParameterCollection()
    {
    }

    #region Custom List<> Methods

    #region indexers

    /// <summary>
    /// The parameter name is case insensitive
    /// </summary>
    /// <param name="parameterName"></param>
    /// <returns></returns>
    public ReportParameter this[string parameterName]
    {
      get
      {
        // Names are compared after ToLower in the current culture. A missing name gives null
        // rather than an exception, and a null name throws.
        return this.Where(item => item.ParameterName.ToLower() == parameterName.ToLower()).FirstOrDefault();
      }
    }

    #endregion

    #region remove

    public bool Remove(string paramterName)
    {
      // Returns false when no parameter matches.
      var foundItem = this.Where(item => item.ParameterName.ToLower() == paramterName.ToLower()).FirstOrDefault();

      return foundItem != null && base.Remove(foundItem);
    }

    public new bool Remove(ReportParameter item)
    {
      // Removes the stored item whose name matches, even when it is a different instance from the
      // argument.
      var foundItem = this.Where(current => current.ParameterName.ToLower() == item.ParameterName.ToLower()).FirstOrDefault();

      return foundItem != null && base.Remove(foundItem);
    }

    #endregion

    #region Add

    public new void Add(ReportParameter item)
    {
      // For example, with "StartDate" present, adding "startdate" throws ArgumentException.
      var foundItem = this.Where(current => current.ParameterName.ToLower() == item.ParameterName.ToLower()).FirstOrDefault();

      if(foundItem != null)
        throw new ArgumentException(String.Format("item already exist with the paramter name '{0}'.", item.ParameterName));

      base.Add(item);
    }

    public ReportParameter Add(string parameterName, object value)
    {
      return Add(parameterName, value, "");
    }

    public ReportParameter Add(string parameterName, object value, string displayName)
    {
      // The new parameter holds one value, even when that value is null, and is not marked
      // satisfied; an empty display name makes DisplayName show the parameter name.
      ReportParameter reportParameter = new ReportParameter(parameterName, value);
      reportParameter.DisplayName = displayName;

      Add(reportParameter);

      return reportParameter;
    }
    #endregion

    #region Contains

    public bool Contains(string parameterName)
    {
      return (this[parameterName] != null);
    }

    #endregion

    #region Set
    
    /// <summary>
    /// This will initialize an item or overwrite/update any existing values
    /// </summary>
    /// <param name="parameterName"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public ReportParameter Set(string parameterName, object value)
    {
      // A missing name changes nothing and returns null. A string counts as one value while other
      // enumerables are split, so an int array {1, 2} becomes two values; IsValueSatified is left
      // as it was.
      ReportParameter parameter = this[parameterName];

      if (parameter != null)
      {
        parameter.Values.Clear();

        if (value is IEnumerable && !(value is string))
        {
          IEnumerable values = value as IEnumerable;

          foreach (object item in values)
            parameter.Values.Add(item);
        }
        else
          parameter.Values.Add(value);
      }

      return parameter;
    }

    #endregion

    #endregion

    public void MergeReportParameters(ReportParameterCollection parameters)
    {
      // Parameters absent from this collection are ignored. The flags and display name are always
      // copied, but values are copied only when the incoming parameter has some, so an empty
      // incoming list keeps the stored values.
      foreach (ReportParameter parameter in parameters)
      {
        string parameterName = parameter.ParameterName;

        if (this.Contains(parameterName))
        {
          ReportParameter storedParameter = this[parameterName];
          storedParameter.DisplayName = parameter.DisplayName;
          storedParameter.IsRequired = parameter.IsRequired;
          storedParameter.IsValueSatified = parameter.IsValueSatified;

          if (parameter.Values.Count > 0)
          {
            storedParameter.Values.Clear();
            foreach (object value in parameter.Values)
              storedParameter.Values.Add(value);
          }
        }
      }
    }

    public bool IsRequiredParametersSatisfied 
    { 
      get 
      {
        // The getter has a side effect: required parameters that hold any value, even a single
        // null, are marked satisfied first, and no parameter is ever set back to unsatisfied.
        VerifyRequiredParametersSatisfied();

        return this.Where(item => item.IsRequired && !item.IsValueSatified).Count() == 0;
      }
    }

    /// <summary>
    /// Verify if the values are indicated as statisfied before determining if parameter values are required.
    /// </summary>
    private void VerifyRequiredParametersSatisfied()
    {
      //Verify whether or not the required fields are bigger the 0. In that case, that means that the field is satisfied.
      foreach (ReportParameter parameter in this.Where(p => p.IsRequired && !p.IsValueSatified))
      {
        if (parameter.Values.Count > 0)
          parameter.IsValueSatified = true;
      }
    }

    public object Clone()
    {
      ReportParameterCollection parameters = new ReportParameterCollection();

      ReportParameter param;
      foreach (ReportParameter parameter in this)
      {
        param = parameter.Clone() as ReportParameter;
        parameters.Add(param);
      }

      return parameters;
    }
  }
}
