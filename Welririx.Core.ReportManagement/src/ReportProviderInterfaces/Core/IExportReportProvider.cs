/*
 * Adds an export step to the base report provider: Export returns the report as a stream, with its
 * file extension and a settable output setting.
 */
using System.IO;

namespace Welririx.Core.Report.Management.ReportProviderInterfaces.Core
{
    public interface IExportReportProvider : IReportProvider
    {
        Stream Export();

        string FileExtension { get; }

        string ReportOutput { get; set; }
    }
}
