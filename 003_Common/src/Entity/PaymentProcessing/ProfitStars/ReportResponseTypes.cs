namespace CymeZa.Common.Contribution.Entity.PaymentProcessing.ProfitStars.ReportResponse
{
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    public enum paymentType {
    }
    
    [System.SerializableAttribute()]
    public enum operationType {
    }
    
    [System.SerializableAttribute()]
    public enum transactionStatus {
    }
    
    [System.SerializableAttribute()]
    public enum settlementStatus {
    }
    
    [System.SerializableAttribute()]
    public enum originatedAs {
    }
    
    [System.SerializableAttribute()]
    public enum authResponseType {
    }
}
