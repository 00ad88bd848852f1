namespace LoyaltyBoxDotNET.SvcRefRetailConnect {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class NetworkCredential : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string userNameField;
        
        private string passwordField;
        
        private string domainField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
                this.RaisePropertyChanged("UserName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("Password");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
                this.RaisePropertyChanged("Domain");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RetailConnect_LineItemsSoapClient : System.ServiceModel.ClientBase<LoyaltyBoxDotNET.SvcRefRetailConnect.RetailConnect_LineItemsSoap>, LoyaltyBoxDotNET.SvcRefRetailConnect.RetailConnect_LineItemsSoap {
        
        public RetailConnect_LineItemsSoapClient() {
        }
        
        public RetailConnect_LineItemsSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RetailConnect_LineItemsSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RetailConnect_LineItemsSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RetailConnect_LineItemsSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.SaleResponse UpdateSale(LoyaltyBoxDotNET.SvcRefRetailConnect.Sale p_objrequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.UpdateSale(p_objrequest, netCredentials);
        }
        
        public string UpdateLineItems(string clientId, string locationId, LoyaltyBoxDotNET.SvcRefRetailConnect.LineItem[] lineItems, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.UpdateLineItems(clientId, locationId, lineItems, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.AccountHistoryResponse AccountHistory(LoyaltyBoxDotNET.SvcRefRetailConnect.AccountHistory p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.AccountHistory(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.EmployeeReportResponse EmployeeReport(LoyaltyBoxDotNET.SvcRefRetailConnect.EmployeeReport p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.EmployeeReport(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.EnrollmentResponse Enrollment(LoyaltyBoxDotNET.SvcRefRetailConnect.Enrollment p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.Enrollment(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.UpdateClientReponse UpdateClient(LoyaltyBoxDotNET.SvcRefRetailConnect.UpdateClient p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.UpdateClient(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.GiftIssuanceResponse GiftIssuance(LoyaltyBoxDotNET.SvcRefRetailConnect.GiftIssuance p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.GiftIssuance(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.GiftRedemptionResponse GiftRedemption(LoyaltyBoxDotNET.SvcRefRetailConnect.GiftRedemption p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.GiftRedemption(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.InquiryResponse Inquiry(LoyaltyBoxDotNET.SvcRefRetailConnect.Inquiry p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.Inquiry(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.LoyaltyIssuanceResponse LoyaltyIssuance(LoyaltyBoxDotNET.SvcRefRetailConnect.LoyaltyIssuance p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.LoyaltyIssuance(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.LoyaltyRedemptionResponse LoyaltyRedemption(LoyaltyBoxDotNET.SvcRefRetailConnect.LoyaltyRedemption p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.LoyaltyRedemption(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.MerchandiseReturnResponse MerchandiseReturn(LoyaltyBoxDotNET.SvcRefRetailConnect.MerchandiseReturn p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.MerchandiseReturn(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.MultipleIssuanceResponse MultipleIssuance(LoyaltyBoxDotNET.SvcRefRetailConnect.MultipleIssuance p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.MultipleIssuance(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.PromotionIssuanceResponse PromotionIssuance(LoyaltyBoxDotNET.SvcRefRetailConnect.PromotionIssuance p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.PromotionIssuance(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.PromotionRedemptionResponse PromotionRedemption(LoyaltyBoxDotNET.SvcRefRetailConnect.PromotionRedemption p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.PromotionRedemption(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.QuickTransactionResponse QuickTransaction(LoyaltyBoxDotNET.SvcRefRetailConnect.QuickTransaction p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.QuickTransaction(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.RenewResponse Renew(LoyaltyBoxDotNET.SvcRefRetailConnect.Renew p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.Renew(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.TerminalReportResponse TerminalReport(LoyaltyBoxDotNET.SvcRefRetailConnect.TerminalReport p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.TerminalReport(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.TipResponse Tip(LoyaltyBoxDotNET.SvcRefRetailConnect.Tip p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.Tip(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.TransferResponse Transfer(LoyaltyBoxDotNET.SvcRefRetailConnect.Transfer p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.Transfer(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.VoidTransactionResponse voidTransaction(LoyaltyBoxDotNET.SvcRefRetailConnect.VoidTransaction p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.voidTransaction(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.LineItem_Refundresponse LineItem_Refund(LoyaltyBoxDotNET.SvcRefRetailConnect.LineItem_Refund p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.LineItem_Refund(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.CardDetailsResponse UpdateCardDetails(LoyaltyBoxDotNET.SvcRefRetailConnect.CardDetails p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.UpdateCardDetails(p_objRequest, netCredentials);
        }
        
        public LoyaltyBoxDotNET.SvcRefRetailConnect.LineItemRedemptionResponse RequestLineItemRedemption(LoyaltyBoxDotNET.SvcRefRetailConnect.LineItemRedemption p_objRequest, LoyaltyBoxDotNET.SvcRefRetailConnect.NetworkCredential netCredentials) {
            return base.Channel.RequestLineItemRedemption(p_objRequest, netCredentials);
        }
    }
}
