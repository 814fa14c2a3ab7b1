/*
 * Wraps a remote-mode SSRS ReportViewer so the report framework can read a server report's
 * prompted parameters and send chosen values back before display. OnInitialize builds the viewer
 * against the configured web service URL, the given report path and network credentials.
 * GetParameters and ApplyReportSettings both work through that viewer, so initialization has to
 * come first. GetParameters turns each user-prompted server parameter into a framework parameter
 * with a mapped CLR type. Cleanup disposes the viewer and logs rather than rethrows on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WebForms;

namespace Welririx.Core.Report.Management.ReportProviders
{
	using ConfigurationNew.Derived.Reports;
	using ReportProviderInterfaces.Core;
	using ReportProviderInterfaces.Derived;

    /// <summary>
    /// The attribute ties this provider to the ViewSsrsReport type from the configuration.
    /// </summary>
    [ReportType(ReportType.ViewSsrsReport)]
    public class SSRSViewProvider : SSRSReportProviderBase, IEmbeddedViewReportProvider<ReportViewer>
	{
		public ReportViewer PhysicalReport { get; set; }

        public override void OnInitialize(string reportPath)
        {
            // Initialize the report viewer.
            PhysicalReport = new ReportViewer();
            // Remote mode has the report server do the processing, which is why the settings below
            // go on ServerReport.
            PhysicalReport.ProcessingMode = ProcessingMode.Remote;
            // The Uri constructor throws if the configured URL is not a valid absolute URI.
            PhysicalReport.ServerReport.ReportServerUrl = new Uri(ServerApplication.ReportsConfig.Config.SSRSReportWebServiceUrl);
            PhysicalReport.ServerReport.ReportPath = reportPath;

			// Create new credentials based on the network credentails instead of reportViewer.
            PhysicalReport.ServerReport.ReportServerCredentials = new ReportViewerCredentials() 
            {
                NetworkCredentials = Common.Net.GetCredentials()
            };
        }

        public override ReportParameterCollection GetParameters()
        {
            var parameters = new ReportParameterCollection();

            // Throws before any server call when Provider is null.
            if (Provider == null)
            {
                throw new NullReferenceException("Initialize must be called before this method.");
            }

            var reportParamsInfo = PhysicalReport.ServerReport.GetParameters();
            foreach (var reportParameterInfo in reportParamsInfo)
            {
                // Parameters the server does not prompt for are left out, so callers only see what
                // a user would be asked for.
                if (reportParameterInfo.PromptUser == false)
                {
                    continue;
                }

                var reportParameterName = reportParameterInfo.Name;
                // The factory passed in builds an SSRS ReportParameter holding the server's
                // current values for this parameter.
                var parameter = CreateParameter(reportParameterName, () => new ReportParameter(reportParameterName, reportParameterInfo.Values.ToArray()), reportParameterInfo.Values);

                // An optional parameter in ssrs.
                if (reportParameterInfo.Nullable || reportParameterInfo.AllowBlank)
                {
                    parameter.IsRequired = false;
                }

                parameter.Type = GetParameterType(reportParameterInfo.DataType);

                if (reportParameterInfo.PromptUser)
                {
                    parameter.DisplayName = reportParameterInfo.Prompt;
                }

                parameters.Add(parameter);
            }

            return parameters;
        }

        private Type GetParameterType(Microsoft.Reporting.WebForms.ParameterDataType dataType)
        {
            Type returnType = null;

            // Any data type outside these five throws, which stops GetParameters for the whole
            // report.
            switch (dataType)
            {
                case ParameterDataType.Boolean:
                    returnType = typeof(bool);
                    break;
                case ParameterDataType.DateTime:
                    returnType = typeof(DateTime);
                    break;
                case ParameterDataType.Float:
                    returnType = typeof(float);
                    break;
                case ParameterDataType.Integer:
                    returnType = typeof(int);
                    break;
                case ParameterDataType.String:
                    returnType = typeof(string);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("Unknown data type found, {0}.", dataType.ToString()));
            }

            return returnType;
        }

        public override void ApplyReportSettings(ReportParameterCollection parameters)
        {
            var ssrsParameters = new List<Microsoft.Reporting.WebForms.ReportParameter>();
            var removePromptDefaultSetting = ServerApplication.ReportsConfig.Config.UseReportServerForParameterOptions;

            foreach (var p in parameters)
            {
                var valueStrings = p.ToStringArray();
                // If they're using the Report Server to query the parameters, then 
                // don't set the value in the Viewer's Parameterslist.
                var addParameter = true;

                // Example: with the setting on, a parameter whose ToStringArray returns no values
                // is not sent, so the server supplies its own options; with the setting off, it is
                // sent with an empty array.
                if (removePromptDefaultSetting && valueStrings.Length == 0)
                {
                    addParameter = false;
                }

                if (addParameter)
                {
                    // The third argument false marks the parameter as not visible in the viewer's
                    // prompt area.
                    ssrsParameters.Add(new Microsoft.Reporting.WebForms.ReportParameter(p.ParameterName, p.ToStringArray(), false));
                }
            }

            // All collected values go to the server in one SetParameters call.
            PhysicalReport.ServerReport.SetParameters(ssrsParameters);
        }

		/// <summary>
		/// Disposes of the physical report.
		/// </summary>
        protected override void Cleanup()
		{
            try
            {
				// Keeps Cleanup harmless when OnInitialize never ran.
				if (PhysicalReport != null)
				{
                    PhysicalReport.Dispose();
				}
            }
            catch (Exception ex)
            {
                // Disposal errors are logged under "SSRS" with code -1 and swallowed, so they
                // never escape Cleanup.
                ServerApplication.LogEntry("SSRS", new Result(-1, ResultSeverity.Default, "Error trying to dispose of the physical report.", ex));
            }
		}

		/// <summary>
		/// Gets the URL String for the viewer page
		/// </summary>
		public string ViewerUrl
		{
			get
			{
                // The format string has no placeholders, so the relative page path is returned
                // unchanged.
                return string.Format("Core/ReportManagementApplet/ReportProviderViewers/SSRSViewer.aspx");
			}
		}
	}    
}
