namespace CymeZa.Common.Contribution.Entity.PaymentProcessing.ProfitStars.RTGRequest
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public partial class amount {
        
        private decimal taxField;
        
        private bool taxFieldSpecified;
        
        private decimal shippingField;
        
        private bool shippingFieldSpecified;
        
        private decimal valueField;
        
        [XmlAttributeAttribute()]
        public decimal tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool taxSpecified {
            get {
                return this.taxFieldSpecified;
            }
            set {
                this.taxFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public decimal shipping {
            get {
                return this.shippingField;
            }
            set {
                this.shippingField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool shippingSpecified {
            get {
                return this.shippingFieldSpecified;
            }
            set {
                this.shippingFieldSpecified = value;
            }
        }
        
        [XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public partial class customer {
        
        private object itemField;

        private string customerIDField;
        
        private string field1Field;
        
        private string field2Field;
        
        private string field3Field;

        private bool saveCustomerField;
        
        public customer()
        {
            this.saveCustomerField = false;
        }
        
        [XmlElementAttribute("businessCustomer", typeof(corporateCustomer))]
        [XmlElementAttribute("individual", typeof(individualCustomer))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string customerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string field1 {
            get {
                return this.field1Field;
            }
            set {
                this.field1Field = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string field2 {
            get {
                return this.field2Field;
            }
            set {
                this.field2Field = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string field3 {
            get {
                return this.field3Field;
            }
            set {
                this.field3Field = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool saveCustomer {
            get {
                return this.saveCustomerField;
            }
            set {
                this.saveCustomerField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public partial class corporateCustomer {
        
        private string companyNameField;
        
        private object itemField;
        
        private phoneNumber phoneField;
        
        private string taxIDField;
        
        public string companyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        [XmlElementAttribute("foreignAddress", typeof(foreignAddress))]
        [XmlElementAttribute("usAddress", typeof(usAddress))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public phoneNumber phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string taxID {
            get {
                return this.taxIDField;
            }
            set {
                this.taxIDField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public partial class phoneNumber {
        
        private string extensionField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string @extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public partial class individualCustomer {
        
        private string firstNameField;
        
        private string lastNameField;
        
        private object itemField;
        
        private phoneNumber dayPhoneField;
        
        private phoneNumber eveningPhoneField;
        
        private string emailField;
        
        private stateID stateIDField;
        
        private string ssnField;
        
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        [XmlElementAttribute("foreignAddress", typeof(foreignAddress))]
        [XmlElementAttribute("usAddress", typeof(usAddress))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public phoneNumber dayPhone {
            get {
                return this.dayPhoneField;
            }
            set {
                this.dayPhoneField = value;
            }
        }
        
        public phoneNumber eveningPhone {
            get {
                return this.eveningPhoneField;
            }
            set {
                this.eveningPhoneField = value;
            }
        }
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public stateID stateID {
            get {
                return this.stateIDField;
            }
            set {
                this.stateIDField = value;
            }
        }
        
        public string ssn {
            get {
                return this.ssnField;
            }
            set {
                this.ssnField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public partial class stateID {

        private USState stateField;
        
        private string numberField;
        
        private stateIDType typeField;
        
        public stateID()
        {
            this.typeField = stateIDType.DL;
        }
        
        public USState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(stateIDType.DL)]
        public stateIDType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public partial class shippingInfo {
        
        private string firstNameField;
        
        private string lastNameField;
        
        private object itemField;

        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        [XmlElementAttribute("foreignAddress", typeof(foreignAddress))]
        [XmlElementAttribute("usAddress", typeof(usAddress))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public partial class bankBillTo {
        private string nameOnAccountField;
        private object itemField;
        private object item1Field;

        public string nameOnAccount {
            get {
                return this.nameOnAccountField;
            }
            set {
                this.nameOnAccountField = value;
            }
        }
        
        [XmlElementAttribute("bankInfo", typeof(bankInfo))]
        [XmlElementAttribute("micrInfo", typeof(micrInfo))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlElementAttribute("foreignAddress", typeof(foreignAddress))]
        [XmlElementAttribute("usAddress", typeof(usAddress))]
        public object Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public partial class check {
        
        private amount amountField;
        
        private bankBillTo bankBillToField;
        
        private System.DateTime effectiveDateField;

        private bool effectiveDateFieldSpecified;
        
        private customer customerField;
        
        private shippingInfo shipToField;

        private checkPaymentOrigins originField;
        
        private checkOriginateAs orignateAsField;

        public check()
        {
            this.orignateAsField = checkOriginateAs.ACH;
        }
        
        public amount amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public bankBillTo bankBillTo {
            get {
                return this.bankBillToField;
            }
            set {
                this.bankBillToField = value;
            }
        }
        
        [XmlElementAttribute(DataType="date")]
        public System.DateTime effectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool effectiveDateSpecified {
            get {
                return this.effectiveDateFieldSpecified;
            }
            set {
                this.effectiveDateFieldSpecified = value;
            }
        }

        public customer customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        public shippingInfo shipTo {
            get {
                return this.shipToField;
            }
            set {
                this.shipToField = value;
            }
        }

        [XmlAttributeAttribute()]
        public checkPaymentOrigins origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(checkOriginateAs.ACH)]
        public checkOriginateAs orignateAs {
            get {
                return this.orignateAsField;
            }
            set {
                this.orignateAsField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public partial class fullInfoRequest {
        
        private object itemField;
        
        private images imagesField;
        
        private fullInfoRequestMerchantData merchantDataField;
        
        private string requestIDField;
        
        private string merchantIDField;
        
        private string locationIDField;

        private string transIDField;
        
        private string field1Field;
        
        private string field2Field;
        
        private string field3Field;
        
        private string processorDataField;
        
        private string descriptionField;
        
        private string clientIPField;
        
        private notificationMethod notifyField;
        
        private string batchNumberField;
        
        private string terminalNumberField;
        
        public fullInfoRequest()
        {
            this.notifyField = notificationMethod.Merchant_Notify;
        }
        
        [XmlElementAttribute("card", typeof(card))]
        [XmlElementAttribute("check", typeof(check))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public images images {
            get {
                return this.imagesField;
            }
            set {
                this.imagesField = value;
            }
        }
        
        public fullInfoRequestMerchantData merchantData {
            get {
                return this.merchantDataField;
            }
            set {
                this.merchantDataField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string requestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="integer")]
        public string merchantID {
            get {
                return this.merchantIDField;
            }
            set {
                this.merchantIDField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="integer")]
        public string locationID {
            get {
                return this.locationIDField;
            }
            set {
                this.locationIDField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string transID {
            get {
                return this.transIDField;
            }
            set {
                this.transIDField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string field1 {
            get {
                return this.field1Field;
            }
            set {
                this.field1Field = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string field2 {
            get {
                return this.field2Field;
            }
            set {
                this.field2Field = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string field3 {
            get {
                return this.field3Field;
            }
            set {
                this.field3Field = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string processorData {
            get {
                return this.processorDataField;
            }
            set {
                this.processorDataField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string clientIP {
            get {
                return this.clientIPField;
            }
            set {
                this.clientIPField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(notificationMethod.Merchant_Notify)]
        public notificationMethod notify {
            get {
                return this.notifyField;
            }
            set {
                this.notifyField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string batchNumber {
            get {
                return this.batchNumberField;
            }
            set {
                this.batchNumberField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string terminalNumber {
            get {
                return this.terminalNumberField;
            }
            set {
                this.terminalNumberField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public partial class fullInfoRequestMerchantData {
        
        private System.Xml.XmlElement[] anyField;
        
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
