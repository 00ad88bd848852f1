/*
 * Sends till requests to a loyalty SOAP service. SetCredentials and ChangeServiceURL fill fields
 * that every later call reads, so they come first. AddItem and AddItems build a held item list
 * that CheckDiscount and CommitSale both send, until ClearItems empties it. Each public call
 * builds a request object, stamps it in Request, and passes a lambda to Call, which creates a new
 * client, runs the operation and turns the response or the exception into the out message.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using System.ServiceModel;

using LoyaltyBoxDotNET.COMInterfaces;
using LoyaltyBoxDotNET.ObjectModels;

namespace LoyaltyBoxDotNET
{
    /// <summary>
    /// The class that till software creates through COM and calls through IAPI. Every call goes to
    /// the RetailConnect service with the credentials and ids given to SetCredentials; a call that
    /// fails puts the failure's text in message and returns 0 or null, never throwing into the caller.
    /// </summary>
    [ComVisible(true)]
    [ProgId("CallDALLALIN.API")]
    [Guid("8CE742DA-0385-4502-88EE-C56623F8B9A8")]
    [ClassInterface(ClassInterfaceType.None)]
    public class API :
        IAPI
    {
        /// <summary>
        /// These start null, so a call made before SetCredentials sends a null user name, password
        /// and ids.
        /// </summary>
        private string fUsername;
        private string fPassword;
        private string fLocationID;
        private string fSystemID;
        private string fClientID;

        /// <summary>
        /// Call reads this field on every request, so a ChangeServiceURL value takes effect from
        /// the next call.
        /// </summary>
        private string fServiceURL = "http://tokenws.example/RetailConnect_LineItems.asmx";

        /// <summary>
        /// Held until ClearItems; sent with CheckDiscount and CommitSale.
        /// </summary>
        private readonly List<LineItem> fItems = new List<LineItem>();

        public void SetCredentials(string username, string password, string locationID, string systemID, string clientID)
        {
            this.fUsername = username;
            this.fPassword = password;
            this.fLocationID = locationID;
            this.fSystemID = systemID;
            this.fClientID = clientID;
        }

        public void ChangeServiceURL(string url)
        {
            this.fServiceURL = url;
        }

        public double GetBalanceEnquiry(string cardNoOrCustomerID, string valueType, string reqID, out string message)
        {
            SvcRefRetailConnect.InquiryResponse response = Call((client, credentials) =>
                client.Inquiry(Request(new SvcRefRetailConnect.Inquiry(), cardNoOrCustomerID, reqID), credentials), out message);
            // A failed call leaves response null, and a response without balances leaves Balances
            // null; both become an empty array, so the result is 0. Otherwise the first balance
            // whose ValueCode equals valueType exactly (case-sensitive) wins. With balances PTS 45
            // and CASH 2 and valueType "PTS", 45 is returned.
            foreach (Balance balance in response?.Balances ?? new Balance[0])
            {
                if (balance.ValueCode == valueType)
                {
                    return (double)balance.Amount;
                }
            }
            return 0;
        }

        public CustomerInfo UpdateCustomer(CustomerInfo customer, string reqID, out string message)
        {
            // The customer's own CardNumber is sent as the request's card, so a new customer with
            // no card number sends null. The result is the Customer the service sends back, not
            // the object passed in, or null on failure.
            SvcRefRetailConnect.UpdateClientReponse response = Call((client, credentials) =>
                client.UpdateClient(Request(new SvcRefRetailConnect.UpdateClient { Customer = customer }, customer.CardNumber, reqID), credentials), out message);
            return response?.Customer;
        }

        public void RedeemPoints(string cardNoOrCustomerID, double redemptionAmount, string reqID, out string message)
        {
            Call((client, credentials) =>
                client.LoyaltyRedemption(Request(new SvcRefRetailConnect.LoyaltyRedemption { RedemptionAmount = redemptionAmount }, cardNoOrCustomerID, reqID), credentials), out message);
        }

        public double CheckDiscount(string cardNoOrCustomerID, string valueCode, double totalAmount, string reqID, out string message)
        {
            SvcRefRetailConnect.LineItemRedemption request = new SvcRefRetailConnect.LineItemRedemption { ValueCode = valueCode, TotalAmount = totalAmount, LineItems = HeldItems() };
            SvcRefRetailConnect.LineItemRedemptionResponse response = Call((client, credentials) =>
                client.RequestLineItemRedemption(Request(request, cardNoOrCustomerID, reqID), credentials), out message);
            // 0 is returned both for a failed call and for a real zero discount; only message
            // tells them apart.
            return response?.DiscountAmount ?? 0;
        }

        public void CommitSale(string cardNoOrCustomerID, string valueCode, double totalAmount, int tenderTypeID, string reqID, out string message)
        {
            // The held items are sent but kept, so without ClearItems they are sent again with the
            // next sale.
            SvcRefRetailConnect.Sale request = new SvcRefRetailConnect.Sale { ValueCode = valueCode, TotalAmount = totalAmount, TenderTypeID = tenderTypeID, LineItems = HeldItems() };
            Call((client, credentials) => client.UpdateSale(Request(request, cardNoOrCustomerID, reqID), credentials), out message);
        }

        public void AddItem(LineItem lineItem)
        {
            this.fItems.Add(lineItem);
        }

        public void AddItems(LineItem[] lineItems)
        {
            this.fItems.AddRange(lineItems);
        }

        public void ClearItems()
        {
            this.fItems.Clear();
        }

        /// <summary>
        /// Set as the default proxy, since Mono's WCF client ignores the binding's ProxyAddress; the
        /// default proxy serves on both runtimes.
        /// </summary>
        public void SetProxy(string address, string username, string password)
        {
            // WebRequest.DefaultWebProxy is process-wide, so this proxy also serves every other
            // web request in the process, and a later SetProxy call replaces it for all of them.
            WebProxy proxy = new WebProxy(address);
            proxy.Credentials = new System.Net.NetworkCredential(username, password);
            WebRequest.DefaultWebProxy = proxy;
        }

        /// <summary>
        /// A COM host's config file holds no endpoint for this library, so the client is built from
        /// a binding and the service's address.
        /// </summary>
        private T Call<T>(Func<SvcRefRetailConnect.RetailConnect_LineItemsSoap, SvcRefRetailConnect.NetworkCredential, T> call, out string message)
            where T : SvcRefRetailConnect.RetailResponse
        {
            // A default BasicHttpBinding speaks SOAP 1.1 with no security, so fServiceURL is
            // expected to be an http address.
            SvcRefRetailConnect.RetailConnect_LineItemsSoapClient client = new SvcRefRetailConnect.RetailConnect_LineItemsSoapClient(new BasicHttpBinding(), new EndpointAddress(this.fServiceURL));
            try
            {
                // The service's own credential type carries the user name and password as an
                // operation argument, built afresh on each call.
                T response = call(client, new SvcRefRetailConnect.NetworkCredential { UserName = this.fUsername, Password = this.fPassword });
                message = response.Message;
                return response;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return null;
            }
            finally
            {
                // Abort drops the channel without the graceful close that Close attempts, so
                // cleanup does not throw after a faulted call; no client outlives its call.
                client.Abort();
            }
        }

        private T Request<T>(T request, string cardNoOrCustomerID, string reqID)
            where T : SvcRefRetailConnect.RetailRequest
        {
            // The five fields are written onto the passed object, which is returned as is, so any
            // values already set on them are overwritten.
            request.RequestID = reqID;
            request.CardNumber = cardNoOrCustomerID;
            request.LocationID = this.fLocationID;
            request.SystemID = this.fSystemID;
            request.ClientID = this.fClientID;
            return request;
        }

        private SvcRefRetailConnect.LineItem[] HeldItems()
        {
            // Each held item is copied into a new service LineItem, so changes made to a held item
            // afterwards do not alter the array already built.
            return this.fItems.ConvertAll(item => new SvcRefRetailConnect.LineItem
            {
                ProductCode = item.ProductCode,
                CategoryCode = item.CategoryCode,
                Qty = item.Qty,
                Price = item.Price,
                DiscountedPrice = item.DiscountedPrice,
                Description = item.Description
            }).ToArray();
        }
    }
}
