using System.Globalization;
using System.Threading;
using ClickaTellAPILibrary;
using ClickaTellAPILibrary.Properties;
using StandIn;
using Xunit;

namespace Tests
{
    [Collection("stand-in")]
    public class ClickaTellAPITests
    {
        /// <summary>
        /// The name of the Settings.Default entry that holds the gateway's base URL.
        /// </summary>
        private const string Setting = "ClickaTellAPILibrary_clickatellapi_RetrieveAPI";

        private readonly ClickaTellAPI api = new ClickaTellAPI();
        private readonly Gateway gateway;

        /// <summary>
        /// Under Mono a test host has no entry assembly, so the settings provider reads no App.config
        /// here: the test points the setting at the stand-in itself, as a host's config file would.
        /// </summary>
        public ClickaTellAPITests(StandInFixture standIn)
        {
            gateway = standIn.Server.Gateway;
            // Settings.Default is shared across tests, and NoGatewayGivesTheGenericError points it
            // at a dead port, so every test resets it here to avoid inheriting that URL.
            Settings.Default[Setting] = "http://127.0.0.1:" + StandInFixture.Port + "/";
        }

        [Fact]
        public void SendMessageGivesAnIdAndTakesOneCredit()
        {
            double before = double.Parse(api.QueryBalance(Gateway.User, Gateway.Password).Balance);

            // Accented characters and the euro sign check that the text reaches the gateway
            // unchanged, compared against the most recently delivered entry.
            ClickaTellAPI.messageReturnModel sent = api.SendMessage(Gateway.User, Gateway.Password, "+447700900123", "Café à 5€");

            Assert.Equal("", sent.ErrCode);
            Assert.NotEmpty(sent.MessageID);
            Assert.Equal("Café à 5€", gateway.Delivered[gateway.Delivered.Count - 1]);
            // Sending one message should lower the balance by exactly one credit, formatted the
            // same N2 way as the result.
            Assert.Equal((before - 1).ToString("N2"), api.QueryBalance(Gateway.User, Gateway.Password).Balance);
        }

        [Fact]
        public void BalanceIsReadAlikeUnderACommaCulture()
        {
            double credit = double.Parse(api.QueryBalance(Gateway.User, Gateway.Password).Balance);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // de-DE uses a comma as its decimal separator; the balance must be the same
                // number, only formatted under that culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");

                Assert.Equal(credit.ToString("N2"), api.QueryBalance(Gateway.User, Gateway.Password).Balance);
            }
            finally
            {
                // The culture belongs to the thread, which other tests may reuse, so it is
                // restored even if the assertion fails.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void AuthenticateGivesAToken()
        {
            ClickaTellAPI.authReturnModel auth = api.Authenticate(Gateway.User, Gateway.Password);

            Assert.Equal("", auth.ErrCode);
            Assert.NotEmpty(auth.Token);
        }

        [Fact]
        public void WrongPasswordGivesTheGatewaysError()
        {
            ClickaTellAPI.authReturnModel auth = api.Authenticate(Gateway.User, "wrong");

            // A refused login gives no token, the gateway's error code and its error text.
            Assert.Equal("", auth.Token);
            Assert.Equal("ERR: 001", auth.ErrCode);
            Assert.Equal("Authentication failed", auth.ErrMessage);
        }

        [Fact]
        public void BadDestinationIsRefused()
        {
            ClickaTellAPI.messageReturnModel sent = api.SendMessage(Gateway.User, Gateway.Password, "07700-900", "Hello");

            Assert.Equal("", sent.MessageID);
            Assert.Equal("ERR: 105", sent.ErrCode);
        }

        [Fact]
        public void NoGatewayGivesTheGenericError()
        {
            // Nothing listens on port 1, so the client cannot reach any gateway and is expected to
            // fall back to the generic ERR: 000 with an empty balance.
            Settings.Default[Setting] = "http://127.0.0.1:1/";

            ClickaTellAPI.balanceReturnModel balance = api.QueryBalance(Gateway.User, Gateway.Password);

            Assert.Equal("", balance.Balance);
            Assert.Equal("ERR: 000", balance.ErrCode);
        }
    }
}
