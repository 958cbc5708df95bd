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
    public partial class usAddress {
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public partial class foreignAddress {
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public enum USState {
        
        AL,
        AK,
        AZ,
        AR,
        CA,
        CO,
        CT,
        DE,
        DC,
        FL,
        GA,
        HI,
        ID,
        IL,
        IN,
        IA,
        KS,
        KY,
        LA,
        ME,
        MD,
        MA,
        MI,
        MN,
        MS,
        MO,
        MT,
        NE,
        NV,
        NH,
        NJ,
        NM,
        NY,
        NC,
        ND,
        OH,
        OK,
        OR,
        PA,
        RI,
        SC,
        SD,
        TN,
        TX,
        UT,
        VT,
        VA,
        WA,
        WV,
        WI,
        WY,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public enum stateIDType {
        
        DL,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public partial class bankInfo {
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public partial class micrInfo {
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public enum checkOriginateAs {
        
        ACH,
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public partial class images {
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.selectpayment.com/RTGRequest.xsd")]
    public partial class card {
    }
}
