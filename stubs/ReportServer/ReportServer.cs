// Stand-in for the report server (SQL Server Reporting Services) that part 002 reaches through its two SOAP
// web services, <url>/ReportService2010.asmx and <url>/ReportExecution2005.asmx (SOAP 1.1, document/literal).
// It listens on 127.0.0.1 and answers from report definitions, one XML file a report under a folder
// (app/reports): the file's place below the folder is the report's path (Batch/TaskLog.xml is /Batch/TaskLog),
// and each <parameter name type prompt nullable allowBlank promptUser><default>..</default></parameter> is one
// report parameter. Executions (LoadReport, SetExecutionParameters, GetExecutionInfo, Render) are kept in
// memory by ExecutionID, and so are the system properties (Get/SetSystemProperties). No renderer is rebuilt:
// Render answers a plain text document, under the asked format's extension and MIME type, that names the
// report, the format and the parameter values it received. Errors are SOAP faults.
//   mono Welririx.Stubs.ReportServer.exe APPFOLDER [URL]
// reads the URL from APPFOLDER/Welririx.settings.xml (REPORTS/ssrsReportWebServiceUrl) when none is given;
// port 0 takes a free port. The first line written is "listening on URL".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml.Linq;

namespace Welririx.Stubs
{
    public static class ReportServer
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Service = "http://schemas.microsoft.com/sqlserver/reporting/2010/03/01/ReportServer";
        private static readonly XNamespace Execution = "http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices";

        // render format -> extension, MIME type
        private static readonly Dictionary<string, string[]> Formats = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "PDF", new[] { "pdf", "application/pdf" } },
            { "WORD", new[] { "doc", "application/msword" } },
            { "EXCEL", new[] { "xls", "application/vnd.ms-excel" } },
            { "CSV", new[] { "csv", "text/csv" } },
            { "XML", new[] { "xml", "text/xml" } },
            { "MHTML", new[] { "mhtml", "multipart/related" } },
            { "HTML4.0", new[] { "htm", "text/html" } },
            { "HTML3.2", new[] { "htm", "text/html" } },
            { "IMAGE", new[] { "tif", "image/tiff" } }
        };

        private class ReportExecution
        {
            public string Report;
            public XElement[] Parameters;
            public Dictionary<string, string[]> Values;
        }

        private static string s_reports;
        private static readonly Dictionary<string, ReportExecution> s_executions = new Dictionary<string, ReportExecution>();
        private static readonly Dictionary<string, string> s_properties = new Dictionary<string, string> { { "EnableRemoteErrors", "false" } };

        public static void Main(string[] args)
        {
            s_reports = Path.Combine(args[0], "reports");
            string url = args.Length > 1 ? args[1]
                : (string)XDocument.Load(Path.Combine(args[0], "Welririx.settings.xml")).Root.Element("REPORTS").Element("ssrsReportWebServiceUrl");
            Uri uri = new Uri(url);
            int port = uri.Port;
            if (port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on http://127.0.0.1:" + port + uri.AbsolutePath.TrimEnd('/'));
            while (true)
            {
                // Requests are served one at a time on this thread, so a slow call holds back
                // every other client; the real report server serves them concurrently.
                HttpListenerContext context = listener.GetContext();
                XElement header = null;
                XElement answer;
                int status = 200;
                try
                {
                    XElement request = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                    answer = Answer(request, ref header);
                }
                catch (Exception e)
                {
                    status = 500;
                    // The fault carries only faultcode and faultstring, always soap:Server with
                    // HTTP 500; the real report server adds a detail element with its own error
                    // code, such as rsItemNotFound.
                    answer = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message));
                }
                XDocument response = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                    header == null ? null : new XElement(Soap + "Header", header), new XElement(Soap + "Body", answer)));
                byte[] body = Encoding.UTF8.GetBytes(response.ToString(SaveOptions.DisableFormatting));
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private static XElement Answer(XElement request, ref XElement header)
        {
            XNamespace ns = request.Name.Namespace;
            string operation = request.Name.LocalName;
            XElement response = new XElement(ns + (operation + "Response"));
            switch (operation)
            {
                case "GetItemParameters":
                    // Only ItemPath is read here. HistoryID, ForRendering, Values and Credentials
                    // are ignored, although the real GetItemParameters uses them to evaluate
                    // queried defaults and dependencies. The defaults given are the literal texts
                    // of the definition's default elements.
                    response.Add(new XElement(ns + "Parameters", Definition(Text(request, "ItemPath"))
                        .Select(p => Describe(ns + "ItemParameter", ns + "ParameterTypeName", p, p.Elements("default").Select(d => d.Value)))));
                    return response;
                case "GetSystemProperties":
                    IEnumerable<string> names = request.Descendants(ns + "Name").Select(n => n.Value).DefaultIfEmpty().ToList();
                    response.Add(new XElement(ns + "Values", (names.First() == null ? s_properties.Keys : names.Where(s_properties.ContainsKey))
                        .Select(n => new XElement(ns + "Property", new XElement(ns + "Name", n), new XElement(ns + "Value", s_properties[n])))));
                    return response;
                case "SetSystemProperties":
                    foreach (XElement property in request.Descendants(ns + "Property"))
                    {
                        s_properties[Text(property, "Name")] = Text(property, "Value");
                    }
                    return response;
                case "LoadReport":
                    // Executions stay in s_executions for the life of the process, while on the
                    // real server an execution session expires after a timeout. LoadReport's
                    // HistoryID is also ignored here.
                    ReportExecution loaded = new ReportExecution { Report = Text(request, "Report") };
                    loaded.Parameters = Definition(loaded.Report).ToArray();
                    loaded.Values = loaded.Parameters.ToDictionary(p => (string)p.Attribute("name"), p => p.Elements("default").Select(d => d.Value).ToArray(), StringComparer.OrdinalIgnoreCase);
                    string id = Guid.NewGuid().ToString("N");
                    s_executions[id] = loaded;
                    header = new XElement(Execution + "ExecutionHeader", new XElement(Execution + "ExecutionID", id));
                    response.Add(Info(loaded));
                    return response;
            }
            XElement sent = request.Document.Root.Element(Soap + "Header");
            string executionId = sent == null ? null : (string)sent.Descendants(Execution + "ExecutionID").FirstOrDefault();
            ReportExecution execution;
            if (executionId == null || !s_executions.TryGetValue(executionId, out execution))
            {
                throw new InvalidOperationException(operation + " needs the ExecutionID of a loaded report; '" + executionId + "' is none");
            }
            switch (operation)
            {
                case "SetExecutionParameters":
                    CultureInfo culture = CultureInfo.GetCultureInfo(Text(request, "ParameterLanguage") ?? "");
                    foreach (var given in request.Descendants(ns + "ParameterValue").GroupBy(v => Text(v, "Name"), StringComparer.OrdinalIgnoreCase))
                    {
                        XElement parameter = execution.Parameters.FirstOrDefault(p => string.Equals((string)p.Attribute("name"), given.Key, StringComparison.OrdinalIgnoreCase));
                        if (parameter == null)
                        {
                            throw new ArgumentException("The report " + execution.Report + " has no parameter '" + given.Key + "'");
                        }
                        string[] values = given.Select(v => Text(v, "Value")).ToArray();
                        foreach (string value in values.Where(v => !string.IsNullOrEmpty(v)))
                        {
                            CheckType(parameter, value, culture);
                        }
                        execution.Values[given.Key] = values;
                    }
                    response.Add(Info(execution));
                    return response;
                case "GetExecutionInfo":
                    response.Add(Info(execution));
                    return response;
                case "Render":
                    string format = Text(request, "Format");
                    string[] type;
                    if (format == null || !Formats.TryGetValue(format, out type))
                    {
                        throw new NotSupportedException("The render format '" + format + "' is not supported");
                    }
                    StringBuilder document = new StringBuilder();
                    document.AppendLine("Report " + execution.Report).AppendLine("Format " + format.ToUpperInvariant());
                    foreach (XElement parameter in execution.Parameters)
                    {
                        string name = (string)parameter.Attribute("name");
                        string[] values = execution.Values[name];
                        if (!Flag(parameter, "nullable", false) && (values.Length == 0 || values.Any(v => v == null) || (!Flag(parameter, "allowBlank", false) && values.Any(v => v == ""))))
                        {
                            throw new ArgumentException("The parameter '" + name + "' of the report " + execution.Report + " has no value");
                        }
                        document.AppendLine(name + "=" + string.Join(", ", values));
                    }
                    // The response has no Warnings or StreamIds, which the real Render returns,
                    // and the request's DeviceInfo is never read.
                    response.Add(new XElement(ns + "Result", Convert.ToBase64String(Encoding.UTF8.GetBytes(document.ToString()))),
                        new XElement(ns + "Extension", type[0]), new XElement(ns + "MimeType", type[1]), new XElement(ns + "Encoding", "utf-8"));
                    return response;
            }
            throw new NotSupportedException("The operation " + operation + " is not served");
        }

        private static IEnumerable<XElement> Definition(string path)
        {
            string file = path == null ? null : Path.Combine(s_reports, path.Trim('/').Replace('/', Path.DirectorySeparatorChar) + ".xml");
            if (file == null || !path.StartsWith("/") || !File.Exists(file))
            {
                throw new FileNotFoundException("The item '" + path + "' cannot be found on the report server");
            }
            return XDocument.Load(file).Root.Elements("parameter");
        }

        private static XElement Info(ReportExecution execution)
        {
            // Only ReportPath and Parameters are filled. The real ExecutionInfo also carries
            // fields such as ParametersRequired, HasSnapshot, NeedsProcessing and
            // ExpirationDateTime, which a client reads as absent from this stub.
            XNamespace ns = Execution;
            return new XElement(ns + "executionInfo", new XElement(ns + "ReportPath", execution.Report),
                new XElement(ns + "Parameters", execution.Parameters
                    .Select(p => Describe(ns + "ReportParameter", ns + "Type", p, execution.Values[(string)p.Attribute("name")]))));
        }

        /// <summary>A parameter of a definition as the services describe it, with the values it has.</summary>
        private static XElement Describe(XName element, XName type, XElement parameter, IEnumerable<string> values)
        {
            // Only these seven fields are written; the real ItemParameter and ReportParameter also
            // have ValidValues, Dependencies, State, MultiValue and others.
            XNamespace ns = element.Namespace;
            return new XElement(element,
                new XElement(ns + "Name", (string)parameter.Attribute("name")),
                new XElement(type, (string)parameter.Attribute("type")),
                new XElement(ns + "Nullable", Flag(parameter, "nullable", false)),
                new XElement(ns + "AllowBlank", Flag(parameter, "allowBlank", false)),
                new XElement(ns + "PromptUser", Flag(parameter, "promptUser", true)),
                new XElement(ns + "Prompt", (string)parameter.Attribute("prompt")),
                new XElement(ns + "DefaultValues", values.Select(v => new XElement(ns + "Value", v))));
        }

        private static void CheckType(XElement parameter, string value, CultureInfo culture)
        {
            string type = (string)parameter.Attribute("type");
            DateTime date;
            int integer;
            double number;
            bool flag;
            bool valid = type == "DateTime" ? DateTime.TryParse(value, culture, DateTimeStyles.None, out date)
                : type == "Integer" ? int.TryParse(value, NumberStyles.Integer, culture, out integer)
                : type == "Float" ? double.TryParse(value, NumberStyles.Float, culture, out number)
                : type == "Boolean" ? bool.TryParse(value, out flag)
                : true;
            if (!valid)
            {
                throw new FormatException("The value '" + value + "' of the parameter '" + (string)parameter.Attribute("name") + "' is not a " + type);
            }
        }

        private static bool Flag(XElement element, string name, bool otherwise)
        {
            return (bool?)element.Attribute(name) ?? otherwise;
        }

        private static string Text(XElement element, string name)
        {
            XElement found = element.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            return found == null || (bool?)found.Attribute(XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance") + "nil") == true ? null : found.Value;
        }
    }
}
