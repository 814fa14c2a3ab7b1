/*
 * A view provider that also holds a settable report object of type T.
 */
using Welririx.Core.Report.Management.ReportProviderInterfaces.Core;

namespace Welririx.Core.Report.Management.ReportProviderInterfaces.Derived
{
    public interface IEmbeddedViewReportProvider<T> : IViewReportProvider
    {
        T PhysicalReport { get; set; }
    }
}
