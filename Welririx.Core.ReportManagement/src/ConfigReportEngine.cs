using System;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;
using Welririx.Core.ConfigurationNew.Derived.Reports;

namespace Welririx.Core.Report.Management
{
  /// <summary>
  /// Creates a report engine based on a configuraiton object
  /// </summary>
  public class ConfigReportEngine : ReportEngine
  {
    public ReportConfigElement Configuration { get; private set; }

    public ConfigReportEngine(IAccessUser currentUser, ReportConfigElement configuration, Destinations destination)
    {
      // Configuration must be set before InitializeEngine, because GetExportFilename reads it
      // during export.
      Configuration = configuration;
      ReportOutput = configuration.ReportOutput;

      // The base constructor does nothing, so this call does all provider creation and parameter
      // loading.
      InitializeEngine(currentUser, destination, configuration.ReportType, CombineSSRSUrl(configuration));
    }

    /// <summary>
    /// Determine the full path to the report. This is determined if SSRS root path 
    /// should be used. If so, then the needed folder structure is properly created and 
    /// combined.
    /// </summary>
    /// <param name="report"></param>
    /// <returns></returns>
    protected string CombineSSRSUrl(ReportConfigElement report)
    {
      // With the root path on, "Reports/" and "/Sales/Monthly" become "/Reports/Sales/Monthly";
      // otherwise the configured URL is used unchanged.
      if (report.UseSSRSRootPath)
      {
        ReportsConfigElement config = ServerApplication.ReportsConfig.Config;
        string rootPath = config.SSRSRootReportPath.Trim('/');
        string reportPath = report.Url.Trim('/');

        return String.Format("/{0}/{1}", rootPath, reportPath);
      }

      return report.Url;
    }

    protected override string GetExportFilename()
    {
      // The export file is named after the configured display text instead of the report path
      // segment.
      return Configuration.DisplayText;
    }
  }
}
