using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Welririx.Core.ConfigurationNew.Derived.Reports
{
	/// <summary>
	/// The report types a report provider serves (ReportTypeAttribute): SSRS exports through the report
	/// server's web services, ViewSsrsReport shows the report in an embedded viewer.
	/// </summary>
	public enum ReportType
	{
		SSRS,
		ViewSsrsReport
	}

	/// <summary>
	/// The REPORTS section of the settings file:
	/// <code>
	/// &lt;REPORTS&gt;
	///   &lt;ssrsReportWebServiceUrl&gt;http://127.0.0.1:14380/ReportServer&lt;/ssrsReportWebServiceUrl&gt;
	///   &lt;ssrsRootReportPath&gt;Batch&lt;/ssrsRootReportPath&gt;
	///   &lt;reportExecutionTimeout&gt;100000&lt;/reportExecutionTimeout&gt; (milliseconds)
	///   &lt;reportFileExportPath&gt;exports&lt;/reportFileExportPath&gt; (relative to the application folder)
	///   &lt;useReportServerForParameterOptions&gt;false&lt;/useReportServerForParameterOptions&gt;
	///   &lt;reports&gt;
	///     &lt;report name="TaskLog" url="TaskLog" useSSRSRootPath="true" reportType="SSRS" reportOutput="PDF" displayText="Task log" /&gt;
	///   &lt;/reports&gt;
	/// &lt;/REPORTS&gt;
	/// </code>
	/// </summary>
	public class ReportsConfigElement
	{
		public ReportsConfigElement(XElement oSection)
		{
			SSRSReportWebServiceUrl = (string)oSection.Element("ssrsReportWebServiceUrl");
			SSRSRootReportPath = (string)oSection.Element("ssrsRootReportPath") ?? "";
			ReportExecutionTimeout = (int?)oSection.Element("reportExecutionTimeout") ?? 100000;
			string sExportPath = (string)oSection.Element("reportFileExportPath") ?? "";
			ReportFileExportPath = Path.Combine(ServerApplication.ApplicationPath ?? "", sExportPath);
			UseReportServerForParameterOptions = (bool?)oSection.Element("useReportServerForParameterOptions") ?? false;
			Reports = oSection.Elements("reports").Elements("report").Select(e => new ReportConfigElement(e)).ToArray();
		}

		/// <summary>The section's settings (this section).</summary>
		public ReportsConfigElement Config
		{
			get { return this; }
		}

		public string SSRSReportWebServiceUrl { get; private set; }
		public string SSRSRootReportPath { get; private set; }
		public int ReportExecutionTimeout { get; private set; }
		public string ReportFileExportPath { get; private set; }
		public bool UseReportServerForParameterOptions { get; private set; }
		public ReportConfigElement[] Reports { get; private set; }
	}

	/// <summary>
	/// A configured report: its path on the report server (Url, below the root path when
	/// UseSSRSRootPath), type, render format and the name its export files get (DisplayText).
	/// </summary>
	public class ReportConfigElement
	{
		public ReportConfigElement(XElement oElement)
		{
			Name = (string)oElement.Attribute("name");
			Url = (string)oElement.Attribute("url");
			UseSSRSRootPath = (bool?)oElement.Attribute("useSSRSRootPath") ?? false;
			ReportType = (ReportType)Enum.Parse(typeof(ReportType), (string)oElement.Attribute("reportType") ?? "SSRS", true);
			ReportOutput = (string)oElement.Attribute("reportOutput");
			DisplayText = (string)oElement.Attribute("displayText") ?? Name;
		}

		public string Name { get; private set; }
		public string Url { get; private set; }
		public bool UseSSRSRootPath { get; private set; }
		public ReportType ReportType { get; private set; }
		public string ReportOutput { get; private set; }
		public string DisplayText { get; private set; }
	}
}

namespace Welririx.Core.ConfigurationNew.Derived.Welririx8
{
	/// <summary>
	/// The WELRIRIX8 section of the settings file (system settings): the account used to reach other
	/// machines, such as the report server; with no user the process's own identity is used.
	/// <code>
	/// &lt;WELRIRIX8&gt;
	///   &lt;networkAccess&gt;&lt;user&gt;..&lt;/user&gt;&lt;password&gt;..&lt;/password&gt;&lt;domain&gt;..&lt;/domain&gt;&lt;/networkAccess&gt;
	/// &lt;/WELRIRIX8&gt;
	/// </code>
	/// </summary>
	public class SysConfigElement
	{
		public SysConfigElement(XElement oSection)
		{
			XElement oNetworkAccess = oSection.Element("networkAccess");
			NetworkAccess = oNetworkAccess == null ? null : new NetworkAccessConfigElement(oNetworkAccess);
		}

		/// <summary>The section's settings (this section).</summary>
		public SysConfigElement Config
		{
			get { return this; }
		}

		public NetworkAccessConfigElement NetworkAccess { get; private set; }
	}

	public class NetworkAccessConfigElement
	{
		public NetworkAccessConfigElement(XElement oElement)
		{
			User = (string)oElement.Element("user");
			Password = (string)oElement.Element("password");
			Domain = (string)oElement.Element("domain");
		}

		public string User { get; private set; }
		public string Password { get; private set; }
		public string Domain { get; private set; }
	}
}
