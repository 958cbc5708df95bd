// The enumerations of the ProfitStars (Jack Henry EPS) schemas; values as ProfitStars names them in its
// transaction reports (the vendor XSD is not at hand: check new values against it).
namespace CymeZa.Common.Contribution.Entity.PaymentProcessing.ProfitStars.ReportResponse
{
    using System.Xml.Serialization;
    
    /// <summary>
    /// None of these enums gives its members explicit numbers, so each member's int value is its
    /// position from 0. Adding a member anywhere but at the end renumbers every member after it for
    /// any code that stores the ints.
    /// </summary>
    [System.SerializableAttribute()]
    public enum paymentType {
        
        Checking,
        Savings,
        Credit_Card,
    }
    
    [System.SerializableAttribute()]
    public enum operationType {
        
        Sale,
        Credit,
        Refund,
        Void,
    }
    
    [System.SerializableAttribute()]
    public enum transactionStatus {
        
        Approved,
        Declined,
        Error,
        Voided,
        Suspended,
        Processed,
        /// <summary>
        /// eventType also has In_Collection, but there it is 10 and here it is 6. Carry a value
        /// between the two types by name: an int cast would turn this In_Collection into
        /// eventType.Settled.
        /// </summary>
        In_Collection,
        Collected,
        Collection_Failed,
        Disputed,
        Resolved,
        In_Research,
        Awaiting_Capture,
        Awaiting_Approval,
        Uncollected_NSF,
    }
    
    [System.SerializableAttribute()]
    public enum settlementStatus {
        
        No_Settlement_Needed,
        To_Be_Originated,
        Originating,
        Originated_Settlement_Pending,
        Settling,
        Settled,
        Charged_Back,
    }
    
    [System.SerializableAttribute()]
    public enum originatedAs {
        
        Not_Originated,
        ACH,
        Check_21,
        Paper_Draft,
        /// <summary>
        /// Credit_Card is 4 here but 2 in paymentType, and the two are separate types, so
        /// converting between them also has to go by name.
        /// </summary>
        Credit_Card,
    }
    
    [System.SerializableAttribute()]
    public enum authResponseType {
        
        Success,
        Duplicate_Transaction,
        Declined,
        Account_Invalid_Routing,
        Account_Invalid,
        Error_Internal,
        Error_Not_Supported,
        Error_Not_Subscribed,
        Error_Invalid_Terminal,
        Error_Terminal_Disabled,
        Error_Invalid_State,
        Error_Unspecified,
    }
}
