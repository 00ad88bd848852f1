/*
 * Declares the XML shapes of the loyalty service's requests and responses, which XmlSerializer
 * reads and writes under the namespace set on each type. Every request derives from RetailRequest,
 * whose five fields API.Request fills. Every response that API.Call accepts derives from
 * RetailResponse, whose Message becomes the caller's out message. API builds Sale, Inquiry,
 * UpdateClient, LoyaltyRedemption and LineItemRedemption, and reads the Balances, Customer and
 * DiscountAmount of the responses it gets.
 */
namespace LoyaltyBoxDotNET.SvcRefRetailConnect {
    
    
    /// <summary>
    /// The fields that every request carries.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class RetailRequest {
        /// <summary>
        /// XmlSerializer writes a base type's members before a derived type's own, so these five
        /// come first in every request; reordering them changes the element order.
        /// </summary>
        public string RequestID { get; set; }
        
        /// <summary>
        /// Holds whatever cardNoOrCustomerID the API method was given, a card number or a customer
        /// id alike, or the customer's own card number in UpdateCustomer, which may be null.
        /// </summary>
        public string CardNumber { get; set; }
        
        public string LocationID { get; set; }
        
        public string SystemID { get; set; }
        
        public string ClientID { get; set; }
    }
    
    /// <summary>
    /// The service's answer text, which every response carries.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class RetailResponse {
        /// <summary>
        /// Set by the service; API.Call copies it to the caller's message whenever the operation
        /// returns a response.
        /// </summary>
        public string Message { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class LineItem {
        /// <summary>
        /// API.HeldItems fills this field by field from the library's own LineItem, so a property
        /// added here is sent only once HeldItems copies it too.
        /// </summary>
        public string ProductCode { get; set; }
        
        public string CategoryCode { get; set; }
        
        /// <summary>
        /// Qty is a double, so a fractional quantity such as 0.5 is carried as it is.
        /// </summary>
        public double Qty { get; set; }
        
        public double Price { get; set; }
        
        /// <summary>
        /// Copied from the held item like the rest; it is whatever the caller put on the item, or 0
        /// if left unset.
        /// </summary>
        public double DiscountedPrice { get; set; }
        
        public string Description { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class Sale : RetailRequest {
        /// <summary>
        /// CommitSale fills these from its arguments; in the example's sale ValueCode is PTS,
        /// TotalAmount 25 and TenderTypeID 1.
        /// </summary>
        public string ValueCode { get; set; }
        
        public double TotalAmount { get; set; }
        
        public int TenderTypeID { get; set; }
        
        /// <summary>
        /// A copy of the held items at CommitSale time. An empty hold gives an empty array, which
        /// is still written as an empty LineItems element, while a null array would be left out.
        /// </summary>
        public LineItem[] LineItems { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class SaleResponse : RetailResponse {
    }
    
    /// <summary>
    /// Adds no field: an inquiry is just the common request fields, with the card to look up in
    /// CardNumber.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class Inquiry : RetailRequest {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class InquiryResponse : RetailResponse {
        /// <summary>
        /// Null when the service sends no Balances element; GetBalanceEnquiry treats that like an
        /// empty list and returns 0.
        /// </summary>
        public LoyaltyBoxDotNET.ObjectModels.Balance[] Balances { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class UpdateClient : RetailRequest {
        /// <summary>
        /// The customer object passed to UpdateCustomer, serialized as it stands; its own
        /// CardNumber is also sent in the inherited CardNumber.
        /// </summary>
        public LoyaltyBoxDotNET.ObjectModels.CustomerInfo Customer { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class UpdateClientReponse : RetailResponse {
        /// <summary>
        /// Handed back unchanged to UpdateCustomer's caller; the example reads its CardNumber to
        /// name the card in every later call.
        /// </summary>
        public LoyaltyBoxDotNET.ObjectModels.CustomerInfo Customer { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class LoyaltyRedemption : RetailRequest {
        /// <summary>
        /// The amount given to RedeemPoints; the example redeems 10.
        /// </summary>
        public double RedemptionAmount { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class LoyaltyRedemptionResponse : RetailResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class LineItemRedemption : RetailRequest {
        /// <summary>
        /// CheckDiscount fills these; unlike Sale there is no TenderTypeID. In the example
        /// ValueCode is PTS and TotalAmount is 25, the sum of 2 × 3.5 and 18.
        /// </summary>
        public string ValueCode { get; set; }
        
        public double TotalAmount { get; set; }
        
        /// <summary>
        /// Built from the held items in the same way as Sale.LineItems, so the discount is asked
        /// for on the same items the sale will send, if nothing is added or cleared between the two
        /// calls.
        /// </summary>
        public LineItem[] LineItems { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class LineItemRedemptionResponse : RetailResponse {
        /// <summary>
        /// A non-nullable double: if the response has no DiscountAmount element it stays 0, which
        /// CheckDiscount returns just as it does for a failed call.
        /// </summary>
        public double DiscountAmount { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class LineItem_Refund {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class LineItem_Refundresponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class CardDetails {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class CardDetailsResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class VoidTransaction {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class VoidTransactionResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class AccountHistory {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class AccountHistoryResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class EmployeeReport {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class EmployeeReportResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class Enrollment {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class EnrollmentResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class GiftIssuance {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class GiftIssuanceResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class GiftRedemption {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class GiftRedemptionResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class LoyaltyIssuance {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class LoyaltyIssuanceResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class MerchandiseReturn {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class MerchandiseReturnResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class MultipleIssuance {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class MultipleIssuanceResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class PromotionIssuance {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class PromotionIssuanceResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class PromotionRedemption {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class PromotionRedemptionResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class QuickTransaction {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class QuickTransactionResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class Renew {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class RenewResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class TerminalReport {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class TerminalReportResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class Tip {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class TipResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class Transfer {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tokenws.example/")]
    public class TransferResponse {
    }
}
