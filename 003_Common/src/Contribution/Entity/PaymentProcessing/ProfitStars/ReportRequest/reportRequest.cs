using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace CymeZa.Common.Contribution.Entity.PaymentProcessing.ProfitStars.ReportRequest
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selectpayment.com/ReportRequest.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.selectpayment.com/ReportRequest.xsd", IsNullable=false)]
    public class reportRequest {
    
        private normalCredentials credentialsField;
    
        private eventReport itemField;
    
        public normalCredentials credentials {
            get {
                return this.credentialsField;
            }
            set {
                this.credentialsField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute("eventReport")]
        public eventReport Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selectpayment.com/ReportRequest.xsd")]
    public class normalCredentials {
    
        private string storeIDField;
    
        private string storeKeyField;
    
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string storeID {
            get {
                return this.storeIDField;
            }
            set {
                this.storeIDField = value;
            }
        }
    
        public string storeKey {
            get {
                return this.storeKeyField;
            }
            set {
                this.storeKeyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selectpayment.com/ReportRequest.xsd")]
    public class dateRange {
    
        private System.DateTime startField;
    
        private System.DateTime endField;
    
        public System.DateTime start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
    
        public System.DateTime end {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selectpayment.com/ReportRequest.xsd")]
    public class merchant {
    
        private string[] locationsField;
    
        private string merchantIDField;
    
        [System.Xml.Serialization.XmlArrayItemAttribute("location", DataType="integer", IsNullable=false)]
        public string[] locations {
            get {
                return this.locationsField;
            }
            set {
                this.locationsField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string merchantID {
            get {
                return this.merchantIDField;
            }
            set {
                this.merchantIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.312")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selectpayment.com/ReportRequest.xsd")]
    public class eventReport {
    
        private merchant[] merchantsField;
    
        private dateRange dateRangeField;
    
        private eventType[] eventsField;
    
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public merchant[] merchants {
            get {
                return this.merchantsField;
            }
            set {
                this.merchantsField = value;
            }
        }
    
        public dateRange dateRange {
            get {
                return this.dateRangeField;
            }
            set {
                this.dateRangeField = value;
            }
        }
    
        [System.Xml.Serialization.XmlArrayItemAttribute("event", IsNullable=false)]
        public eventType[] events {
            get {
                return this.eventsField;
            }
            set {
                this.eventsField = value;
            }
        }
    }
}
