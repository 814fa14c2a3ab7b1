/*
 * Runs one report through a provider chosen at construction. InitializeEngine records the user,
 * destination, report type and path, finds a provider class in the assembly by its interface and
 * ReportType attribute, initializes it with the user's data provider, and loads the report's
 * parameters into Parameters. Callers then fill Parameters through SetParameter, call
 * ApplyReportSettings to hand the collection to the provider, and finally call Export or
 * ExportToFile, both of which need ReportOutput set. Dispose forwards to the provider.
 */
using System;
using System.IO;
using System.Linq;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;
using Welririx.Core.ConfigurationNew.Derived.Reports;
using Welririx.Core.Report.Management.ReportProviderInterfaces.Core;

namespace Welririx.Core.Report.Management
{
  /// <summary>
  /// This class supports the execution of SSRS reports
  /// </summary>
  public class ReportEngine : IDisposable
  {
    /// <summary>
    /// Null until InitializeEngine runs; the protected parameterless constructor leaves it unset so
    /// derived classes such as ConfigReportEngine can set ReportOutput first and then call
    /// InitializeEngine.
    /// </summary>
    private IReportProvider _reportProvider;

    public ReportParameterCollection Parameters { get; protected set; }
    public Destinations Destination { get; protected set; }
    protected IAccessUser CurrentUser { get; private set; }
    protected string ReportPath { get; set; }
    protected ReportType ReportType { get; set; }

    public IReportProvider ReportProvider
    {
      get 
      {
        // Reading this before a provider exists throws instead of returning null, and that
        // includes a call from Dispose.
        if (_reportProvider == null)
          throw new ArgumentNullException("The report provider has not been created. This is usually done in the constructor.");

        return _reportProvider; 
      }
      protected set { _reportProvider = value; }
    }
    public virtual string ReportOutput { get; set; }

    protected ReportEngine()
    {
    }
    
    public ReportEngine(IAccessUser currentUser, Destinations destination, ReportType reportType, string reportPath)
    {
      InitializeEngine(currentUser, destination, reportType, reportPath);
    }

    protected void InitializeEngine(IAccessUser currentUser, Destinations destination, ReportType reportType, string reportPath)
    {
      CurrentUser = currentUser;
      Destination = destination;
      ReportType = reportType;

      ReportPath = reportPath;

      // When no provider class matches, CreateReportProvider returns null, and the next line's
      // read of ReportProvider throws.
      ReportProvider = CreateReportProvider(Destination, ReportType);
      ReportProvider.Initialize(CurrentUser.GetProvider(), ReportPath);
      // A provider that reports no parameters yields an empty collection, so SetParameter and
      // IsReportParametersSatisfied never see null.
      Parameters = ReportProvider.GetParameters() ?? new ReportParameterCollection();
    }

    public void SetParameter(string key, object value)
    {
      // The lookup ignores case, and an unknown key throws. Only the first value is replaced and
      // any further values stay; a null value marks the parameter unsatisfied.
      ReportParameter parameter = Parameters[key];

      if (parameter == null)
        throw new ArgumentNullException(String.Format("Unable to find parameter with key '{0}'", key));

      if (parameter.Values.Count > 0)
        parameter.Values[0] = value;
      else
        parameter.Values.Add(value);

      parameter.IsValueSatified = value != null;
    }

    public void SetParameter(string key, object[] values)
    {
      ReportParameter parameter = Parameters[key];

      if (parameter == null)
        throw new ArgumentNullException(String.Format("Unable to find report parameter with key '{0}'", key));

      // Every value is replaced. An empty array leaves the parameter unsatisfied, and a null array
      // throws only after the old values have been cleared.
      parameter.Values.Clear();

      foreach (object value in values)
        parameter.Values.Add(value);

      parameter.IsValueSatified = values.Length > 0;
    }

    /// <summary>
    /// Apply the report settings and executes  the reports. This has to be done before parameters are used.
    /// </summary>
    public void ApplyReportSettings()
    {
      // Reading IsReportParametersSatisfied also marks required parameters that already hold
      // values as satisfied. The check is skipped when configuration lets the report server supply
      // parameter options.
      if (IsReportParametersSatisfied || ServerApplication.ReportsConfig.Config.UseReportServerForParameterOptions)
        ReportProvider.ApplyReportSettings(Parameters);
      else
        throw new ApplicationException("All required report parameters have not been satisfied.");
    }

    public bool IsReportParametersSatisfied
    {
      get { return Parameters.IsRequiredParametersSatisfied; }
    }

    /// <summary>
    /// Create the appropriate report provider.
    /// </summary>
    /// <param name="destination"></param>
    /// <returns></returns>
    protected IReportProvider CreateReportProvider(Destinations destination, ReportType reportType)
    {
      IReportProvider reportProvider = null;
      // GetType() returns the runtime type, so a derived engine defined in another assembly scans
      // that assembly instead of this one.
      Type[] reportProviders = GetType().Assembly.GetTypes();
      // Any destination other than View asks for an export provider.
      Type providerInterfaceType = destination == Destinations.View ? typeof(IViewReportProvider) : typeof(IExportReportProvider);

      // Get all the providers.
      foreach (Type providerType in reportProviders)
      {
        // Use the first public, instantiable class that implements the provider interface and matches the report type.
        if (providerType.IsClass && !providerType.IsAbstract && providerType.IsPublic && providerInterfaceType.IsAssignableFrom(providerType) && IsProviderMatch(providerType, reportType))
        {
          // The class needs a public parameterless constructor. When several classes match, the
          // one chosen depends on the order GetTypes returns, and that order is not defined.
          reportProvider = Activator.CreateInstance(providerType) as IReportProvider;
          break;
        }
      }

      return reportProvider;
    }

    private bool IsProviderMatch(Type providerType, ReportType reportType)
    {
      // Inherited attributes count; a class without the attribute gives an empty array and so
      // never matches.
      ReportTypeAttribute[] reportTypes = providerType.GetCustomAttributes(typeof(ReportTypeAttribute), true) as ReportTypeAttribute[];

      return reportTypes.Any(t => t.ReportType == reportType);
    }

    public Stream Export()
    {
      Stream exportedReport = null;

      if (String.IsNullOrWhiteSpace(ReportOutput))
        throw new ArgumentNullException("The report output has not been set. This is required for an export.");

      if (ReportProvider is IExportReportProvider)
      {
        IExportReportProvider exportProvider = ReportProvider as IExportReportProvider;
        // The engine's format is copied onto the provider on every call, so a change to
        // ReportOutput between exports takes effect.
        exportProvider.ReportOutput = ReportOutput;
        exportedReport = exportProvider.Export();
      }
      else
        throw new ArgumentException(String.Format("Your report provider '{0}' is not supported. Only '{1}' report provider types are supported.", ReportProvider.GetType().Name, typeof(IExportReportProvider).Name));

      return exportedReport;
    }

    /// <summary>
    /// This places the resulting report on the hd and returns the path to the newly placed file
    /// </summary>
    /// <returns></returns>
    public string ExportToFile()
    {
      string filePath = "";

      if (ReportProvider is IExportReportProvider)
      {
        IExportReportProvider exportProvider = ReportProvider as IExportReportProvider;
        Stream exportStream = null;

        try
        {
          // The export runs before the path is built, and the stream is disposed whether or not
          // writing succeeds.
          exportStream = Export();
          filePath = GetExportPath(exportProvider.FileExtension);
          Common.IO.WriteToFile(exportStream, filePath);
        }
        finally
        {
          if (exportStream != null)
            exportStream.Dispose();
        }
      }
      else
        throw new ArgumentException(String.Format("Your report provider '{0}' is not supported. Only '{1}' report provider types are supported.", ReportProvider.GetType().Name, typeof(IExportReportProvider).Name));

      return filePath;
    }
    private string GetExportPath(string extension)
    {
      // Spaces, percent signs, pipes and backslashes become underscores and double quotes are
      // dropped, so "Sales 50%" becomes "Sales_50_". The user name and a yyyyMMdd_hhmmssfff
      // timestamp follow, where hh is the 12-hour clock.
      string filename = GetExportFilename().Replace(" ", "_").Replace("%", "_").Replace("|", "_").Replace(@"\", "_").Replace("\"", "");
      
      //Appending additional information for uniqueness.
      filename += String.Format("_{0}_{1}", CurrentUser.UserName, DateTime.Now.ToString("yyyyMMdd_hhmmssfff"));
      // The extension is accepted with or without its dot: "pdf" and ".pdf" both end the name in
      // ".pdf".
      filename += extension.StartsWith(".") ? extension : "." + extension;

      return Path.Combine(ServerApplication.ReportsConfig.Config.ReportFileExportPath, filename);
    }

    protected virtual string GetExportFilename()
    {
      // Takes the text after the last slash, so "/Finance/Sales" gives "Sales"; a path without a
      // slash is returned whole.
      return ReportPath.Substring(ReportPath.LastIndexOf('/') + 1).Trim('/');
    }

    public void Dispose()
    {
      ReportProvider.Dispose();
    }
  }
}
