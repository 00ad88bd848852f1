/*
 * Checks how Connection reports whether the web can be reached through the proxy named in the
 * http_proxy variable, which here points at the StandInServer. Each check sets that variable first
 * and then builds a fresh Connection with proxy credentials. Missing or wrong credentials give
 * AuthRequired, correct ones give Yes with or without a domain prefix, and a dead proxy gives No.
 */
using System;
using DownloadPrerequiste;
using StandIn;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Mono takes the workstation's proxy from http_proxy; the check names a made-up host, since
    /// Mono sends no loopback address through a proxy.
    /// </summary>
    [Collection("stand-in")]
    public class ConnectionTests
    {
        private static readonly string StandInProxy = "http://127.0.0.1:" + StandInFixture.Port;

        private static Connection.ConnectionResult Check(string proxy, string username, string password)
        {
            // The environment variable applies to the whole process; each call overwrites it and
            // nothing restores it.
            Environment.SetEnvironmentVariable("http_proxy", proxy);
            Connection connection = new Connection();
            connection.ProxyTestURL = "http://proxytest.example";
            connection.ProxyUsername = username;
            connection.ProxyPassword = password;
            return connection.CanConnectToWeb();
        }

        [Fact]
        public void WithoutCredentialsTheProxyAsksForThem()
        {
            Assert.Equal(Connection.ConnectionResult.AuthRequired, Check(StandInProxy, "", ""));
        }

        [Theory]
        [InlineData(StandInServer.ProxyUser)]
        [InlineData(@"CORP\" + StandInServer.ProxyUser)]
        public void TheProxyAccountConnects(string username)
        {
            Assert.Equal(Connection.ConnectionResult.Yes, Check(StandInProxy, username, StandInServer.ProxyPassword));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Assert.Equal(Connection.ConnectionResult.AuthRequired, Check(StandInProxy, StandInServer.ProxyUser, "wrong"));
        }

        [Fact]
        public void NoProxyListeningMeansNo()
        {
            // Port 1 has no proxy listening, so the result is No rather than AuthRequired.
            Assert.Equal(Connection.ConnectionResult.No, Check("http://127.0.0.1:1", StandInServer.ProxyUser, StandInServer.ProxyPassword));
        }

        [Fact]
        public void GetProxyServerNamesTheProxy()
        {
            Environment.SetEnvironmentVariable("http_proxy", StandInProxy);
            Connection connection = new Connection();

            Assert.Equal("127.0.0.1:" + StandInFixture.Port, connection.GetProxyServer("http://proxytest.example"));
            // Input that is not a URI yields "Not Available" rather than an exception.
            Assert.Equal("Not Available", connection.GetProxyServer("not a uri"));
        }
    }
}
