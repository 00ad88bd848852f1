/*
 * Wraps three operations of an HTTP JSON service: sending a message, querying a balance and
 * authenticating. Each method posts a body from the shared BuildRequestBody helper to a base
 * address read from application settings with the operation name appended. Each reads the reply as
 * a JSON object whose "d" string holds either an error "code, text" pair or a "label: value"
 * result, and copies the parts into a small return model. Any exception becomes a fixed error code
 * instead of being thrown, so callers check ErrCode rather than catching.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Net;
using System.IO;
using System.Web.Script.Serialization;
using System.Text;

namespace ClickaTellAPILibrary
{
    /// <summary>
    /// Has no fields; every call creates its own request and serializer, so calls do not depend on
    /// one another or on their order.
    /// </summary>
    public class ClickaTellAPI
    {

        public messageReturnModel SendMessage(string username, string password, string destination, string message)
        {
            messageReturnModel m = new messageReturnModel();

            try
            {
                string api = ClickaTellAPILibrary.Properties.Settings.Default.ClickaTellAPILibrary_clickatellapi_RetrieveAPI;

                // The operation name is appended with no separator, so a base setting ending in
                // "/" yields ".../sendMessage".
                var request = (HttpWebRequest)WebRequest.Create(api + "sendMessage");

                var postData = BuildRequestBody(username, password, destination, message);
                // Sent as UTF-8, JSON's encoding; ContentLength must match this byte count.
                var data = Encoding.UTF8.GetBytes(postData);

                request.Method = "POST";
                request.ContentType = "application/json";
                // ContentLength is set before GetRequestStream because HttpWebRequest rejects
                // header changes once the request stream has been opened.
                request.ContentLength = data.Length;

                using (var stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }

                // GetResponse throws WebException on an error HTTP status, which lands in the
                // catch below.
                var response = (HttpWebResponse)request.GetResponse();

                var responseString = new StreamReader(response.GetResponseStream()).ReadToEnd();
                response.Close();

                var js = new JavaScriptSerializer();

                // The reply must be a flat JSON object of string values; a reply without a "d" key
                // throws KeyNotFoundException and ends in the generic error.
                var responseJSON = js.Deserialize<Dictionary<string, string>>(responseString);

                // For "ERR: 114, Cannot route message", ErrCode becomes "ERR: 114" and ErrMessage
                // becomes "Cannot route message"; text after a second comma is dropped, and a
                // reply with no comma throws IndexOutOfRangeException and ends in the generic
                // error.
                if (responseJSON["d"].IndexOf("ERR") > -1)
                {
                    m.MessageID = "";
                    m.ErrCode = responseJSON["d"].Split(',')[0].Trim();
                    m.ErrMessage = responseJSON["d"].Split(',')[1].Trim();
                    return m;
                }

                // For "ID: abc123", MessageID becomes "abc123"; text after a second colon is
                // dropped.
                m.MessageID = responseJSON["d"].Split(':')[1].Trim();
                m.ErrCode = "";
                m.ErrMessage = "";
                return m;
            }
            catch (Exception)
            {
                // Network failures, error statuses and malformed replies all collapse into this
                // one fixed pair, and the original exception is discarded.
                m.MessageID = "";
                m.ErrCode = "ERR: 000";
                m.ErrMessage = "Gartalor Exception";
                return m;
            }
        }


        /// <summary>
        /// Follows the same request and reply flow as SendMessage, with empty destination and
        /// message fields.
        /// </summary>
        public balanceReturnModel QueryBalance(string username, string password)
        {
            balanceReturnModel m = new balanceReturnModel();

            try
            {
                string api = ClickaTellAPILibrary.Properties.Settings.Default.ClickaTellAPILibrary_clickatellapi_RetrieveAPI;

                var request = (HttpWebRequest)WebRequest.Create(api + "getBalance");

                // Empty strings keep all four keys present in the body.
                var postData = BuildRequestBody(username, password, "", "");
                var data = Encoding.UTF8.GetBytes(postData);

                request.Method = "POST";
                request.ContentType = "application/json";
                request.ContentLength = data.Length;

                using (var stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }

                var response = (HttpWebResponse)request.GetResponse();

                var responseString = new StreamReader(response.GetResponseStream()).ReadToEnd();
                response.Close();

                var js = new JavaScriptSerializer();

                var responseJSON = js.Deserialize<Dictionary<string, string>>(responseString);

                if (responseJSON["d"].IndexOf("ERR") > -1)
                {
                    m.Balance = "";
                    m.ErrCode = responseJSON["d"].Split(',')[0].Trim();
                    m.ErrMessage = responseJSON["d"].Split(',')[1].Trim();
                    return m;
                }

                // Parsed with a dot as decimal point and reformatted to two decimals with group
                // separators, so "ID: 1234.5" becomes "1,234.50" under an English culture; a
                // non-numeric value throws and falls to the generic error below.
                m.Balance = Double.Parse(responseJSON["d"].Split(':')[1].Trim(), System.Globalization.CultureInfo.InvariantCulture).ToString("N2");
                m.ErrCode = "";
                m.ErrMessage = "";
                return m;
            }
            catch (Exception)
            {
                m.Balance = "";
                m.ErrCode = "ERR: 000";
                m.ErrMessage = "Gartalor Exception";
                return m;
            }
        }


        /// <summary>
        /// Follows the same flow as QueryBalance; on success the token is the text after the first
        /// colon of "d".
        /// </summary>
        public authReturnModel Authenticate(string username, string password)
        {
            authReturnModel m = new authReturnModel();

            try
            {
                string api = ClickaTellAPILibrary.Properties.Settings.Default.ClickaTellAPILibrary_clickatellapi_RetrieveAPI;

                var request = (HttpWebRequest)WebRequest.Create(api + "authenticateAPI");

                var postData = BuildRequestBody(username, password, "", "");
                var data = Encoding.UTF8.GetBytes(postData);

                request.Method = "POST";
                request.ContentType = "application/json";
                request.ContentLength = data.Length;

                using (var stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }

                var response = (HttpWebResponse)request.GetResponse();

                var responseString = new StreamReader(response.GetResponseStream()).ReadToEnd();
                response.Close();

                var js = new JavaScriptSerializer();

                var responseJSON = js.Deserialize<Dictionary<string, string>>(responseString);


                if (responseJSON["d"].IndexOf("ERR") > -1)
                {
                    m.Token = "";
                    m.ErrCode = responseJSON["d"].Split(',')[0].Trim();
                    m.ErrMessage = responseJSON["d"].Split(',')[1].Trim();
                    return m;
                }

                // The token is only returned here, so the caller must keep it for later use.
                m.Token = responseJSON["d"].Split(':')[1].Trim();
                m.ErrCode = "";
                m.ErrMessage = "";
                return m;
            }
            catch (Exception)
            {
                m.Token = "";
                m.ErrCode = "ERR: 000";
                m.ErrMessage = "Gartalor Exception";
                return m;
            }
        }

        /// <summary>
        /// Produces
        /// {"messageDetails":{"username":...,"password":...,"destination":...,"message":...}}. Null
        /// arguments become "" so every key is always sent, and the serializer escapes quotes and
        /// control characters in the values.
        /// </summary>
        private static string BuildRequestBody(string username, string password, string destination, string message)
        {
            var details = new Dictionary<string, string>
            {
                { "username", username ?? "" },
                { "password", password ?? "" },
                { "destination", destination ?? "" },
                { "message", message ?? "" }
            };
            var body = new Dictionary<string, object> { { "messageDetails", details } };
            return new JavaScriptSerializer().Serialize(body);
        }

        /// <summary>
        /// An empty ErrCode marks success and an empty Balance marks failure; the methods above
        /// always fill one side and clear the other.
        /// </summary>
        public class balanceReturnModel
        {
            public string Balance { get; set; }
            public string ErrCode { get; set; }
            public string ErrMessage { get; set; }
        }

        /// <summary>
        /// Token and ErrCode follow the same pattern: exactly one is non-empty after Authenticate
        /// returns.
        /// </summary>
        public class authReturnModel
        {
            public string Token { get; set; }
            public string ErrCode { get; set; }
            public string ErrMessage { get; set; }

        }


        /// <summary>
        /// MessageID is empty whenever ErrCode is set, including the fixed "ERR: 000" case.
        /// </summary>
        public class messageReturnModel
        {
            public string MessageID { get; set; }
            public string ErrCode { get; set; }
            public string ErrMessage { get; set; }
        }
    }
}
