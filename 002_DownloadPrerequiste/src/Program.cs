using System;
using DownloadPrerequiste.Properties;

namespace DownloadPrerequiste
{
    static class Program
    {
        /// <summary>
        /// Checks the web through the workstation's proxy, with the proxy user name and password
        /// given on the command line, if any.
        /// </summary>
        static void Main(string[] args)
        {
            Connection connection = new Connection();
            connection.ProxyTestURL = Settings.Default.ProxyTestURL;
            if (args.Length >= 2)
            {
                connection.ProxyUsername = args[0];
                connection.ProxyPassword = args[1];
            }

            Console.WriteLine("Proxy: " + connection.GetProxyServer(connection.ProxyTestURL));

            Connection.ConnectionResult result = connection.CanConnectToWeb();
            Console.WriteLine("Can connect to the web: " + result);
            if (result == Connection.ConnectionResult.AuthRequired)
            {
                Console.WriteLine(Settings.Default.ProxyErrorMsg);
            }
        }
    }
}
