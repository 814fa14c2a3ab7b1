using System;

namespace Welririx.Core.Report.Management
{
	using ConfigurationNew.Derived.Reports;

	/// <summary>
	/// Relates a report provider to a report type from the configuration.
	/// </summary>
	public class ReportTypeAttribute : Attribute
	{
		/// <summary>
		/// The configured report type this provider handles; a provider class is matched to its
		/// type through this value.
		/// </summary>
		public ReportType ReportType { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="ReportTypeAttribute"/> class.
		/// </summary>
		/// <param name="reportType">Type of the report.</param>
		public ReportTypeAttribute(ReportType reportType)
		{
			this.ReportType = reportType;
		}
	}
}
