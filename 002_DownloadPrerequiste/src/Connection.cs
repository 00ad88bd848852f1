/*
 * Tests whether the web can be reached through a proxy by opening a test URL and classifying the
 * outcome. myProxy holds the proxy, optional credentials and the test URL, defaulting to the
 * system proxy and empty strings. Connection inherits that state: CanConnectToWeb puts credentials
 * on the proxy, CheckAuthRequired opens ProxyTestURL and maps success or the WebException to an
 * internal result, and CanConnectToWeb turns that into Yes, No or AuthRequired.
 */
using System;
using System.Linq;
using System.Net;

namespace DownloadPrerequiste
{
    public class myProxy
    {
        private IWebProxy _proxy;
        public IWebProxy Proxy
        {
            get { return _proxy; }
            set { _proxy = value; }
        }

        private string _proxyUsername;
        public string ProxyUsername
        {
            // The internal getter lets code outside the assembly set the credentials but not read
            // them back.
            internal get { return _proxyUsername; }
            set { _proxyUsername = value; }
        }

        private string _proxyPassword;
        public string ProxyPassword
        {
            internal get { return _proxyPassword; }
            set { _proxyPassword = value; }
        }

        private string _proxyTestURL;
        public string ProxyTestURL
        {
            get { return this._proxyTestURL; }
            set { this._proxyTestURL = value; }
        }

        public myProxy()
        {
            this._proxy = WebRequest.GetSystemWebProxy();
            this._proxyUsername = string.Empty;
            this._proxyPassword = string.Empty;
            this._proxyTestURL = string.Empty;
        }
    }

    class Connection : myProxy
    {


        public ConnectionResult CanConnectToWeb()
        {
            try
            {
                // Explicit credentials are used only when both username and password are
                // non-empty. A null value throws here, and the catch below turns that into No.
                if (this.ProxyUsername.Length > 0 && this.ProxyPassword.Length > 0)
                {
                    // Trimmed values are written back, so later calls see the trimmed strings.
                    this.ProxyUsername = this.ProxyUsername.Trim();
                    this.ProxyPassword = this.ProxyPassword.Trim();

                    if (this.ProxyUsername.Contains(@"\"))
                    {
                        string[] arr = this.ProxyUsername.Split('\\');
                        this.Proxy.Credentials = new NetworkCredential(arr[1], this.ProxyPassword, arr[0]);
                    }
                    else
                    {
                        this.Proxy.Credentials = new NetworkCredential(this.ProxyUsername, this.ProxyPassword);
                    }

                }
                else
                {
                    this.Proxy.Credentials = CredentialCache.DefaultCredentials;
                }

                WebClient wc = new WebClient();
                // The client uses the same proxy object whose credentials were just set.
                wc.Proxy = Proxy;

                WebClientResult result = CheckAuthRequired(wc);

                // Handle all the conditions
                if (result == WebClientResult.NoProxyAuthenticationRequired)
                {
                    return ConnectionResult.Yes;
                }
                else if (result == WebClientResult.ProxyNameResolutionFailure)
                {
                    return ConnectionResult.No;
                }
                else if (result == WebClientResult.ProxyAuthenticationRequired)
                {
                    return ConnectionResult.AuthRequired;
                }
                // Reached only for NameResolutionFailure, which CheckAuthRequired never returns.
                return ConnectionResult.No;
            }
            catch (Exception)
            {
                return ConnectionResult.No;
            }
        }

        private WebClientResult CheckAuthRequired(WebClient wc)
        {
            // Any successful open counts as no authentication required, whether or not traffic
            // actually went through a proxy.
            try
            {
                // Test using the OpenRead command, this will go down all the usual connection routines
                wc.OpenRead(this.ProxyTestURL).Close();
                return WebClientResult.NoProxyAuthenticationRequired;
            }
            catch (WebException ex)
            {
                // If we get a null response then assume we can't connect
                if (ex.Response == null)
                {
                    // No HTTP response arrived, for example on a DNS or connect failure, so the
                    // proxy is treated as unreachable.
                    return WebClientResult.ProxyNameResolutionFailure;
                }
                // Otherwise we know the response code back from the server!

                if (((HttpWebResponse)ex.Response).StatusCode.ToString().Equals("ProxyAuthenticationRequired"))
                {
                    // The response carried HTTP 407, found by comparing the status code's enum
                    // name.
                    return WebClientResult.ProxyAuthenticationRequired;
                }
                else if (ex.Status.ToString().Equals("NameResolutionFailure"))
                {
                    // A response existed but was not 407, so the WebException status is checked
                    // instead.
                    return WebClientResult.ProxyNameResolutionFailure;
                }
                else
                {
                    // Other failures propagate to CanConnectToWeb, whose catch maps them to No.
                    throw ex;
                }
            }
        }

        private enum WebClientResult
        {
            NameResolutionFailure,
            NoProxyAuthenticationRequired,
            ProxyNameResolutionFailure,
            ProxyAuthenticationRequired
        }

        public enum ConnectionResult
        {
            Yes,
            No,
            AuthRequired
        }

        public string GetProxyServer(string TestUrl)
        {
            try
            {
                // Uses a fresh system proxy rather than the Proxy property. If the URL bypasses
                // the proxy, GetProxy returns the URL itself, so its own host:port comes back. An
                // invalid URL yields "Not Available".
                return WebRequest.GetSystemWebProxy().GetProxy(new Uri(TestUrl)).Authority;
            }
            catch (Exception)
            {
                return "Not Available";

            }
        }
    }
}
