/*
 * Declares the COM-visible dual interface that unmanaged callers use for the loyalty API. It
 * covers credentials, the service URL and a proxy, balance and discount queries, customer updates,
 * point redemption, committing sales, and a list of line items. Most calls report status text
 * through an out message.
 */
using System;
using System.Runtime.InteropServices;
using LoyaltyBoxDotNET.ObjectModels;

namespace LoyaltyBoxDotNET.COMInterfaces
{
    /// <summary>
    /// The Guid and DispId values form the COM contract, so changing any of them breaks clients
    /// already built against it.
    /// </summary>
    [Guid( "444EAD09-73B5-497A-A344-8F83DBF2AEDC" )]
    [ComVisible( true )]
    [InterfaceType( ComInterfaceType.InterfaceIsDual )]
    public interface IAPI
    {
        /// <summary>
        /// Early-bound clients follow declaration order in the vtable, so members should not be
        /// reordered or inserted in the middle.
        /// </summary>
        [DispId( 1 )]
        void SetCredentials(string username, string password, string locationID, string systemID, string clientID);

        [DispId( 2 )]
        void ChangeServiceURL( string url );

        [DispId(3)]
        double GetBalanceEnquiry(string cardNoOrCustomerID, string valueType, string reqID, out string message);

        [DispId(4)]
        CustomerInfo UpdateCustomer(CustomerInfo customer, string reqID, out string message);

        [DispId( 5 )]
        void RedeemPoints(string cardNoOrCustomerID, double redemptionAmount, string reqID, out string message);

        [DispId(6)]
        double CheckDiscount(string cardNoOrCustomerID, string valueCode, double totalAmount, string reqID, out string message);

        [DispId(7)]
        void CommitSale(string cardNoOrCustomerID, string valueCode, double totalAmount, int tenderTypeID, string reqID, out string message);

        [DispId(8)]
        void AddItem(LineItem lineItem);

        [DispId(9)]
        void AddItems(LineItem[] lineItems);

        [DispId(10)]
        void ClearItems();

        [DispId(11)]
        void SetProxy(string address, string username, string password);
    }
}
