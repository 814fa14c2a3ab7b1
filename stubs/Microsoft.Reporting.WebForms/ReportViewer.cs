// Stand-in for the WebForms report viewer library (Microsoft.Reporting.WebForms), which no package serves
// here: only the members part 002 calls. In remote mode the viewer's ServerReport reads and sets the report's
// parameters on the report server through its execution web service (<ReportServerUrl>/ReportExecution2005.asmx:
// LoadReport, SetExecutionParameters, GetExecutionInfo), as the report server stand-in (stubs/ReportServer)
// serves it. Nothing is drawn: there is no web page to draw on.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Principal;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Reporting.WebForms
{
    public enum ProcessingMode
    {
        Local,
        Remote
    }

    public enum ParameterDataType
    {
        Boolean,
        DateTime,
        Integer,
        Float,
        String
    }

    /// <summary>The credentials the viewer uses with the report server.</summary>
    public interface IReportServerCredentials
    {
        WindowsIdentity ImpersonationUser { get; }
        ICredentials NetworkCredentials { get; }
        bool GetFormsCredentials(out Cookie authCookie, out string userName, out string password, out string authority);
    }

    /// <summary>A report server's answer that is an error (a SOAP fault): its message is the fault's text.</summary>
    public class ReportServerException : Exception
    {
        public ReportServerException(string message)
            : base(message)
        {
        }
    }

    public class ReportViewer : IDisposable
    {
        public ReportViewer()
        {
            ServerReport = new ServerReport();
        }

        public ProcessingMode ProcessingMode { get; set; }

        public ServerReport ServerReport { get; private set; }

        public void Dispose()
        {
        }
    }

    /// <summary>A value to set on a report parameter; an invisible one is not shown in the viewer's prompts.</summary>
    public class ReportParameter
    {
        public ReportParameter(string name, string[] values, bool visible)
        {
            Name = name;
            Values = new List<string>(values);
            Visible = visible;
        }

        public string Name { get; private set; }
        public IList<string> Values { get; private set; }
        public bool Visible { get; private set; }
    }

    /// <summary>A report parameter as the server describes it, with its current values.</summary>
    public class ReportParameterInfo
    {
        public string Name { get; internal set; }
        public ParameterDataType DataType { get; internal set; }
        public bool Nullable { get; internal set; }
        public bool AllowBlank { get; internal set; }
        public bool PromptUser { get; internal set; }
        public string Prompt { get; internal set; }
        public IList<string> Values { get; internal set; }
    }

    public class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        internal ReportParameterInfoCollection(IList<ReportParameterInfo> parameters)
            : base(parameters)
        {
        }
    }

    /// <summary>
    /// A report on a report server (remote mode). The first call loads the report into an execution on the
    /// server; later calls work on that execution.
    /// </summary>
    public class ServerReport
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Ns = "http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices";

        private string _executionId;
        private string _reportPath;

        public Uri ReportServerUrl { get; set; }

        public IReportServerCredentials ReportServerCredentials { get; set; }

        public string ReportPath
        {
            get { return _reportPath; }
            set { _reportPath = value; _executionId = null; }
        }

        public ReportParameterInfoCollection GetParameters()
        {
            return Parameters(_executionId == null ? Load() : Call("GetExecutionInfo"));
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            if (_executionId == null)
                Load();
            Call("SetExecutionParameters", new XElement(Ns + "Parameters", parameters.SelectMany(p => p.Values.Select(v =>
                new XElement(Ns + "ParameterValue", new XElement(Ns + "Name", p.Name), new XElement(Ns + "Value", v))))),
                new XElement(Ns + "ParameterLanguage", System.Globalization.CultureInfo.CurrentCulture.Name));
        }

        private XElement Load()
        {
            XElement response = Call("LoadReport", new XElement(Ns + "Report", ReportPath));
            _executionId = (string)response.Document.Root.Descendants(Ns + "ExecutionID").First();
            return response;
        }

        private static ReportParameterInfoCollection Parameters(XElement response)
        {
            return new ReportParameterInfoCollection(response.Descendants(Ns + "ReportParameter").Select(p => new ReportParameterInfo
            {
                Name = (string)p.Element(Ns + "Name"),
                DataType = (ParameterDataType)Enum.Parse(typeof(ParameterDataType), (string)p.Element(Ns + "Type")),
                Nullable = (bool)p.Element(Ns + "Nullable"),
                AllowBlank = (bool)p.Element(Ns + "AllowBlank"),
                PromptUser = (bool)p.Element(Ns + "PromptUser"),
                Prompt = (string)p.Element(Ns + "Prompt"),
                Values = p.Element(Ns + "DefaultValues").Elements().Select(v => v.Value).ToList()
            }).ToList());
        }

        /// <summary>Sends one operation of the execution service; the answer's body element, or the fault's text thrown.</summary>
        private XElement Call(string operation, params XElement[] arguments)
        {
            XDocument request = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                _executionId == null ? null : new XElement(Soap + "Header", new XElement(Ns + "ExecutionHeader", new XElement(Ns + "ExecutionID", _executionId))),
                new XElement(Soap + "Body", new XElement(Ns + operation, arguments))));
            HttpWebRequest http = (HttpWebRequest)WebRequest.Create(ReportServerUrl.AbsoluteUri.TrimEnd('/') + "/ReportExecution2005.asmx");
            http.Method = "POST";
            http.ContentType = "text/xml; charset=utf-8";
            http.Headers.Add("SOAPAction", "\"" + Ns.NamespaceName + "/" + operation + "\"");
            http.Credentials = ReportServerCredentials == null ? null : ReportServerCredentials.NetworkCredentials;
            byte[] body = Encoding.UTF8.GetBytes(request.ToString(SaveOptions.DisableFormatting));
            using (Stream stream = http.GetRequestStream())
                stream.Write(body, 0, body.Length);
            WebResponse response;
            try
            {
                response = http.GetResponse();
            }
            catch (WebException e)
            {
                if (e.Response == null)
                    throw;
                response = e.Response;
            }
            XElement answer;
            using (response)
            using (Stream stream = response.GetResponseStream())
                answer = XDocument.Load(stream).Root.Element(Soap + "Body").Elements().First();
            if (answer.Name == Soap + "Fault")
                throw new ReportServerException((string)answer.Element("faultstring"));
            return answer;
        }
    }
}
