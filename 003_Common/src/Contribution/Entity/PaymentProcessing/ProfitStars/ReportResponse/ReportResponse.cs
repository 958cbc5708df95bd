/*
 * Maps an XML event listing onto objects for XmlSerializer. The events root holds an array of
 * event records, and each record carries a nested transaction element, a nested customer element
 * and a few attributes of its own. The transaction type turns the scalar data of one transaction
 * into attributes. Most optional attributes come with a bool ...Specified companion that tells an
 * absent attribute apart from a default value. Date-time and date values stay as raw strings, so
 * no date parsing happens during deserialization and callers must parse them.
 */
namespace CymeZa.Common.Contribution.Entity.PaymentProcessing.ProfitStars.ReportResponse
{
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(@event))]
    [System.SerializableAttribute()]
    public partial class events {
        /// <summary>
        /// Backing store for the event records; it stays null until it is assigned or filled by
        /// deserialization.
        /// </summary>
        private object[] eventField;
        [System.Xml.Serialization.XmlElementAttribute("event", typeof(@event))]
        public object[] @event {
            get {
                return this.eventField;
            }
            set {
                this.eventField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    public partial class @event {
        /// <summary>
        /// The transaction and customer fields carry no attribute mapping, so they bind to child
        /// elements named transaction and customer; every other field of this class maps to an
        /// attribute of the event element.
        /// </summary>
        private transaction transactionField;
        private customer customerField;
        /// <summary>
        /// Kept as a string, so the attribute text is copied verbatim with no date format check
        /// when reading.
        /// </summary>
        private string eventDateTimeField;
        private bool eventDateTimeFieldSpecified;
        /// <summary>
        /// If the attribute is absent, this stays at default(eventType), the zero-valued enum, so
        /// eventTypeSpecified must be checked before the value is trusted.
        /// </summary>
        private eventType eventTypeField;
        private bool eventTypeFieldSpecified;
        private string applicationField;
        private string userNameField;
        public transaction transaction {
            get {
                return this.transactionField;
            }
            set {
                this.transactionField = value;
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
        /// <summary>
        /// Written only while eventDateTimeSpecified is true, even when the string itself is
        /// non-null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string eventDateTime {
            get {
                return this.eventDateTimeField;
            }
            set {
                this.eventDateTimeField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; the serializer sets it to true when it
        /// reads the eventDateTime attribute and consults it before writing that attribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eventDateTimeSpecified {
            get {
                return this.eventDateTimeFieldSpecified;
            }
            set {
                this.eventDateTimeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The attribute text must match the XML name of an eventType member, otherwise Deserialize
        /// throws InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public eventType eventType {
            get {
                return this.eventTypeField;
            }
            set {
                this.eventTypeField = value;
            }
        }
        
        /// <summary>
        /// When this is false the eventType attribute is omitted on output; when an attribute was
        /// read, the serializer sets it to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eventTypeSpecified {
            get {
                return this.eventTypeFieldSpecified;
            }
            set {
                this.eventTypeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// No Specified companion: an absent attribute leaves this null, and a null value is not
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        /// <summary>
        /// Like application, a missing attribute simply leaves this null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    public partial class transaction {
        /// <summary>
        /// Each value field below that is a bool, decimal or enum has a paired ...FieldSpecified
        /// flag, because those types cannot be null and an absent attribute would otherwise read
        /// the same as a real zero or false.
        /// </summary>
        private string merchantIDField;
        private string locationIDField;
        private string transactionDateTimeField;
        private bool transactionDateTimeFieldSpecified;
        private string batchNumberField;
        private string terminalNumberField;
        private checkPaymentOrigins paymentOriginField;
        private bool paymentOriginFieldSpecified;
        private paymentType paymentTypeField;
        private bool paymentTypeFieldSpecified;
        private operationType operationTypeField;
        private bool operationTypeFieldSpecified;
        private transactionStatus transactionStatusField;
        private bool transactionStatusFieldSpecified;
        private settlementStatus settlementStatusField;
        private bool settlementStatusFieldSpecified;
        private originatedAs originatedAsField;
        private bool originatedAsFieldSpecified;
        private bool isDuplicateField;
        private bool isDuplicateFieldSpecified;
        private authResponseType authResponseTypeField;
        private bool authResponseTypeFieldSpecified;
        private string refNumberField;
        private string transactionNumberField;
        private string nameOnAccountField;
        private bool isConsumerField;
        private bool isConsumerFieldSpecified;
        private string effectiveDateField;
        private bool effectiveDateFieldSpecified;
        private string partialAccountField;
        private string checkNumberField;
        private decimal totalAmountField;
        private bool totalAmountFieldSpecified;
        private decimal taxAmountField;
        private bool taxAmountFieldSpecified;
        private decimal shippingAmountField;
        private bool shippingAmountFieldSpecified;
        private string descriptionField;
        private string field1Field;
        private string field2Field;
        private string field3Field;
        private string clientIPField;
        private notificationMethod notificationMethodField;
        private bool notificationMethodFieldSpecified;
        /// <summary>
        /// DataType integer on a string property keeps the number as text, so a long digit sequence
        /// is not limited by the range of any .NET numeric type.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string merchantID {
            get {
                return this.merchantIDField;
            }
            set {
                this.merchantIDField = value;
            }
        }
        /// <summary>
        /// Same integer-as-text mapping as merchantID.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string locationID {
            get {
                return this.locationIDField;
            }
            set {
                this.locationIDField = value;
            }
        }
        /// <summary>
        /// Raw attribute text; no conversion to DateTime is done here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transactionDateTime {
            get {
                return this.transactionDateTimeField;
            }
            set {
                this.transactionDateTimeField = value;
            }
        }
        
        /// <summary>
        /// Governs whether transactionDateTime is written, and is set to true when it is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transactionDateTimeSpecified {
            get {
                return this.transactionDateTimeFieldSpecified;
            }
            set {
                this.transactionDateTimeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Plain string attributes such as this one have no Specified flag; null means absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string batchNumber {
            get {
                return this.batchNumberField;
            }
            set {
                this.batchNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string terminalNumber {
            get {
                return this.terminalNumberField;
            }
            set {
                this.terminalNumberField = value;
            }
        }
        
        /// <summary>
        /// Uses the checkPaymentOrigins enum as its attribute type; unrecognised text makes
        /// deserialization fail rather than fall back to a default.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public checkPaymentOrigins paymentOrigin {
            get {
                return this.paymentOriginField;
            }
            set {
                this.paymentOriginField = value;
            }
        }
        
        /// <summary>
        /// False after reading a transaction with no paymentOrigin attribute, and the field then
        /// holds the enum's zero value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paymentOriginSpecified {
            get {
                return this.paymentOriginFieldSpecified;
            }
            set {
                this.paymentOriginFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Same enum-attribute rules as paymentOrigin: it is read only when the text matches a
        /// member name and is written only while paymentTypeSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public paymentType paymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paymentTypeSpecified {
            get {
                return this.paymentTypeFieldSpecified;
            }
            set {
                this.paymentTypeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Absent on input leaves the zero value of operationType together with
        /// operationTypeSpecified false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public operationType operationType {
            get {
                return this.operationTypeField;
            }
            set {
                this.operationTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operationTypeSpecified {
            get {
                return this.operationTypeFieldSpecified;
            }
            set {
                this.operationTypeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Read and written under the same Specified rule as the other enum attributes.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public transactionStatus transactionStatus {
            get {
                return this.transactionStatusField;
            }
            set {
                this.transactionStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transactionStatusSpecified {
            get {
                return this.transactionStatusFieldSpecified;
            }
            set {
                this.transactionStatusFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// An unknown settlement status string in the XML throws during Deserialize instead of
        /// being skipped.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public settlementStatus settlementStatus {
            get {
                return this.settlementStatusField;
            }
            set {
                this.settlementStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool settlementStatusSpecified {
            get {
                return this.settlementStatusFieldSpecified;
            }
            set {
                this.settlementStatusFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Pairs with originatedAsSpecified; check that flag before acting on this value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public originatedAs originatedAs {
            get {
                return this.originatedAsField;
            }
            set {
                this.originatedAsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool originatedAsSpecified {
            get {
                return this.originatedAsFieldSpecified;
            }
            set {
                this.originatedAsFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// XmlConvert rules apply: "true" or "1" reads as true, "false" or "0" as false; a missing
        /// attribute gives false too, so only isDuplicateSpecified separates missing from an
        /// explicit false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isDuplicate {
            get {
                return this.isDuplicateField;
            }
            set {
                this.isDuplicateField = value;
            }
        }
        
        /// <summary>
        /// Example: no attribute gives isDuplicate false with this flag false, while
        /// isDuplicate="0" gives false with this flag true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isDuplicateSpecified {
            get {
                return this.isDuplicateFieldSpecified;
            }
            set {
                this.isDuplicateFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The enum value is meaningful only when authResponseTypeSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public authResponseType authResponseType {
            get {
                return this.authResponseTypeField;
            }
            set {
                this.authResponseTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authResponseTypeSpecified {
            get {
                return this.authResponseTypeFieldSpecified;
            }
            set {
                this.authResponseTypeFieldSpecified = value;
            }
        }

        /// <summary>
        /// Kept as a string, so any leading zeros in the reference survive a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string refNumber {
            get {
                return this.refNumberField;
            }
            set {
                this.refNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transactionNumber {
            get {
                return this.transactionNumberField;
            }
            set {
                this.transactionNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameOnAccount {
            get {
                return this.nameOnAccountField;
            }
            set {
                this.nameOnAccountField = value;
            }
        }
        
        /// <summary>
        /// Same tri-state reading as isDuplicate: true, false, or absent with isConsumerSpecified
        /// false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isConsumer {
            get {
                return this.isConsumerField;
            }
            set {
                this.isConsumerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isConsumerSpecified {
            get {
                return this.isConsumerFieldSpecified;
            }
            set {
                this.isConsumerFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Stored as text, unlike a typed date, so whatever date format the XML uses is passed
        /// through unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string effectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool effectiveDateSpecified {
            get {
                return this.effectiveDateFieldSpecified;
            }
            set {
                this.effectiveDateFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Held as given in the XML; nothing here pads or masks the value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string partialAccount {
            get {
                return this.partialAccountField;
            }
            set {
                this.partialAccountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string checkNumber {
            get {
                return this.checkNumberField;
            }
            set {
                this.checkNumberField = value;
            }
        }
        
        /// <summary>
        /// Parsed with invariant rules: "125.50" becomes 125.50m whatever the thread culture is,
        /// while "125,50" makes Deserialize throw InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        /// <summary>
        /// With no totalAmount attribute the amount reads as 0 and this flag stays false, so a true
        /// zero total and a missing total can be told apart.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalAmountSpecified {
            get {
                return this.totalAmountFieldSpecified;
            }
            set {
                this.totalAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Decimal attribute under the same parsing and Specified rules as totalAmount; nothing
        /// here relates it to the other amounts.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal taxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxAmountSpecified {
            get {
                return this.taxAmountFieldSpecified;
            }
            set {
                this.taxAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Defaults to 0 when absent; check shippingAmountSpecified before using it in any
        /// arithmetic.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal shippingAmount {
            get {
                return this.shippingAmountField;
            }
            set {
                this.shippingAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shippingAmountSpecified {
            get {
                return this.shippingAmountFieldSpecified;
            }
            set {
                this.shippingAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Free-text attribute; a null value is omitted when writing.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <summary>
        /// field1 to field3 are independent string attributes that round-trip as given, with null
        /// meaning absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string field1 {
            get {
                return this.field1Field;
            }
            set {
                this.field1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string field2 {
            get {
                return this.field2Field;
            }
            set {
                this.field2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string field3 {
            get {
                return this.field3Field;
            }
            set {
                this.field3Field = value;
            }
        }
        
        /// <summary>
        /// Stored as a string with no address format check.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string clientIP {
            get {
                return this.clientIPField;
            }
            set {
                this.clientIPField = value;
            }
        }
        
        /// <summary>
        /// Enum attribute; when reading, the text must match a notificationMethod member name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public notificationMethod notificationMethod {
            get {
                return this.notificationMethodField;
            }
            set {
                this.notificationMethodField = value;
            }
        }
        
        /// <summary>
        /// Last Specified companion; like the others, it is set by the serializer and must be set
        /// to true by hand for notificationMethod to be written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notificationMethodSpecified {
            get {
                return this.notificationMethodFieldSpecified;
            }
            set {
                this.notificationMethodFieldSpecified = value;
            }
        }
    }
}
