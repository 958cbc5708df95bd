namespace CymeZa.Application.Windows.CheckIn.ActivityData {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ActivityDataServiceSoap", Namespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice")]
    public class ActivityDataService : CymeZa.Application.Windows.Client.ServiceReference.FTServiceReference {
        
        public ActivityDataService() : 
                base(System.Configuration.ConfigurationManager.AppSettings["CymeZa.Application.Windows.CheckIn.ActivityData.ActivityDataService"]) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchGlobalActivity(int activityCode, int churchId, int checkinMachineId)", RequestElementName="FetchGlobalActivity(int activityCode, int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchGlobalActivity(int activityCode, int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchGlobalActivity(int activityCode, int churchId, int checkinMachineId)Result")]
        public GlobalActivity FetchGlobalActivity(int activityCode, int churchId, int checkinMachineId) {
            object[] results = this.Invoke("FetchGlobalActivity", new object[] {
                        activityCode,
                        churchId,
                        checkinMachineId});
            return ((GlobalActivity)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchCurrentActiveCheckinsForGlobalActivity(int globalActivityId, int churchId, int checkinMachineId)", RequestElementName="FetchCurrentActiveCheckinsForGlobalActivity(int globalActivityId, int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchCurrentActiveCheckinsForGlobalActivity(int globalActivityId, int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchCurrentActiveCheckinsForGlobalActivity(int globalActivityId, int churchId, int checkinMachineId)Result")]
        public CurrentActiveCheckins FetchCurrentActiveCheckinsForGlobalActivity(int globalActivityId, int churchId, int checkinMachineId) {
            object[] results = this.Invoke("FetchCurrentActiveCheckinsForGlobalActivity", new object[] {
                        globalActivityId,
                        churchId,
                        checkinMachineId});
            return ((CurrentActiveCheckins)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchCurrentActiveCheckinsForActivity(int activityId, int churchId, int checkinMachineId)", RequestElementName="FetchCurrentActiveCheckinsForActivity(int activityId, int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchCurrentActiveCheckinsForActivity(int activityId, int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchCurrentActiveCheckinsForActivity(int activityId, int churchId, int checkinMachineId)Result")]
        public CurrentActiveCheckins FetchCurrentActiveCheckinsForActivity(int activityId, int churchId, int checkinMachineId) {
            object[] results = this.Invoke("FetchCurrentActiveCheckinsForActivity", new object[] {
                        activityId,
                        churchId,
                        checkinMachineId});
            return ((CurrentActiveCheckins)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/UpdateCheckinsForIndividuals(System.Data.DataSet checkinsForIndividuals, int churchId, int checkinMachineId)", RequestElementName="UpdateCheckinsForIndividuals(System.Data.DataSet checkinsForIndividuals, int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="UpdateCheckinsForIndividuals(System.Data.DataSet checkinsForIndividuals, int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateCheckinsForIndividuals(System.Data.DataSet checkinsForIndividuals, int churchId, int checkinMachineId)Result")]
        public System.Data.DataSet UpdateCheckinsForIndividuals(System.Data.DataSet checkinsForIndividuals, int churchId, int checkinMachineId) {
            object[] results = this.Invoke("UpdateCheckinsForIndividuals", new object[] {
                        checkinsForIndividuals,
                        churchId,
                        checkinMachineId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchCheckInMachineId(int churchId, string churchCode, string machineName, string osVersion, string clrVersion, string appVersion, string currentTime)", RequestElementName="FetchCheckInMachineId(int churchId, string churchCode, string machineName, string osVersion, string clrVersion, string appVersion, string currentTime)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchCheckInMachineId(int churchId, string churchCode, string machineName, string osVersion, string clrVersion, string appVersion, string currentTime)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchCheckInMachineId(int churchId, string churchCode, string machineName, string osVersion, string clrVersion, string appVersion, string currentTime)Result")]
        public int FetchCheckInMachineId(int churchId, string churchCode, string machineName, string osVersion, string clrVersion, string appVersion, string currentTime) {
            object[] results = this.Invoke("FetchCheckInMachineId", new object[] {
                        churchId,
                        churchCode,
                        machineName,
                        osVersion,
                        clrVersion,
                        appVersion,
                        currentTime});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchNextTagCodes(int churchId, int checkinMachineId)", RequestElementName="FetchNextTagCodes(int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchNextTagCodes(int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchNextTagCodes(int churchId, int checkinMachineId)Result")]
        public SecureCode FetchNextTagCodes(int churchId, int checkinMachineId) {
            object[] results = this.Invoke("FetchNextTagCodes", new object[] {
                        churchId,
                        checkinMachineId});
            return ((SecureCode)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchNextVisitorTagCodes(int churchId, int checkinMachineId)", RequestElementName="FetchNextVisitorTagCodes(int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchNextVisitorTagCodes(int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchNextVisitorTagCodes(int churchId, int checkinMachineId)Result")]
        public SecureCode FetchNextVisitorTagCodes(int churchId, int checkinMachineId) {
            object[] results = this.Invoke("FetchNextVisitorTagCodes", new object[] {
                        churchId,
                        checkinMachineId});
            return ((SecureCode)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchCheckinForIndividuals(int activityOrGlobalActivityId, string individualIds, bool isGlobalActivity, int churchId, int checkinMachineId)", RequestElementName="FetchCheckinForIndividuals(int activityOrGlobalActivityId, string individualIds, bool isGlobalActivity, int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchCheckinForIndividuals(int activityOrGlobalActivityId, string individualIds, bool isGlobalActivity, int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchCheckinForIndividuals(int activityOrGlobalActivityId, string individualIds, bool isGlobalActivity, int churchId, int checkinMachineId)Result")]
        public CheckinsForIndividual2 FetchCheckinForIndividuals(int activityOrGlobalActivityId, string individualIds, bool isGlobalActivity, int churchId, int checkinMachineId) {
            object[] results = this.Invoke("FetchCheckinForIndividuals", new object[] {
                        activityOrGlobalActivityId,
                        individualIds,
                        isGlobalActivity,
                        churchId,
                        checkinMachineId});
            return ((CheckinsForIndividual2)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchActiveDetailCheckinStatus(int churchId, string activeCheckinIds, string activityDetailIds)", RequestElementName="FetchActiveDetailCheckinStatus(int churchId, string activeCheckinIds, string activityDetailIds)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchActiveDetailCheckinStatus(int churchId, string activeCheckinIds, string activityDetailIds)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchActiveDetailCheckinStatus(int churchId, string activeCheckinIds, string activityDetailIds)Result")]
        public ActiveDetailCheckinStatus FetchActiveDetailCheckinStatus(int churchId, string activeCheckinIds, string activityDetailIds) {
            object[] results = this.Invoke("FetchActiveDetailCheckinStatus", new object[] {
                        churchId,
                        activeCheckinIds,
                        activityDetailIds});
            return ((ActiveDetailCheckinStatus)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/InsertIndividualPref(int individualId, int activityId, int activityDetailId, int activityTimeId, int activityInstanceId, int churchId, int checkinMachineId)", RequestElementName="InsertIndividualPref(int individualId, int activityId, int activityDetailId, int activityTimeId, int activityInstanceId, int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="InsertIndividualPref(int individualId, int activityId, int activityDetailId, int activityTimeId, int activityInstanceId, int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("InsertIndividualPref(int individualId, int activityId, int activityDetailId, int activityTimeId, int activityInstanceId, int churchId, int checkinMachineId)Result")]
        public bool InsertIndividualPref(int individualId, int activityId, int activityDetailId, int activityTimeId, int activityInstanceId, int churchId, int checkinMachineId) {
            object[] results = this.Invoke("InsertIndividualPref", new object[] {
                        individualId,
                        activityId,
                        activityDetailId,
                        activityTimeId,
                        activityInstanceId,
                        churchId,
                        checkinMachineId});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchActivityForCheckinCode(int checkinCode, int churchId, int checkinMachineId)", RequestElementName="FetchActivityForCheckinCode(int checkinCode, int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchActivityForCheckinCode(int checkinCode, int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchActivityForCheckinCode(int checkinCode, int churchId, int checkinMachineId)Result")]
        public Activity FetchActivityForCheckinCode(int checkinCode, int churchId, int checkinMachineId) {
            object[] results = this.Invoke("FetchActivityForCheckinCode", new object[] {
                        checkinCode,
                        churchId,
                        checkinMachineId});
            return ((Activity)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchTagLogo(int churchId, int checkinMachineId)", RequestElementName="FetchTagLogo(int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchTagLogo(int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchTagLogo(int churchId, int checkinMachineId)Result")]
        public TagLogo FetchTagLogo(int churchId, int checkinMachineId) {
            object[] results = this.Invoke("FetchTagLogo", new object[] {
                        churchId,
                        checkinMachineId});
            return ((TagLogo)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FetchGlobalActivityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FetchGlobalActivityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GlobalActivity Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GlobalActivity)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FetchCurrentActiveCheckinsForGlobalActivityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FetchCurrentActiveCheckinsForGlobalActivityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CurrentActiveCheckins Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CurrentActiveCheckins)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FetchCurrentActiveCheckinsForActivityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FetchCurrentActiveCheckinsForActivityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CurrentActiveCheckins Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CurrentActiveCheckins)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateCheckinsForIndividualsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateCheckinsForIndividualsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FetchCheckInMachineIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FetchCheckInMachineIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FetchRegistrationInstanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FetchRegistrationInstanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FetchNextTagCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FetchNextTagCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public SecureCode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SecureCode)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FetchNextVisitorTagCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FetchNextVisitorTagCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public SecureCode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SecureCode)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FetchCheckinForIndividualsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FetchCheckinForIndividualsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CheckinsForIndividual2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CheckinsForIndividual2)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FetchActiveCheckinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FetchActiveCheckinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ActiveCheckin Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ActiveCheckin)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FetchActiveDetailCheckinStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FetchActiveDetailCheckinStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ActiveDetailCheckinStatus Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ActiveDetailCheckinStatus)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsertIndividualPrefCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InsertIndividualPrefCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FetchActivityForCheckinCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FetchActivityForCheckinCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Activity Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Activity)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FetchTagLogoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FetchTagLogoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public TagLogo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TagLogo)(this.results[0]));
            }
        }
    }
}
