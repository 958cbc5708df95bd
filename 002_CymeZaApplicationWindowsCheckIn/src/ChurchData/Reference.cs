#pragma warning disable 1591

namespace CymeZa.Application.Windows.CheckIn.ChurchData {
    using Setting = CymeZa.Common.FTSystem.Enum.Configuration.Setting;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ChurchDataServiceSoap", Namespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Foundation.Common.Entity.EntityFoundation))]
    public class ChurchDataService : CymeZa.Application.Windows.Client.ServiceReference.FTServiceReference {
        
        private System.Threading.SendOrPostCallback FetchChurchOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchChurchByCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DecodeChurchOperationCompleted;
        
        private System.Threading.SendOrPostCallback EncodeChurchOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchSecurityTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchTimeZoneInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChurchConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckinAccessRightOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ChurchDataService() : 
                base(System.Configuration.ConfigurationManager.AppSettings["CymeZa.Application.Windows.CheckIn.ChurchData.ChurchDataService"]) {
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event FetchChurchCompletedEventHandler FetchChurchCompleted;
        
        public event FetchChurchByCodeCompletedEventHandler FetchChurchByCodeCompleted;
        
        public event DecodeChurchCompletedEventHandler DecodeChurchCompleted;
        
        public event EncodeChurchCompletedEventHandler EncodeChurchCompleted;
        
        public event FetchSecurityTypeCompletedEventHandler FetchSecurityTypeCompleted;
        
        public event FetchUsersCompletedEventHandler FetchUsersCompleted;
        
        public event FetchTimeZoneInfoCompletedEventHandler FetchTimeZoneInfoCompleted;
        
        public event GetChurchConfigCompletedEventHandler GetChurchConfigCompleted;
        
        public event GetCheckinAccessRightCompletedEventHandler GetCheckinAccessRightCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/churchdataservice/FetchChur" +
            "ch(int churchId, int checkinMachineId)", RequestElementName="FetchChurch(int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", ResponseElementName="FetchChurch(int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchChurch(int churchId, int checkinMachineId)Result")]
        public Church FetchChurch(int churchId, int checkinMachineId) {
            object[] results = this.Invoke("FetchChurch", new object[] {
                        churchId,
                        checkinMachineId});
            return ((Church)(results[0]));
        }
        
        public System.IAsyncResult BeginFetchChurch(int churchId, int checkinMachineId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchChurch", new object[] {
                        churchId,
                        checkinMachineId}, callback, asyncState);
        }
        
        public Church EndFetchChurch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Church)(results[0]));
        }
        
        public void FetchChurchAsync(int churchId, int checkinMachineId) {
            this.FetchChurchAsync(churchId, checkinMachineId, null);
        }
        
        public void FetchChurchAsync(int churchId, int checkinMachineId, object userState) {
            if ((this.FetchChurchOperationCompleted == null)) {
                this.FetchChurchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchChurchOperationCompleted);
            }
            this.InvokeAsync("FetchChurch", new object[] {
                        churchId,
                        checkinMachineId}, this.FetchChurchOperationCompleted, userState);
        }
        
        private void OnFetchChurchOperationCompleted(object arg) {
            if ((this.FetchChurchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchChurchCompleted(this, new FetchChurchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/churchdataservice/FetchChur" +
            "chByCode(string churchCode, int checkinMachineId)", RequestElementName="FetchChurchByCode(string churchCode, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", ResponseElementName="FetchChurchByCode(string churchCode, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchChurchByCode(string churchCode, int checkinMachineId)Result")]
        public Church FetchChurchByCode(string churchCode, int checkinMachineId) {
            object[] results = this.Invoke("FetchChurchByCode", new object[] {
                        churchCode,
                        checkinMachineId});
            return ((Church)(results[0]));
        }
        
        public System.IAsyncResult BeginFetchChurchByCode(string churchCode, int checkinMachineId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchChurchByCode", new object[] {
                        churchCode,
                        checkinMachineId}, callback, asyncState);
        }
        
        public Church EndFetchChurchByCode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Church)(results[0]));
        }
        
        public void FetchChurchByCodeAsync(string churchCode, int checkinMachineId) {
            this.FetchChurchByCodeAsync(churchCode, checkinMachineId, null);
        }
        
        public void FetchChurchByCodeAsync(string churchCode, int checkinMachineId, object userState) {
            if ((this.FetchChurchByCodeOperationCompleted == null)) {
                this.FetchChurchByCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchChurchByCodeOperationCompleted);
            }
            this.InvokeAsync("FetchChurchByCode", new object[] {
                        churchCode,
                        checkinMachineId}, this.FetchChurchByCodeOperationCompleted, userState);
        }
        
        private void OnFetchChurchByCodeOperationCompleted(object arg) {
            if ((this.FetchChurchByCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchChurchByCodeCompleted(this, new FetchChurchByCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/churchdataservice/DecodeC" +
            "hurch(string churchValue)", RequestElementName="DecodeChurch(string churchValue)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", ResponseElementName="DecodeChurch(string churchValue)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DecodeChurch(string churchValue)Result")]
        public string DecodeChurch(string churchValue) {
            object[] results = this.Invoke("DecodeChurch", new object[] {
                        churchValue});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginDecodeChurch(string churchValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DecodeChurch", new object[] {
                        churchValue}, callback, asyncState);
        }
        
        public string EndDecodeChurch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void DecodeChurchAsync(string churchValue) {
            this.DecodeChurchAsync(churchValue, null);
        }
        
        public void DecodeChurchAsync(string churchValue, object userState) {
            if ((this.DecodeChurchOperationCompleted == null)) {
                this.DecodeChurchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDecodeChurchOperationCompleted);
            }
            this.InvokeAsync("DecodeChurch", new object[] {
                        churchValue}, this.DecodeChurchOperationCompleted, userState);
        }
        
        private void OnDecodeChurchOperationCompleted(object arg) {
            if ((this.DecodeChurchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DecodeChurchCompleted(this, new DecodeChurchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/churchdataservice/EncodeC" +
            "hurch(string churchValue)", RequestElementName="EncodeChurch(string churchValue)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", ResponseElementName="EncodeChurch(string churchValue)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("EncodeChurch(string churchValue)Result")]
        public string EncodeChurch(string churchValue) {
            object[] results = this.Invoke("EncodeChurch", new object[] {
                        churchValue});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginEncodeChurch(string churchValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EncodeChurch", new object[] {
                        churchValue}, callback, asyncState);
        }
        
        public string EndEncodeChurch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void EncodeChurchAsync(string churchValue) {
            this.EncodeChurchAsync(churchValue, null);
        }
        
        public void EncodeChurchAsync(string churchValue, object userState) {
            if ((this.EncodeChurchOperationCompleted == null)) {
                this.EncodeChurchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEncodeChurchOperationCompleted);
            }
            this.InvokeAsync("EncodeChurch", new object[] {
                        churchValue}, this.EncodeChurchOperationCompleted, userState);
        }
        
        private void OnEncodeChurchOperationCompleted(object arg) {
            if ((this.EncodeChurchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EncodeChurchCompleted(this, new EncodeChurchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/churchdataservice/FetchSecu" +
            "rityType()", RequestElementName="FetchSecurityType()", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", ResponseElementName="FetchSecurityType()Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchSecurityType()Result")]
        public SecurityType FetchSecurityType() {
            object[] results = this.Invoke("FetchSecurityType", new object[0]);
            return ((SecurityType)(results[0]));
        }
        
        public System.IAsyncResult BeginFetchSecurityType(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchSecurityType", new object[0], callback, asyncState);
        }
        
        public SecurityType EndFetchSecurityType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SecurityType)(results[0]));
        }
        
        public void FetchSecurityTypeAsync() {
            this.FetchSecurityTypeAsync(null);
        }
        
        public void FetchSecurityTypeAsync(object userState) {
            if ((this.FetchSecurityTypeOperationCompleted == null)) {
                this.FetchSecurityTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchSecurityTypeOperationCompleted);
            }
            this.InvokeAsync("FetchSecurityType", new object[0], this.FetchSecurityTypeOperationCompleted, userState);
        }
        
        private void OnFetchSecurityTypeOperationCompleted(object arg) {
            if ((this.FetchSecurityTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchSecurityTypeCompleted(this, new FetchSecurityTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/churchdataservice/FetchUser" +
            "s(string login, string password, string churchCode, int checkinMachineId)", RequestElementName="FetchUsers(string login, string password, string churchCode, int checkinMachineId" +
            ")", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", ResponseElementName="FetchUsers(string login, string password, string churchCode, int checkinMachineId" +
            ")Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchUsers(string login, string password, string churchCode, int checkinMac" +
            "hineId)Result")]
        public Users FetchUsers(string login, string password, string churchCode, int checkinMachineId) {
            object[] results = this.Invoke("FetchUsers", new object[] {
                        login,
                        password,
                        churchCode,
                        checkinMachineId});
            return ((Users)(results[0]));
        }
        
        public System.IAsyncResult BeginFetchUsers(string login, string password, string churchCode, int checkinMachineId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchUsers", new object[] {
                        login,
                        password,
                        churchCode,
                        checkinMachineId}, callback, asyncState);
        }
        
        public Users EndFetchUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Users)(results[0]));
        }
        
        public void FetchUsersAsync(string login, string password, string churchCode, int checkinMachineId) {
            this.FetchUsersAsync(login, password, churchCode, checkinMachineId, null);
        }
        
        public void FetchUsersAsync(string login, string password, string churchCode, int checkinMachineId, object userState) {
            if ((this.FetchUsersOperationCompleted == null)) {
                this.FetchUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchUsersOperationCompleted);
            }
            this.InvokeAsync("FetchUsers", new object[] {
                        login,
                        password,
                        churchCode,
                        checkinMachineId}, this.FetchUsersOperationCompleted, userState);
        }
        
        private void OnFetchUsersOperationCompleted(object arg) {
            if ((this.FetchUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchUsersCompleted(this, new FetchUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/churchdataservice/Fetch" +
            "TimeZoneInfo(int churchID)", RequestElementName="FetchTimeZoneInfo(int churchID)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", ResponseElementName="FetchTimeZoneInfo(int churchID)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchTimeZoneInfo(int churchID)Result")]
        public CymeZa.Common.Church.Entity.TimeZoneInfo FetchTimeZoneInfo(int churchID) {
            object[] results = this.Invoke("FetchTimeZoneInfo", new object[] {
                        churchID});
            return ((CymeZa.Common.Church.Entity.TimeZoneInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginFetchTimeZoneInfo(int churchID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchTimeZoneInfo", new object[] {
                        churchID}, callback, asyncState);
        }
        
        public CymeZa.Common.Church.Entity.TimeZoneInfo EndFetchTimeZoneInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CymeZa.Common.Church.Entity.TimeZoneInfo)(results[0]));
        }
        
        public void FetchTimeZoneInfoAsync(int churchID) {
            this.FetchTimeZoneInfoAsync(churchID, null);
        }
        
        public void FetchTimeZoneInfoAsync(int churchID, object userState) {
            if ((this.FetchTimeZoneInfoOperationCompleted == null)) {
                this.FetchTimeZoneInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchTimeZoneInfoOperationCompleted);
            }
            this.InvokeAsync("FetchTimeZoneInfo", new object[] {
                        churchID}, this.FetchTimeZoneInfoOperationCompleted, userState);
        }
        
        private void OnFetchTimeZoneInfoOperationCompleted(object arg) {
            if ((this.FetchTimeZoneInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchTimeZoneInfoCompleted(this, new FetchTimeZoneInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/churchdataservice/GetCh" +
            "urchConfig(CymeZa.Common.FTSystem.Enum.Configuration.Setting setting, i" +
            "nt churchID, int userID)", RequestElementName="GetChurchConfig(CymeZa.Common.FTSystem.Enum.Configuration.Setting s" +
            "etting, int churchID, int userID)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", ResponseElementName="GetChurchConfig(CymeZa.Common.FTSystem.Enum.Configuration.Setting s" +
            "etting, int churchID, int userID)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetChurchConfig(CymeZa.Common.FTSystem.Enum.Configuration.Setting s" +
            "etting, int churchID, int userID)Result")]
        public string GetChurchConfig(CymeZa.Common.FTSystem.Enum.Configuration.Setting setting, int churchID, int userID) {
            object[] results = this.Invoke("GetChurchConfig", new object[] {
                        setting,
                        churchID,
                        userID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetChurchConfig(Setting setting, int churchID, int userID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetChurchConfig", new object[] {
                        setting,
                        churchID,
                        userID}, callback, asyncState);
        }
        
        public string EndGetChurchConfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetChurchConfigAsync(Setting setting, int churchID, int userID) {
            this.GetChurchConfigAsync(setting, churchID, userID, null);
        }
        
        public void GetChurchConfigAsync(Setting setting, int churchID, int userID, object userState) {
            if ((this.GetChurchConfigOperationCompleted == null)) {
                this.GetChurchConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChurchConfigOperationCompleted);
            }
            this.InvokeAsync("GetChurchConfig", new object[] {
                        setting,
                        churchID,
                        userID}, this.GetChurchConfigOperationCompleted, userState);
        }
        
        private void OnGetChurchConfigOperationCompleted(object arg) {
            if ((this.GetChurchConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetChurchConfigCompleted(this, new GetChurchConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/churchdataservice/GetCh" +
            "eckinAccessRight(int churchID)", RequestElementName="GetCheckinAccessRight(int churchID)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", ResponseElementName="GetCheckinAccessRight(int churchID)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCheckinAccessRight(int churchID)Result")]
        public CymeZa.Common.Church.Entity.CheckinAccessRight GetCheckinAccessRight(int churchID) {
            object[] results = this.Invoke("GetCheckinAccessRight", new object[] {
                        churchID});
            return ((CymeZa.Common.Church.Entity.CheckinAccessRight)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCheckinAccessRight(int churchID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCheckinAccessRight", new object[] {
                        churchID}, callback, asyncState);
        }
        
        public CymeZa.Common.Church.Entity.CheckinAccessRight EndGetCheckinAccessRight(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CymeZa.Common.Church.Entity.CheckinAccessRight)(results[0]));
        }
        
        public void GetCheckinAccessRightAsync(int churchID) {
            this.GetCheckinAccessRightAsync(churchID, null);
        }
        
        public void GetCheckinAccessRightAsync(int churchID, object userState) {
            if ((this.GetCheckinAccessRightOperationCompleted == null)) {
                this.GetCheckinAccessRightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckinAccessRightOperationCompleted);
            }
            this.InvokeAsync("GetCheckinAccessRight", new object[] {
                        churchID}, this.GetCheckinAccessRightOperationCompleted, userState);
        }
        
        private void OnGetCheckinAccessRightOperationCompleted(object arg) {
            if ((this.GetCheckinAccessRightCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCheckinAccessRightCompleted(this, new GetCheckinAccessRightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
