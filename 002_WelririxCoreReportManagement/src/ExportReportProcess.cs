using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Welririx.Core.ConfigurationNew.Derived.Reports;

namespace Welririx.Core.Report.Management
{
  /// <summary>
  /// The batch job that exports a report into the REPORTS export folder: report=PATH (a report on the report
  /// server) or config=NAME (a report configured in the REPORTS section), format=... (the render format; a
  /// configured report has its own), and every other task parameter as a report parameter value
  /// (e.g. -p report=/Batch/TaskLog format=PDF From=2026-01-01).
  /// </summary>
  public class ExportReportProcess : IBatchProcess
  {
    public Result Run(IWelririxBatchTask oTask)
    {
      IDictionary<string, string> oParameters = oTask.Task.Parameters;
      string sReport, sConfig, sFormat;
      oParameters.TryGetValue("report", out sReport);
      oParameters.TryGetValue("config", out sConfig);
      oParameters.TryGetValue("format", out sFormat);
      if ((sReport == null) == (sConfig == null))
        return new Result(this, 1, ResultSeverity.Error, "The task " + oTask.TaskName + " needs the parameter report=PATH or config=NAME");

      try
      {
        ReportEngine oEngine;
        if (sConfig != null)
        {
          ReportConfigElement oConfig = ServerApplication.ReportsConfig.Config.Reports.FirstOrDefault(r => String.Equals(r.Name, sConfig, StringComparison.OrdinalIgnoreCase));
          if (oConfig == null)
            return new Result(this, 1, ResultSeverity.Error, "No report named '" + sConfig + "' in the REPORTS settings");
          oEngine = new ConfigReportEngine(oTask.Task.UserInfo, oConfig, Destinations.Export);
        }
        else
          oEngine = new ReportEngine(oTask.Task.UserInfo, Destinations.Export, ReportType.SSRS, sReport);

        using (oEngine)
        {
          if (sFormat != null)
            oEngine.ReportOutput = sFormat;
          foreach (KeyValuePair<string, string> oParameter in oParameters.Where(p => !new[] { "report", "config", "format" }.Contains(p.Key.ToLowerInvariant())))
            oEngine.SetParameter(oParameter.Key, oParameter.Value);
          oEngine.ApplyReportSettings();
          Directory.CreateDirectory(ServerApplication.ReportsConfig.Config.ReportFileExportPath);
          return new Result(this, 0, ResultSeverity.Success, "Exported the report to " + oEngine.ExportToFile());
        }
      }
      catch (Exception e)
      {
        return new Result(this, 1, ResultSeverity.Error, e.Message, e);
      }
    }

    /// <summary>The export runs to its end; there is nothing to stop.</summary>
    public void TimeExpired(IWelririxBatchTask oTask)
    {
    }

    public void Halt(IWelririxBatchTask oTask)
    {
    }
  }
}
