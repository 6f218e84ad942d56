using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Stubs
{
    /// <summary>
    /// Stand-in for the FlexNet Operations web service, a licence server that cannot be had here.
    /// It listens on this machine, reads each SOAP request and always refuses: it answers with the
    /// service's FAILURE status and a reason naming the entitlement the request asked for.
    /// </summary>
    public sealed class FlexNetOperationsStandIn : IDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private readonly HttpListener _listener = new HttpListener();
        private readonly Thread _thread;

        /// <summary>Serves every path under the scheme, host and port of the address given.</summary>
        public FlexNetOperationsStandIn(string address)
        {
            _listener.Prefixes.Add(new Uri(address).GetLeftPart(UriPartial.Authority) + "/");
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                XElement request;
                using (var reader = new StreamReader(context.Request.InputStream))
                {
                    request = XDocument.Parse(reader.ReadToEnd()).Root.Element(Soap + "Body").Elements().First();
                }
                var entitlement = request.Descendants().FirstOrDefault(e => e.Name.LocalName == "entitlementId")?.Value;
                var name = request.Name.Namespace + request.Name.LocalName.Replace("Request", "Response");
                var answer = new XDocument(new XElement(Soap + "Envelope", new XElement(Soap + "Body",
                    new XElement(name, new XElement(request.Name.Namespace + "statusInfo",
                        new XElement(request.Name.Namespace + "status", "FAILURE"),
                        new XElement(request.Name.Namespace + "reason", "Entitlement " + entitlement + " refused: the stand-in licence server grants nothing"))))));

                var body = Encoding.UTF8.GetBytes(answer.ToString(SaveOptions.DisableFormatting));
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
