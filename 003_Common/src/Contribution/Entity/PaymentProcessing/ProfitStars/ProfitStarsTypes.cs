// The enumerations of the ProfitStars (Jack Henry EPS) schemas; values as ProfitStars names them in its
// transaction reports (the vendor XSD is not at hand: check new values against it).
namespace CymeZa.Common.Contribution.Entity.PaymentProcessing.ProfitStars
{
    using System.Xml.Serialization;
    
    /// <summary>
    /// These members carry no XmlEnum attributes, so XML serialization uses the member names as the
    /// text. Renaming one changes the text it reads and writes.
    /// </summary>
    [System.SerializableAttribute()]
    public enum eventType {
        
        Approved,
        Declined,
        Error,
        Voided,
        Suspended,
        Processed,
        Settled,
        Returned_NSF,
        Returned_Bad_Account,
        Charged_Back,
        In_Collection,
        Collected,
        Collection_Failed,
        Disputed,
        Resolved,
    }
    
    [System.SerializableAttribute()]
    public enum checkPaymentOrigins {
        
        Internet,
        Telephone_IVR,
        Telephone_Operator,
        Mailed_In,
        Signature_Faxed,
        Signature_Original,
        Retail_POS,
        Back_Office,
        Bounced_Check,
    }
    
    [System.SerializableAttribute()]
    public enum notificationMethod {
        
        /// <summary>
        /// Merchant_Notify is the only member, so every value maps to it.
        /// </summary>
        Merchant_Notify,
    }
}
