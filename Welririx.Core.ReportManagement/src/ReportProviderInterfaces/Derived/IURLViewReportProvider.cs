/*
 * A view provider with a settable Url as well as the read-only ViewerUrl it inherits.
 */
using Welririx.Core.Report.Management.ReportProviderInterfaces.Core;

namespace Welririx.Core.Report.Management.ReportProviderInterfaces.Derived
{
    public interface IURLViewReportProvider : IViewReportProvider
    {
        string Url { get; set; }
    }
}
