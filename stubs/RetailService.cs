// Stand-in for the loyalty SOAP service (RetailConnect_LineItems), written from LoyaltyBoxDotNET's
// API calls; not the real service. One account; cards, customers and balances live in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace StandIn
{
    public class RetailService
    {
        public const string User = "till";
        public const string Password = "till-pass";

        /// <summary>
        /// The points balance's value code, and what a point is worth as a discount.
        /// </summary>
        public const string PointsCode = "PTS";
        public const decimal ExchangeRate = 0.1m;

        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tns = "http://tokenws.example/";
        private static readonly string[] Operations = { "UpdateClient", "Inquiry", "UpdateSale", "RequestLineItemRedemption", "LoyaltyRedemption" };

        private readonly Dictionary<string, Dictionary<string, decimal>> cards = new Dictionary<string, Dictionary<string, decimal>>();
        private readonly Dictionary<string, XElement> customers = new Dictionary<string, XElement>();
        private int lastCard = 9000000;

        /// <summary>
        /// Answers a SOAP 1.1 request for the operation that soapAction names; fault is set, with a
        /// fault as the answer, for an operation that the stand-in doesn't serve.
        /// </summary>
        public string Answer(string soapAction, string body, out bool fault)
        {
            string operation = soapAction.Trim('"').Substring(Tns.NamespaceName.Length);
            fault = !Operations.Contains(operation);
            if (fault)
            {
                return Envelope(new XElement(Soap + "Fault",
                    new XElement("faultcode", "s:Client"),
                    new XElement("faultstring", "The stand-in does not serve " + operation)));
            }
            XElement request = XDocument.Parse(body).Descendants(Soap + "Body").Elements().First();
            XElement result = new XElement(Tns + (operation + "Result"));
            string message = Field(request, "UserName") == User && Field(request, "Password") == Password
                ? Serve(operation, request, result)
                : "Invalid credentials";
            result.AddFirst(new XElement(Tns + "Message", message));
            return Envelope(new XElement(Tns + (operation + "Response"), result));
        }

        private string Serve(string operation, XElement request, XElement result)
        {
            string card = Field(request, "CardNumber");
            if (operation == "UpdateClient" && string.IsNullOrEmpty(card))
            {
                card = (++lastCard).ToString();
                cards[card] = new Dictionary<string, decimal>();
            }
            Dictionary<string, decimal> balances;
            if (!cards.TryGetValue(card ?? "", out balances))
            {
                return "Card not found";
            }
            string valueCode = Field(request, "ValueCode");
            int items = request.Descendants().Count(e => e.Name.LocalName == "LineItem");
            switch (operation)
            {
                case "UpdateClient":
                    XElement customer = new XElement(request.Descendants().First(e => e.Name.LocalName == "Customer"));
                    customer.Elements().Where(e => e.Name.LocalName == "CardNumber").Remove();
                    customer.Add(new XElement(customer.Name.Namespace + "CardNumber", card));
                    customers[card] = customer;
                    result.Add(customer);
                    return "Customer saved";
                case "Inquiry":
                    result.Add(new XElement(Tns + "Balances", balances.Select(b => new XElement(Tns + "Balance",
                        new XElement(Tns + "ValueCode", b.Key),
                        new XElement(Tns + "Amount", b.Value),
                        new XElement(Tns + "ExchangeRate", ExchangeRate)))));
                    return "Balances of card " + card;
                case "UpdateSale":
                    decimal earned = Math.Floor(Amount(request, "TotalAmount"));
                    balances[valueCode] = Balance(balances, valueCode) + earned;
                    return "Sale earned " + earned + " " + valueCode + ", items: " + items;
                case "RequestLineItemRedemption":
                    decimal discount = Math.Min(Balance(balances, valueCode) * ExchangeRate, Amount(request, "TotalAmount"));
                    result.Add(new XElement(Tns + "DiscountAmount", discount));
                    return "Discount available, items: " + items;
                default:
                    decimal points = Amount(request, "RedemptionAmount");
                    if (points > Balance(balances, PointsCode))
                    {
                        return "Not enough points";
                    }
                    balances[PointsCode] = Balance(balances, PointsCode) - points;
                    return points + " " + PointsCode + " redeemed";
            }
        }

        private static string Field(XElement request, string name)
        {
            XElement field = request.Descendants().FirstOrDefault(e => e.Name.LocalName == name);
            return field == null ? null : field.Value;
        }

        private static decimal Amount(XElement request, string name)
        {
            return (decimal)XmlConvert.ToDouble(Field(request, name));
        }

        private static decimal Balance(Dictionary<string, decimal> balances, string valueCode)
        {
            decimal amount;
            balances.TryGetValue(valueCode, out amount);
            return amount;
        }

        private static string Envelope(XElement content)
        {
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", content)).ToString(SaveOptions.DisableFormatting);
        }
    }
}
