namespace CymeZa.Common.Contribution.Entity.PaymentProcessing.ProfitStars
{
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    public enum eventType {
    }
    
    [System.SerializableAttribute()]
    public enum checkPaymentOrigins {
    }
    
    [System.SerializableAttribute()]
    public enum notificationMethod {
        
        Merchant_Notify,
    }
}
