/*
 * Runs the loyalty API client against the service hosted by the StandInServer on the fixture's
 * port, checking customers, sales, discounts, point redemption and balances. xUnit builds a new
 * instance for each test, so every test starts with a fresh API that has the constructor's
 * credentials and URL. Each test creates a card through UpdateCustomer and then calls the sale and
 * balance methods on that card, reading both the return values and the out message. The proxy test
 * changes the process-wide WebRequest.DefaultWebProxy and puts the previous one back when it
 * finishes.
 */
using System.Net;
using LoyaltyBoxDotNET;
using LoyaltyBoxDotNET.ObjectModels;
using StandIn;
using Xunit;

namespace Tests
{
    [Collection("stand-in")]
    public class APITests
    {
        private static readonly string StandInService = "http://127.0.0.1:" + StandInFixture.Port + "/RetailConnect_LineItems.asmx";

        private readonly API api = new API();
        /// <summary>
        /// Receives the out message of every call, so an assertion always sees the message from the
        /// most recent call.
        /// </summary>
        private string message;

        public APITests()
        {
            api.SetCredentials(RetailService.User, RetailService.Password, "LOC1", "SYS1", "CLI1");
            api.ChangeServiceURL(StandInService);
        }

        private string NewCard()
        {
            // A customer with only a first name is enough for the service to issue a card number,
            // which the other tests then use.
            return api.UpdateCustomer(new CustomerInfo { FirstName = "Ada" }, "1", out message).CardNumber;
        }

        private static LineItem Item(string productCode)
        {
            return new LineItem { ProductCode = productCode, Qty = 1, Price = 10 };
        }

        [Fact]
        public void NewCustomersSaleEarnsABalance()
        {
            CustomerInfo customer = api.UpdateCustomer(new CustomerInfo { FirstName = "Ada", LastName = "Lovelace" }, "1", out message);
            Assert.Equal("Lovelace", customer.LastName);
            Assert.NotEmpty(customer.CardNumber);

            // Items added here are held by the client and go out with the next CommitSale, which
            // the message confirms with "items: 2".
            api.AddItems(new[] { Item("TEA"), Item("CAKE") });
            api.CommitSale(customer.CardNumber, RetailService.PointsCode, 25.5, 1, "2", out message);
            Assert.EndsWith("items: 2", message);

            // A 25.5 sale is expected to leave a balance of 25 whole points, and a different
            // balance code stays at 0.
            Assert.Equal(25, api.GetBalanceEnquiry(customer.CardNumber, RetailService.PointsCode, "3", out message));
            Assert.Equal(0, api.GetBalanceEnquiry(customer.CardNumber, "GIFT", "4", out message));
        }

        [Fact]
        public void CheckDiscountSendsTheHeldItemsUntilTheyAreCleared()
        {
            string card = NewCard();
            api.CommitSale(card, RetailService.PointsCode, 40, 1, "2", out message);
            api.AddItem(Item("TEA"));

            // With 40 points earned, a request for 100 is expected to come back as 4, while a
            // request for 1.5 comes back unchanged; the 6 is the number of decimal places
            // Assert.Equal compares.
            Assert.Equal(4, api.CheckDiscount(card, RetailService.PointsCode, 100, "3", out message), 6);
            Assert.EndsWith("items: 1", message);
            Assert.Equal(1.5, api.CheckDiscount(card, RetailService.PointsCode, 1.5, "4", out message), 6);

            // CheckDiscount leaves the held items in place, so they have to be cleared here before
            // the next check reports "items: 0".
            api.ClearItems();
            api.CheckDiscount(card, RetailService.PointsCode, 100, "5", out message);
            Assert.EndsWith("items: 0", message);
        }

        [Fact]
        public void RedeemPointsTakesNoMoreThanTheBalance()
        {
            string card = NewCard();
            api.CommitSale(card, RetailService.PointsCode, 30, 1, "2", out message);

            api.RedeemPoints(card, 10, "3", out message);
            Assert.Equal(20, api.GetBalanceEnquiry(card, RetailService.PointsCode, "4", out message));

            // Asking for 25 points against a balance of 20 is refused with a message, and the
            // balance is left at 20.
            api.RedeemPoints(card, 25, "5", out message);
            Assert.Equal("Not enough points", message);
            Assert.Equal(20, api.GetBalanceEnquiry(card, RetailService.PointsCode, "6", out message));
        }

        [Fact]
        public void WrongCredentialsAreRefused()
        {
            string card = NewCard();
            // Only the password changes, so the refusal below comes from the credentials alone.
            api.SetCredentials(RetailService.User, "wrong", "LOC1", "SYS1", "CLI1");

            Assert.Null(api.UpdateCustomer(new CustomerInfo { CardNumber = card }, "2", out message));
            Assert.Equal("Invalid credentials", message);
        }

        [Fact]
        public void AMadeUpServiceHostIsReachedThroughTheProxy()
        {
            IWebProxy defaultProxy = WebRequest.DefaultWebProxy;
            try
            {
                // A .example host cannot be resolved, so NewCard can only succeed if the request
                // goes through the proxy.
                api.ChangeServiceURL("http://loyalty.example/RetailConnect_LineItems.asmx");
                api.SetProxy("http://127.0.0.1:" + StandInFixture.Port, StandInServer.ProxyUser, StandInServer.ProxyPassword);
                Assert.NotEmpty(NewCard());

                api.SetProxy("http://127.0.0.1:" + StandInFixture.Port, StandInServer.ProxyUser, "wrong");
                Assert.Null(api.UpdateCustomer(new CustomerInfo(), "2", out message));
                // A wrong proxy password gives a null result, and the message carries HTTP 407,
                // which means proxy authentication is required.
                Assert.Contains("407", message);
            }
            finally
            {
                WebRequest.DefaultWebProxy = defaultProxy;
            }
        }
    }
}
