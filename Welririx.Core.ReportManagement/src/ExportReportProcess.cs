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
    public Result Run(IWelririxBatchTask task)
    {
      IDictionary<string, string> parameters = task.Task.Parameters;
      string report, config, format;
      parameters.TryGetValue("report", out report);
      parameters.TryGetValue("config", out config);
      parameters.TryGetValue("format", out format);
      if ((report == null) == (config == null))
        return new Result(this, 1, ResultSeverity.Error, "The task " + task.TaskName + " needs the parameter report=PATH or config=NAME");

      try
      {
        ReportEngine engine;
        if (config != null)
        {
          ReportConfigElement configuration = ServerApplication.ReportsConfig.Config.Reports.FirstOrDefault(r => String.Equals(r.Name, config, StringComparison.OrdinalIgnoreCase));
          if (configuration == null)
            return new Result(this, 1, ResultSeverity.Error, "No report named '" + config + "' in the REPORTS settings");
          engine = new ConfigReportEngine(task.Task.UserInfo, configuration, Destinations.Export);
        }
        else
          engine = new ReportEngine(task.Task.UserInfo, Destinations.Export, ReportType.SSRS, report);

        using (engine)
        {
          if (format != null)
            engine.ReportOutput = format;
          foreach (KeyValuePair<string, string> parameter in parameters.Where(p => !new[] { "report", "config", "format" }.Contains(p.Key.ToLowerInvariant())))
            engine.SetParameter(parameter.Key, parameter.Value);
          engine.ApplyReportSettings();
          Directory.CreateDirectory(ServerApplication.ReportsConfig.Config.ReportFileExportPath);
          return new Result(this, 0, ResultSeverity.Success, "Exported the report to " + engine.ExportToFile());
        }
      }
      catch (Exception e)
      {
        return new Result(this, 1, ResultSeverity.Error, e.Message, e);
      }
    }

    /// <summary>The export runs to its end; there is nothing to stop.</summary>
    public void TimeExpired(IWelririxBatchTask task)
    {
    }

    public void Halt(IWelririxBatchTask task)
    {
    }
  }
}
