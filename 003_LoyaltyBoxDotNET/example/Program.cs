/*
 * Runs one till session against the given service URL. Credentials and URL are set first because
 * every later call reads them. A customer is then enrolled, and the card number that comes back is
 * used for the sale, the balance checks and the redemption. Each call gets its own request id, "1"
 * to "6".
 */
using System;
using LoyaltyBoxDotNET;
using LoyaltyBoxDotNET.COMInterfaces;
using LoyaltyBoxDotNET.ObjectModels;

namespace LoyaltyBoxExample
{
    /// <summary>
    /// Does a till's part: enrols a new customer, rings up a sale with two items and redeems points.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length < 6)
            {
                Console.WriteLine("usage: LoyaltyBoxExample.exe username password locationID systemID clientID serviceURL [proxyAddress proxyUsername proxyPassword]");
                return;
            }

            IAPI api = new API();
            api.SetCredentials(args[0], args[1], args[2], args[3], args[4]);
            api.ChangeServiceURL(args[5]);
            // The proxy is set only when all three proxy arguments are given; seven or eight
            // arguments leave it unset.
            if (args.Length >= 9)
            {
                api.SetProxy(args[6], args[7], args[8]);
            }
            string message;

            CustomerInfo customer = api.UpdateCustomer(new CustomerInfo { FirstName = "Ada", LastName = "Lovelace", Email = "ada@mail.example" }, "1", out message);
            // If enrolment fails, card stays null and every later call is sent with a null card.
            string card = customer == null ? null : customer.CardNumber;
            Console.WriteLine("UpdateCustomer: CardNumber={0} ({1})", card, message);

            api.AddItems(new[]
            {
                new LineItem { ProductCode = "TEA", CategoryCode = "DRINK", Qty = 2, Price = 3.5, Description = "Tea" },
                new LineItem { ProductCode = "CAKE", CategoryCode = "FOOD", Qty = 1, Price = 18, Description = "Cake" }
            });
            // 25 is the held items' total: 2 × 3.5 + 18.
            Console.WriteLine("CheckDiscount: {0} ({1})", api.CheckDiscount(card, "PTS", 25, "2", out message), message);

            api.CommitSale(card, "PTS", 25, 1, "3", out message);
            Console.WriteLine("CommitSale: ({0})", message);
            // CommitSale keeps the items, so they are cleared here before the next sale.
            api.ClearItems();

            Console.WriteLine("GetBalanceEnquiry: {0} ({1})", api.GetBalanceEnquiry(card, "PTS", "4", out message), message);

            api.RedeemPoints(card, 10, "5", out message);
            Console.WriteLine("RedeemPoints: ({0})", message);
            Console.WriteLine("GetBalanceEnquiry: {0} ({1})", api.GetBalanceEnquiry(card, "PTS", "6", out message), message);
        }
    }
}
