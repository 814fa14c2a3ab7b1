// Stand-in for the licensing web service (SOAP 1.1, namespace http://licensing.example/) that the
// deployment asks for an agency's licences. It listens on 127.0.0.1 at a free port and answers every
// request with a SOAP fault: no product key is ever accepted, so the licence check stays in force.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Welririx.Stubs
{
    public sealed class LicensingService : IDisposable
    {
        public const string Refusal = "The licensing service refuses this request.";

        private const string Fault =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
            "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault>" +
            "<faultcode>soap:Client</faultcode><faultstring>" + Refusal + "</faultstring>" +
            "</soap:Fault></soap:Body></soap:Envelope>";

        private readonly HttpListener listener = new HttpListener();
        private readonly Thread worker;

        public LicensingService() : this(0)
        {
        }

        /// <summary>Listens on the port given, or a free one for 0.</summary>
        public LicensingService(int port)
        {
            if (port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }

            this.Url = "http://127.0.0.1:" + port + "/Licensing.asmx";
            this.listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            this.listener.Start();
            this.worker = new Thread(this.Serve) { IsBackground = true };
            this.worker.Start();
        }

        public string Url { get; private set; }

        private void Serve()
        {
            byte[] body = Encoding.UTF8.GetBytes(Fault);
            while (this.listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = this.listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                context.Response.StatusCode = 500;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// Runs the stand-in on the port given until the process is stopped (start.sh: the port of the console's
        /// licensingWebServiceUrl setting).
        /// </summary>
        public static void Main(string[] args)
        {
            using (new LicensingService(int.Parse(args[0])))
            {
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            this.listener.Close();
        }
    }
}
