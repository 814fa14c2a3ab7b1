/*
 * Shared contract for all report providers: each is set up from a data provider and a report path,
 * reports its parameters, takes parameter settings back, and must be disposed.
 */
using System;

namespace Welririx.Core.Report.Management.ReportProviderInterfaces.Core
{
    public interface IReportProvider : IDisposable
    {
        void Initialize(Data.CDBProvider provider, string reportPath);

        ReportParameterCollection GetParameters();

        void ApplyReportSettings(ReportParameterCollection parameters);
    }
}
