/*
 * Creates the two SSRS web service clients, one for execution and one for report management,
 * pointing both at one base server URL and giving them credentials from configuration.
 * EnableRemoteErrors reads or writes the server-wide EnableRemoteErrors system property through a
 * newly built proxy on every access.
 */
using System;
using System.Linq;
using Welririx.Core.Report.Management.SSRSReportExecutionProxy;
using Welririx.Core.Report.Management.SSRSReportServiceProxy;

namespace Welririx.Core.Report.Management.ReportProviders
{
  public class SSRSServicesProxy
  {
    private const string ReportExecutionWebServiceName = "ReportExecution2005.asmx";
    private const string ReportWebServiceName = "ReportService2010.asmx";
    private const string EnableRemoteErrorsKey = "EnableRemoteErrors";

    public ReportExecutionService ExecutionService { get; protected set; }
    public ReportingService2010 ReportService { get; protected set; }

    public SSRSServicesProxy()
      : this(ServerApplication.ReportsConfig.Config.SSRSReportWebServiceUrl)
    {
    }

    public SSRSServicesProxy(string reportWebServiceUrl)
    {
      ExecutionService = new ReportExecutionService();
      ExecutionService.Url = Common.Url.Combine(reportWebServiceUrl, ReportExecutionWebServiceName);
      ExecutionService.Credentials = Common.Net.GetCredentials();
      
      ReportService = new ReportingService2010();
      ReportService.Url = Common.Url.Combine(reportWebServiceUrl, ReportWebServiceName);
      ReportService.Credentials = Common.Net.GetCredentials();

      // Only the execution client, which does the rendering, gets the configured timeout; the
      // report client keeps its default.
      ExecutionService.Timeout = ServerApplication.ReportsConfig.Config.ReportExecutionTimeout;
    }

    public bool EnableRemoteErrors
    {
      get
      {
        // A new proxy built from configuration is used, so the URL this instance was created with
        // is not consulted.
        SSRSServicesProxy ssrsServices = new SSRSServicesProxy();

        Welririx.Core.Report.Management.SSRSReportServiceProxy.Property property = new Welririx.Core.Report.Management.SSRSReportServiceProxy.Property();
        property.Name = EnableRemoteErrorsKey;

        Welririx.Core.Report.Management.SSRSReportServiceProxy.Property[] properties = ssrsServices.ReportService.GetSystemProperties(new Welririx.Core.Report.Management.SSRSReportServiceProxy.Property[] { property });
        // SingleOrDefault throws if the server returns more than one property. A missing property
        // or a null value reads as false, and a value that is not "true" or "false" throws
        // FormatException.
        Welririx.Core.Report.Management.SSRSReportServiceProxy.Property foundProperty = properties.SingleOrDefault();
        
        // Whatever the values are, bool can parse it out regardless of the case
        bool remoteErrorsAreEnabled = foundProperty != null ? Convert.ToBoolean(foundProperty.Value) : false;

        return remoteErrorsAreEnabled;
      }
      set
      {
        Result result = Result.Success;

        SSRSServicesProxy ssrsServices = new SSRSServicesProxy();

        Welririx.Core.Report.Management.SSRSReportServiceProxy.Property property = new Welririx.Core.Report.Management.SSRSReportServiceProxy.Property();
        property.Name = EnableRemoteErrorsKey;

        // The value is written in lower case as "true" or "false", and the setting applies to the
        // whole report server.
        property.Value = value.ToString().ToLower();

        ssrsServices.ReportService.SetSystemProperties(new Welririx.Core.Report.Management.SSRSReportServiceProxy.Property[] { property });
      }
    }
  }
}
