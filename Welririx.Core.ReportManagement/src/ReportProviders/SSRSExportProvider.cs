/*
 * Exports SQL Server Reporting Services reports through the report server's SOAP services.
 * OnInitialize keeps the report path and opens the execution and report service clients, and
 * GetParameters reads the prompted parameters from the server. ApplyReportSettings flattens a
 * parameter collection into name and value pairs kept in a field, and Export loads the report,
 * applies those pairs and renders it in the ReportOutput format. The calls must come in that
 * order, and Cleanup disposes both clients.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Collections.Generic;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Report.Management.SSRSReportServiceProxy;
using Welririx.Core.Report.Management.SSRSReportExecutionProxy;
using Welririx.Core.Report.Management.ReportProviderInterfaces.Core;
using Welririx.Core.ConfigurationNew.Derived.Reports;
using ItemParameter = Welririx.Core.Report.Management.SSRSReportServiceProxy.ItemParameter;
using ParameterValue = Welririx.Core.Report.Management.SSRSReportExecutionProxy.ParameterValue;
using Warning = Welririx.Core.Report.Management.SSRSReportExecutionProxy.Warning;

namespace Welririx.Core.Report.Management.ReportProviders
{
  /// <summary>
  /// ReportEngine picks this class by this attribute for exports of SSRS reports and creates it
  /// through its implicit public constructor.
  /// </summary>
  [ReportType(ReportType.SSRS)]
  public class SSRSExportProvider : SSRSReportProviderBase, IExportReportProvider
  {
    public const string ReportExecutionWebServiceName = "ReportExecution2005.asmx";
    public const string ReportWebServiceName = "ReportService2010.asmx";
    /// <summary>
    /// Device settings passed to Render that ask the renderer to leave out the toolbar.
    /// </summary>
    private const string DeviceInfo = "<DeviceInfo><Toolbar>False</Toolbar></DeviceInfo>";

    private string _reportPath = "";
    private ReportExecutionService _executionService;
    private ReportingService2010 _reportService;
    private ParameterValue[] _reportExecutionParameters;


    public override void OnInitialize(string reportPath)
    {
      _reportPath = reportPath;

      SSRSServicesProxy ssrsServices = new SSRSServicesProxy();
      _executionService = ssrsServices.ExecutionService;
      _reportService = ssrsServices.ReportService;
    }

    public override ReportParameterCollection GetParameters()
    {
      ReportParameterCollection reportParameters = new ReportParameterCollection();

      // Provider is set by Initialize just before OnInitialize, so a null here means Initialize
      // was not called or was given no data provider.
      if (Provider == null)
        throw new NullReferenceException("Initialize must be called before this method.");

      // forRendering is true, so the server evaluates defaults and valid values as it would for
      // rendering; no history snapshot, values or credentials are supplied.
      ItemParameter[] parameters = _reportService.GetItemParameters(_reportPath, null, true, null, null);
      ReportParameter reportParameter;
      foreach (ItemParameter parameter in parameters)
      {
        // Parameters the user is not prompted for are left out, so the server applies its own
        // values for them.
        if (parameter.PromptUser)
        {
          string reportParameterName = parameter.Name;
          object[] values = new object[] { };

          if (parameter.DefaultValues != null)
            values = parameter.DefaultValues.ToArray();

          // Create can be externally defined
          reportParameter = CreateParameter(reportParameterName, () => new ReportParameter(reportParameterName, values), values);

          // Nullable or blank-allowed parameters become optional, and all others keep the required
          // default.
          if (parameter.Nullable || parameter.AllowBlank)
            reportParameter.IsRequired = false;

          // An unknown server type throws and aborts the whole list.
          reportParameter.Type = GetParameterType(parameter.ParameterTypeName);
          
          if(parameter.PromptUser)
            reportParameter.DisplayName = parameter.Prompt;

          reportParameters.Add(reportParameter);
        }
      }
      return reportParameters;
    }

    private Type GetParameterType(string dataType)
    {
      Type type = null;

      // SSRS type names must match exactly, and "Float" maps to Single. A null name reaches the
      // default branch and throws NullReferenceException while the message is built.
      switch (dataType)
      {
        case "Boolean":
          type = typeof(Boolean);
          break;
        case "DateTime":
          type = typeof(DateTime);
          break;
        case "Float":
          type = typeof(Single);
          break;
        case "Integer":
          type = typeof(Int32);
          break;
        case "String":
          type = typeof(String);
          break;
        default:
          throw new ArgumentOutOfRangeException(String.Format("Unknown data type found, {0}.", dataType.ToString()));
      }

      return type;
    }

    public override void ApplyReportSettings(ReportParameterCollection parameters)
    {
      IList<ParameterValue> reportParameters = new List<ParameterValue>();

      ParameterValue reportParameter;
      // Each value becomes its own name and value pair, so a multi-value "Region" with "East" and
      // "West" gives two entries named Region. A parameter with no values sends nothing, and a
      // null value is sent as an empty string.
      foreach (ReportParameter parameter in parameters)
      {
        //The values are always represented as strings.
        foreach (string value in parameter.ToStringArray())
        {
          reportParameter = new ParameterValue();
          reportParameter.Name = parameter.ParameterName;
          reportParameter.Value = value;

          reportParameters.Add(reportParameter);
        }
      }

      _reportExecutionParameters = reportParameters.ToArray();
    }

    public Stream Export()
    {
      ExecutionHeader execHeader = new ExecutionHeader();

      // LoadReport opens an execution session that the client keeps in ExecutionHeaderValue, so
      // the calls that follow act on this report.
      this._executionService.LoadReport(this._reportPath, null);
      // Values are sent as strings, and the server reads them in the current thread's culture,
      // which matters for dates and numbers.
      this._executionService.SetExecutionParameters(_reportExecutionParameters, Thread.CurrentThread.CurrentCulture.Name);
      string sessionId = _executionService.ExecutionHeaderValue.ExecutionID;

      // Execute the report
      string encoding, mimeType, extension;
      Warning[] warnings;
      string[] streamIDs;
      byte[] results = _executionService.Render(this.ReportOutput, DeviceInfo,
        out encoding,
        out extension,
        out mimeType,
        out warnings,
        out streamIDs);

      // This line is needed, because if not the report will be locked until the session has ended
      ExecutionInfo info = _executionService.GetExecutionInfo();

      // The whole rendered report is held in memory; the stream starts at position 0 and the
      // caller disposes it.
      Stream stream = new MemoryStream(results);

      return stream;
    }

    public string FileExtension
    {
      get
      {
        // http://msdn.microsoft.com/en-us/library/ms155397.aspx
        string extension = "";
        // The format is compared ignoring case, so "PDF" gives ".pdf" and both HTML formats give
        // ".htm"; any other format, including an empty one, throws.
        switch (ReportOutput.ToLower())
        {
          case "word":
            extension = ".doc";
            break;
          case "pdf":
            extension = ".pdf";
            break;
          case "html3.2":
          case "html4.0":
            extension = ".htm";
            break;
          case "xml":
            extension = ".xml";
            break;
          case "csv":
            extension = ".csv";
            break;
          case "mhtml":
            extension = ".mhtml";
            break;
          case "excel":
            extension = ".xls";
            break;
          case "image.bmp":
            extension = ".bmp";
            break;
          case "image.emf":
            extension = ".emf";
            break;
          case "image.gif":
            extension = ".gif";
            break;
          case "image.jpeg":
            extension = ".jpg";
            break;
          case "image.png":
            extension = ".png";
            break;
          case "image.tiff":
            extension = ".tif";
            break;
          default:
            throw new ArgumentOutOfRangeException(String.Format("Cannot find export file extension. Unsupported report type: {0}", ReportOutput));
        }

        return extension;
      }
    }

    /// <summary>
    /// Each client is disposed in its own try block so that one failure does not keep the other
    /// open, and errors are logged rather than thrown because this also runs from the finalizer.
    /// </summary>
    protected override void Cleanup()
    {
      try
      {
        if (_executionService != null)
          _executionService.Dispose();
      }
      catch (Exception exception)
      {
        ServerApplication.LogEntry("SSRS", new Result(-1, ResultSeverity.Error, "Error trying to dispose of the report execution service.", exception));
      }

      try
      {
        if (_reportService != null)
          _reportService.Dispose();
      }
      catch (Exception exception)
      {
        ServerApplication.LogEntry("SSRS", new Result(-1, ResultSeverity.Error, "Error trying to dispose of the reporting service.", exception));
      }
    }
  }
}
