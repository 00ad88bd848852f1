namespace LoyaltyBoxDotNET.SvcRefRetailConnect {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tokenws.example/", ConfigurationName="SvcRefRetailConnect.RetailConnect_LineItemsSoap")]
    public interface RetailConnect_LineItemsSoap {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/UpdateSale", ReplyAction="*")]
        LoyaltyBoxDotNET.SvcRefRetailConnect.SaleResponse UpdateSale(LoyaltyBoxDotNET.SvcRefRetailConnect.Sale p_objrequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/UpdateLineItems", ReplyAction="*")]
        string UpdateLineItems(string clientId, string locationId, LoyaltyBoxDotNET.SvcRefRetailConnect.LineItem[] lineItems, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/AccountHistory", ReplyAction="*")]
        LoyaltyBoxDotNET.SvcRefRetailConnect.AccountHistoryResponse AccountHistory(LoyaltyBoxDotNET.SvcRefRetailConnect.AccountHistory p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/EmployeeReport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoyaltyBoxDotNET.SvcRefRetailConnect.EmployeeReportResponse EmployeeReport(LoyaltyBoxDotNET.SvcRefRetailConnect.EmployeeReport p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/Enrollment", ReplyAction="*")]
        LoyaltyBoxDotNET.SvcRefRetailConnect.EnrollmentResponse Enrollment(LoyaltyBoxDotNET.SvcRefRetailConnect.Enrollment p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/UpdateClient", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoyaltyBoxDotNET.SvcRefRetailConnect.UpdateClientReponse UpdateClient(LoyaltyBoxDotNET.SvcRefRetailConnect.UpdateClient p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/GiftIssuance", ReplyAction="*")]
        LoyaltyBoxDotNET.SvcRefRetailConnect.GiftIssuanceResponse GiftIssuance(LoyaltyBoxDotNET.SvcRefRetailConnect.GiftIssuance p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/GiftRedemption", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoyaltyBoxDotNET.SvcRefRetailConnect.GiftRedemptionResponse GiftRedemption(LoyaltyBoxDotNET.SvcRefRetailConnect.GiftRedemption p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/Inquiry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoyaltyBoxDotNET.SvcRefRetailConnect.InquiryResponse Inquiry(LoyaltyBoxDotNET.SvcRefRetailConnect.Inquiry p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/LoyaltyIssuance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoyaltyBoxDotNET.SvcRefRetailConnect.LoyaltyIssuanceResponse LoyaltyIssuance(LoyaltyBoxDotNET.SvcRefRetailConnect.LoyaltyIssuance p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/LoyaltyRedemption", ReplyAction="*")]
        LoyaltyBoxDotNET.SvcRefRetailConnect.LoyaltyRedemptionResponse LoyaltyRedemption(LoyaltyBoxDotNET.SvcRefRetailConnect.LoyaltyRedemption p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/MerchandiseReturn", ReplyAction="*")]
        LoyaltyBoxDotNET.SvcRefRetailConnect.MerchandiseReturnResponse MerchandiseReturn(LoyaltyBoxDotNET.SvcRefRetailConnect.MerchandiseReturn p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/MultipleIssuance", ReplyAction="*")]
        LoyaltyBoxDotNET.SvcRefRetailConnect.MultipleIssuanceResponse MultipleIssuance(LoyaltyBoxDotNET.SvcRefRetailConnect.MultipleIssuance p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/PromotionIssuance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoyaltyBoxDotNET.SvcRefRetailConnect.PromotionIssuanceResponse PromotionIssuance(LoyaltyBoxDotNET.SvcRefRetailConnect.PromotionIssuance p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/PromotionRedemption", ReplyAction="*")]
        LoyaltyBoxDotNET.SvcRefRetailConnect.PromotionRedemptionResponse PromotionRedemption(LoyaltyBoxDotNET.SvcRefRetailConnect.PromotionRedemption p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/QuickTransaction", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoyaltyBoxDotNET.SvcRefRetailConnect.QuickTransactionResponse QuickTransaction(LoyaltyBoxDotNET.SvcRefRetailConnect.QuickTransaction p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/Renew", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoyaltyBoxDotNET.SvcRefRetailConnect.RenewResponse Renew(LoyaltyBoxDotNET.SvcRefRetailConnect.Renew p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/TerminalReport", ReplyAction="*")]
        LoyaltyBoxDotNET.SvcRefRetailConnect.TerminalReportResponse TerminalReport(LoyaltyBoxDotNET.SvcRefRetailConnect.TerminalReport p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/Tip", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoyaltyBoxDotNET.SvcRefRetailConnect.TipResponse Tip(LoyaltyBoxDotNET.SvcRefRetailConnect.Tip p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/Transfer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoyaltyBoxDotNET.SvcRefRetailConnect.TransferResponse Transfer(LoyaltyBoxDotNET.SvcRefRetailConnect.Transfer p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/voidTransaction", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoyaltyBoxDotNET.SvcRefRetailConnect.VoidTransactionResponse voidTransaction(LoyaltyBoxDotNET.SvcRefRetailConnect.VoidTransaction p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/LineItem_Refund", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoyaltyBoxDotNET.SvcRefRetailConnect.LineItem_Refundresponse LineItem_Refund(LoyaltyBoxDotNET.SvcRefRetailConnect.LineItem_Refund p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/UpdateCardDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoyaltyBoxDotNET.SvcRefRetailConnect.CardDetailsResponse UpdateCardDetails(LoyaltyBoxDotNET.SvcRefRetailConnect.CardDetails p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tokenws.example/RequestLineItemRedemption", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoyaltyBoxDotNET.SvcRefRetailConnect.LineItemRedemptionResponse RequestLineItemRedemption(LoyaltyBoxDotNET.SvcRefRetailConnect.LineItemRedemption p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials);
    }
}
