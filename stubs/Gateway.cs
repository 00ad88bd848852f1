// Stand-in for the text-message gateway's JSON web service, written from ClickaTellAPI's calls;
// not the real gateway. One account, whose message credit lives in memory; delivered messages are
// kept in Delivered.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace StandIn
{
    public class Gateway
    {
        public const string User = "demo";
        public const string Password = "demo-pass";
        public const double StartCredit = 12.5;

        public readonly List<string> Delivered = new List<string>();

        private double credit = StartCredit;

        /// <summary>
        /// Answers {"d":"..."} for the gateway's three methods, or null for any other.
        /// </summary>
        public string Answer(string method, string body)
        {
            if (method != "sendMessage" && method != "getBalance" && method != "authenticateAPI")
            {
                return null;
            }
            var js = new JavaScriptSerializer();
            var details = js.Deserialize<Dictionary<string, Dictionary<string, string>>>(body)["messageDetails"];
            return js.Serialize(new Dictionary<string, string> { { "d", Reply(method, details) } });
        }

        private string Reply(string method, Dictionary<string, string> details)
        {
            if (details["username"] != User || details["password"] != Password)
            {
                return "ERR: 001, Authentication failed";
            }
            if (method == "authenticateAPI")
            {
                return "Token: " + Guid.NewGuid().ToString("N");
            }
            if (method == "getBalance")
            {
                return "Credit: " + credit.ToString(CultureInfo.InvariantCulture);
            }
            if (!Regex.IsMatch(details["destination"], @"^\+?[0-9]+$"))
            {
                return "ERR: 105, Invalid destination";
            }
            if (credit < 1)
            {
                return "ERR: 301, No credit left";
            }
            credit--;
            Delivered.Add(details["message"]);
            return "ID: " + Guid.NewGuid().ToString("N");
        }
    }
}
