/*
 * A view provider adds a read-only viewer URL for the report.
 */
namespace Welririx.Core.Report.Management.ReportProviderInterfaces.Core
{
    public interface IViewReportProvider : IReportProvider
    {
        string ViewerUrl { get; }
    }
}
