using System;
using System.Net;
using System.Security.Principal;
using Microsoft.Reporting.WebForms;

namespace Welririx.Core.Report.Management.ReportProviders
{
  // SSRS reportviewer control passes credentials to the url of the current page :( This class helps it through...
  public class ReportViewerCredentials : IReportServerCredentials
  {
    public Uri ReportServerUrl;

    public ReportViewerCredentials()
    {
    }

    public WindowsIdentity ImpersonationUser
    {
      // Null means the viewer uses the current identity and no impersonation.
      get 
      {
        // Use default identity.
        return null;
      }
    }

    /// <summary>
    /// Set by the caller before the viewer requests anything from the report server.
    /// </summary>
    public ICredentials NetworkCredentials { get; set; }

    public bool GetFormsCredentials(out Cookie authCookie, out string userName, out string password, out string authority)
    {
      // Do not use forms credentials to authenticate.
      authCookie = null;
      userName = "";
      password = "";
      authority = "";
      // False tells the viewer to use NetworkCredentials instead of forms login.
      return false;
    }
  }

}
