using System;
using Welririx.Core.Data;
using Welririx.Core.ConfigurationNew.Derived.Welririx8;
using Welririx.Core.ConfigurationNew.Derived.Reports;
using Welririx.Core.Report.Management.ReportProviderInterfaces.Core;

namespace Welririx.Core.Report.Management.ReportProviders
{
  /// <summary>
  /// Base for report providers: Initialize stores the data provider and then calls OnInitialize.
  /// </summary>
  public abstract class ReportProviderBase : IReportProvider
  {
    private bool _disposed;

    /// <summary>
    /// Initialize for your specific provider.
    /// </summary>
    /// <param name="reportPath"></param>
    public abstract void OnInitialize(string reportPath);

    /// <summary>
    /// Get's a collection of parameters for this report.
    /// </summary>
    /// <returns></returns>
    public abstract ReportParameterCollection GetParameters();

    /// <summary>
    /// This function is called after the user has supplied the data to this report and is ready to see the report.
    /// </summary>
    /// <param name="parameters"></param>
    public abstract void ApplyReportSettings(ReportParameterCollection parameters);

    /// <summary>
    /// Gets or sets the current provider.
    /// </summary>
    protected CDBProvider Provider { get; set; }

    /// <summary>
    /// Cleanup all resources
    /// </summary>
    public void Dispose()
    {
      // Cleanup runs at most once even if Dispose is called repeatedly or again from the
      // finalizer.
      if (!_disposed)
      {
        Cleanup();
        _disposed = true;
      }
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Dispose of this object. This gets called through GC.Collect()
    /// </summary>
    ~ReportProviderBase()
    {
      // The finalizer also runs Cleanup, so Cleanup overrides must tolerate running on the
      // finalizer thread.
      Dispose();
    }

    /// <summary>
    /// Override this in a derived class to cleanup any resources.
    /// </summary>
    protected virtual void Cleanup()
    {
    }

    public virtual void Initialize(CDBProvider provider, string reportPath)
    {
      Provider = provider;
      // Provider is set first so OnInitialize and later calls can use it.
      OnInitialize(reportPath);
    }

    /// <summary>
    /// These are implementation specific such as SSRS. You must specify the report output/renderer here.
    /// </summary>
    public string ReportOutput { get; set; }
  }
}
