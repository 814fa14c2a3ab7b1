using System;
using System.Linq;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.ConfigurationNew.Derived.Reports;

namespace Welririx.Core.Report.Management.ReportProviders
{
  /// <summary>
  /// Encapsulates common functionalty devoted to SQL Server Reporting Services (SSRS).
  /// 
  /// </summary>
  public abstract class SSRSReportProviderBase : ReportProviderBase
  {
    /// <summary>
    /// Parameter names answered with connection data instead of server defaults, matched ignoring
    /// case.
    /// </summary>
    private readonly string[] AcceptableConnectionStringProperties = new string[] { "cs", "cid" };

    /// <summary>
    /// By combining the specified report location from a configuration we can derive a root ssrs folder to reference. This allows you
    /// to specify a ssrs folder in your config, then out product specific reports can be nested under that.
    /// </summary>
    /// <param name="report"></param>
    /// <returns></returns>
    protected string CombineSSRSUrl(ReportConfigElement report)
    {
      if (report.UseSSRSRootPath)
      {
        ReportsConfigElement config = ServerApplication.ReportsConfig.Config;
        string rootPath = config.SSRSRootReportPath.Trim('/');
        string reportPath = report.Url.Trim('/');

        return String.Format("/{0}/{1}", rootPath, reportPath);
      }

      return report.Url;
    }

    /// <summary>
    /// Creates a parameter by either delegating the the specified create parameter delegate if the specified parameter name does not match
    /// a pre-defined known parameter or handling it within this base class if a known parameter is found.
    /// </summary>
    protected ReportParameter CreateParameter(string name, Func<ReportParameter> defaultCreate, params object[] values)
    {
      ReportParameter parameter = null;

      // Note that SSRS supplied parameter can be overriden. The parameters handled here are specific to the remote
      // reporting application to handling data connection issues. If the reporting application does not supply 
      // thier own handle
      if (IsKnownConnectionStringProperty(name))
        parameter = CreateConnectionStringParameter(name, values);
      else
        parameter = defaultCreate();

      return parameter;
    }

    /// <summary>
    /// Creates a parameter by combining the connection string file name used to create this provider with a report
    /// version. The version is assumed to be of the form 'Version=x' where x is the framework versino from 
    /// which the providing application is reporting.
    /// </summary>
    private ReportParameter CreateConnectionStringParameter(string name, params object[] values)
    {
      ReportParameter parameter = null;
      SSRSConnectionStringPropertyType propertyType = GetConnectionStringPropertyType(name);

      string connectionString;
      // The version is that of the executing assembly.
      string version = AssemblyReflector.GetExecutingAssemblyReflector().AssemblyVersion.ToString();
      switch (propertyType)
      {
        case SSRSConnectionStringPropertyType.ConnectionString:
          string driver = Provider.Connection.GetType().Namespace;
          connectionString = String.Format("Version={0};Driver={1};{2}", version, driver, Provider.ConnectionString);
          break;
        case SSRSConnectionStringPropertyType.ConnectionId:
          // Uses the single default value; more than one default value throws
          // InvalidOperationException.
          connectionString = String.Format("Version={0};{1}", version, Convert.ToString(values.SingleOrDefault()));
          break;
        default:
          throw new NotImplementedException(String.Format("'{0}' is not an implemented '{1}' type.", propertyType, typeof(SSRSConnectionStringPropertyType).Name));
      }

      parameter = new ReportParameter(name, connectionString);
      // Always satisfied, even when the default value was missing and the result ends with
      // "Version=x;".
      parameter.IsValueSatified = true;

      return parameter;
    }

    /// <summary>
    /// Determines if property matches a known property type already handled by this class
    /// </summary>
    private bool IsKnownConnectionStringProperty(string propertyType)
    {
      bool known = AcceptableConnectionStringProperties.Any(p => String.Compare(p, propertyType, StringComparison.OrdinalIgnoreCase) == 0);

      return known;
    }

    /// <summary>
    /// Translates parameter name to its corresponding connection string type
    /// </summary>
    private SSRSConnectionStringPropertyType GetConnectionStringPropertyType(string propertyType)
    {
      SSRSConnectionStringPropertyType type;

      // Null is allowed here and reaches the default branch, which throws NotSupportedException.
      switch(propertyType == null ? null : propertyType.ToLowerInvariant())
      {
        case "cs":
          type = SSRSConnectionStringPropertyType.ConnectionString;
          break;
        case "cid":
          type = SSRSConnectionStringPropertyType.ConnectionId;
          break;
        default:
          throw new NotSupportedException(String.Format("'{0}' is not a supported {1} type.", propertyType, typeof(SSRSConnectionStringPropertyType).Name));
      }

      return type;
    }
  }
}
