// Stand-in for the servers that this project's parts talk to and that can't be had here: the
// text-message gateway (Gateway.cs), the loyalty SOAP service (RetailService.cs) and the
// workstation's web proxy (below), which answers for the web behind it. One HttpListener serves
// them all on one port; not a real server.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace StandIn
{
    public class StandInServer
    {
        public const int DefaultPort = 8780;

        /// <summary>
        /// The proxy's account; a DOMAIN\ before the user name is accepted.
        /// </summary>
        public const string ProxyUser = "proxyuser";
        public const string ProxyPassword = "proxy-pass";

        private readonly HttpListener listener = new HttpListener();
        public readonly Gateway Gateway = new Gateway();
        private readonly RetailService retail = new RetailService();

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
            new StandInServer().Start(port);
            Console.WriteLine("Stand-in listening on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(int port)
        {
            listener.Prefixes.Add("http://*:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Handle(context.Request, context.Response);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        private void Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            // A request in proxy form names an absolute URI in its request line.
            bool proxied = request.RawUrl.StartsWith("http://", StringComparison.OrdinalIgnoreCase);
            if (proxied && !ProxyAuthorised(request.Headers["Proxy-Authorization"]))
            {
                response.StatusCode = 407;
                response.AddHeader("Proxy-Authenticate", "Basic realm=\"StandIn\"");
                return;
            }
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            string soapAction = request.Headers["SOAPAction"];
            string json;
            if (soapAction != null)
            {
                bool fault;
                string xml = retail.Answer(soapAction, body, out fault);
                Write(response, fault ? 500 : 200, "text/xml; charset=utf-8", xml);
            }
            else if ((json = Gateway.Answer(request.Url.Segments[request.Url.Segments.Length - 1], body)) != null)
            {
                Write(response, 200, "application/json", json);
            }
            else if (proxied)
            {
                // A real forwarding proxy would pass the request on to request.Url.Host and relay
                // its answer. This stub answers every authorised proxied request itself with a
                // fixed page and status 200, so a success here shows only that the proxy
                // credentials were accepted.
                Write(response, 200, "text/html", "<html><body>" + request.Url.Host + " reached through the stand-in proxy.</body></html>");
            }
            else
            {
                response.StatusCode = 404;
            }
        }

        private static bool ProxyAuthorised(string header)
        {
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            string[] pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(new[] { ':' }, 2);
            string user = pair[0].Substring(pair[0].LastIndexOf('\\') + 1);
            return pair.Length == 2 && user == ProxyUser && pair[1] == ProxyPassword;
        }

        private static void Write(HttpListenerResponse response, int status, string contentType, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
        }
    }
}
