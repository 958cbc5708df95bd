using System;
using System.Configuration;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using CymeZa.Application.Windows.Client.ServiceReference;

namespace CymeZa.Application.Windows.CheckIn.PeopleData 
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="PeopleDataServiceSoap", Namespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice")]
	public class PeopleDataService : FTServiceReference 
	{
		private System.Threading.SendOrPostCallback FetchIndividualImageOperationCompleted;
		
		private System.Threading.SendOrPostCallback FetchIndividualHouseholdSearchOperationCompleted;
		
		private System.Threading.SendOrPostCallback FetchIndividualHouseholdSearchForPhoneOperationCompleted;
		
		private System.Threading.SendOrPostCallback FetchIndividualHouseholdSearchForBarCodeOperationCompleted;
		
		private System.Threading.SendOrPostCallback FetchIndividualHouseholdSearchForSecureCodeOperationCompleted;
		
		private System.Threading.SendOrPostCallback FetchIndividualHouseholdSearchForConfirmationCodeOperationCompleted;
		
		private System.Threading.SendOrPostCallback FetchIndividualHouseholdSearchForPagerCodeOperationCompleted;
		
		private System.Threading.SendOrPostCallback InsertHouseholdAndIndividualOperationCompleted;
		
		private System.Threading.SendOrPostCallback InsertIndividualOperationCompleted;
		
		private System.Threading.SendOrPostCallback UpdateIndividualOperationCompleted;
		
		private System.Threading.SendOrPostCallback FetchHouseholdCommunicationOperationCompleted;
		
		private System.Threading.SendOrPostCallback UpdateHouseholdCommunicationOperationCompleted;
		
		private System.Threading.SendOrPostCallback InsertHouseholdCommunicationOperationCompleted;
		
		private bool useDefaultCredentialsSetExplicitly;

		public PeopleDataService() : base(ConfigurationManager.AppSettings["CymeZa.Application.Windows.CheckIn.PeopleData.PeopleDataService"]) 
		{
		}

		public new string Url 
		{
			get {
				return base.Url;
			}
			set {
				if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
							&& (this.useDefaultCredentialsSetExplicitly == false)) 
							&& (this.IsLocalFileSystemWebService(value) == false))) {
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
		
		public event FetchIndividualImageCompletedEventHandler FetchIndividualImageCompleted;
		
		public event FetchIndividualHouseholdSearchCompletedEventHandler FetchIndividualHouseholdSearchCompleted;
		
		public event FetchIndividualHouseholdSearchForPhoneCompletedEventHandler FetchIndividualHouseholdSearchForPhoneCompleted;
		
		public event FetchIndividualHouseholdSearchForBarCodeCompletedEventHandler FetchIndividualHouseholdSearchForBarCodeCompleted;
		
		public event FetchIndividualHouseholdSearchForSecureCodeCompletedEventHandler FetchIndividualHouseholdSearchForSecureCodeCompleted;
		
		public event FetchIndividualHouseholdSearchForConfirmationCodeCompletedEventHandler FetchIndividualHouseholdSearchForConfirmationCodeCompleted;
		
		public event FetchIndividualHouseholdSearchForPagerCodeCompletedEventHandler FetchIndividualHouseholdSearchForPagerCodeCompleted;
		
		public event InsertHouseholdAndIndividualCompletedEventHandler InsertHouseholdAndIndividualCompleted;
		
		public event InsertIndividualCompletedEventHandler InsertIndividualCompleted;
		
		public event UpdateIndividualCompletedEventHandler UpdateIndividualCompleted;
		
		public event FetchHouseholdCommunicationCompletedEventHandler FetchHouseholdCommunicationCompleted;
		
		public event UpdateHouseholdCommunicationCompletedEventHandler UpdateHouseholdCommunicationCompleted;
		
		public event InsertHouseholdCommunicationCompletedEventHandler InsertHouseholdCommunicationCompleted;

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/" +
			"FetchIndividualImage(int individualId, int churchId)", RequestElementName="FetchIndividualImage(int individualId, int churchId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="FetchIndividualImage(int individualId, int churchId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("FetchIndividualImage(int individualId, int churchId)Result", DataType="base64Binary")]
		public byte[] FetchIndividualImage(int individualId, int churchId)
		{
			object[] results = this.Invoke("FetchIndividualImage", new object[] {
						individualId,
						churchId});
			return ((byte[])(results[0]));
		}
		
		public System.IAsyncResult BeginFetchIndividualImage(int individualId, int churchId, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("FetchIndividualImage", new object[] {
						individualId,
						churchId}, callback, asyncState);
		}
		
		public byte[] EndFetchIndividualImage(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((byte[])(results[0]));
		}
		
		public void FetchIndividualImageAsync(int individualId, int churchId)
		{
			this.FetchIndividualImageAsync(individualId, churchId, null);
		}
		
		public void FetchIndividualImageAsync(int individualId, int churchId, object userState)
		{
			if ((this.FetchIndividualImageOperationCompleted == null)) {
				this.FetchIndividualImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchIndividualImageOperationCompleted);
			}
			this.InvokeAsync("FetchIndividualImage", new object[] {
						individualId,
						churchId}, this.FetchIndividualImageOperationCompleted, userState);
		}
		
		private void OnFetchIndividualImageOperationCompleted(object arg)
		{
			if ((this.FetchIndividualImageCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.FetchIndividualImageCompleted(this, new FetchIndividualImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/" +
			"FetchIndividualHouseholdSearch(string individualSearchText, bool returnAllHouseh" +
			"oldMembers, int churchId, int startRecord, int checkinMachineId)", RequestElementName="FetchIndividualHouseholdSearch(string individualSearchText, bool returnAllHouseh" +
			"oldMembers, int churchId, int startRecord, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="FetchIndividualHouseholdSearch(string individualSearchText, bool returnAllHouseh" +
			"oldMembers, int churchId, int startRecord, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("FetchIndividualHouseholdSearch(string individualSearchText, bool returnAllHouseh" +
			"oldMembers, int churchId, int startRecord, int checkinMachineId)Result")]
		public IndividualHouseholdSearch FetchIndividualHouseholdSearch(string individualSearchText, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)
		{
			object[] results = this.Invoke("FetchIndividualHouseholdSearch", new object[] {
						individualSearchText,
						returnAllHouseholdMembers,
						churchId,
						startRecord,
						checkinMachineId});
			return ((IndividualHouseholdSearch)(results[0]));
		}
		
		public System.IAsyncResult BeginFetchIndividualHouseholdSearch(string individualSearchText, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("FetchIndividualHouseholdSearch", new object[] {
						individualSearchText,
						returnAllHouseholdMembers,
						churchId,
						startRecord,
						checkinMachineId}, callback, asyncState);
		}
		
		public IndividualHouseholdSearch EndFetchIndividualHouseholdSearch(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((IndividualHouseholdSearch)(results[0]));
		}
		
		public void FetchIndividualHouseholdSearchAsync(string individualSearchText, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)
		{
			this.FetchIndividualHouseholdSearchAsync(individualSearchText, returnAllHouseholdMembers, churchId, startRecord, checkinMachineId, null);
		}
		
		public void FetchIndividualHouseholdSearchAsync(string individualSearchText, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId, object userState)
		{
			if ((this.FetchIndividualHouseholdSearchOperationCompleted == null)) {
				this.FetchIndividualHouseholdSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchIndividualHouseholdSearchOperationCompleted);
			}
			this.InvokeAsync("FetchIndividualHouseholdSearch", new object[] {
						individualSearchText,
						returnAllHouseholdMembers,
						churchId,
						startRecord,
						checkinMachineId}, this.FetchIndividualHouseholdSearchOperationCompleted, userState);
		}
		
		private void OnFetchIndividualHouseholdSearchOperationCompleted(object arg)
		{
			if ((this.FetchIndividualHouseholdSearchCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.FetchIndividualHouseholdSearchCompleted(this, new FetchIndividualHouseholdSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/" +
			"FetchIndividualHouseholdSearchForPhone(string communicationValue, int churchId, " +
			"int startRecord, int checkinMachineId)", RequestElementName="FetchIndividualHouseholdSearchForPhone(string communicationValue, int churchId, " +
			"int startRecord, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="FetchIndividualHouseholdSearchForPhone(string communicationValue, int churchId, " +
			"int startRecord, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("FetchIndividualHouseholdSearchForPhone(string communicationValue, int churchId, " +
			"int startRecord, int checkinMachineId)Result")]
		public IndividualHouseholdSearch FetchIndividualHouseholdSearchForPhone(string communicationValue, int churchId, int startRecord, int checkinMachineId)
		{
			object[] results = this.Invoke("FetchIndividualHouseholdSearchForPhone", new object[] {
						communicationValue,
						churchId,
						startRecord,
						checkinMachineId});
			return ((IndividualHouseholdSearch)(results[0]));
		}
		
		public System.IAsyncResult BeginFetchIndividualHouseholdSearchForPhone(string communicationValue, int churchId, int startRecord, int checkinMachineId, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("FetchIndividualHouseholdSearchForPhone", new object[] {
						communicationValue,
						churchId,
						startRecord,
						checkinMachineId}, callback, asyncState);
		}
		
		public IndividualHouseholdSearch EndFetchIndividualHouseholdSearchForPhone(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((IndividualHouseholdSearch)(results[0]));
		}
		
		public void FetchIndividualHouseholdSearchForPhoneAsync(string communicationValue, int churchId, int startRecord, int checkinMachineId)
		{
			this.FetchIndividualHouseholdSearchForPhoneAsync(communicationValue, churchId, startRecord, checkinMachineId, null);
		}
		
		public void FetchIndividualHouseholdSearchForPhoneAsync(string communicationValue, int churchId, int startRecord, int checkinMachineId, object userState)
		{
			if ((this.FetchIndividualHouseholdSearchForPhoneOperationCompleted == null)) {
				this.FetchIndividualHouseholdSearchForPhoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchIndividualHouseholdSearchForPhoneOperationCompleted);
			}
			this.InvokeAsync("FetchIndividualHouseholdSearchForPhone", new object[] {
						communicationValue,
						churchId,
						startRecord,
						checkinMachineId}, this.FetchIndividualHouseholdSearchForPhoneOperationCompleted, userState);
		}
		
		private void OnFetchIndividualHouseholdSearchForPhoneOperationCompleted(object arg)
		{
			if ((this.FetchIndividualHouseholdSearchForPhoneCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.FetchIndividualHouseholdSearchForPhoneCompleted(this, new FetchIndividualHouseholdSearchForPhoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/" +
			"FetchIndividualHouseholdSearchForBarCode(String barCode, bool returnAllHousehold" +
			"Members, int churchId, int startRecord, int checkinMachineId)", RequestElementName="FetchIndividualHouseholdSearchForBarCode(String barCode, bool returnAllHousehold" +
			"Members, int churchId, int startRecord, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="FetchIndividualHouseholdSearchForBarCode(String barCode, bool returnAllHousehold" +
			"Members, int churchId, int startRecord, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("FetchIndividualHouseholdSearchForBarCode(String barCode, bool returnAllHousehold" +
			"Members, int churchId, int startRecord, int checkinMachineId)Result")]
		public IndividualHouseholdSearch FetchIndividualHouseholdSearchForBarCode(string barCode, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)
		{
			object[] results = this.Invoke("FetchIndividualHouseholdSearchForBarCode", new object[] {
						barCode,
						returnAllHouseholdMembers,
						churchId,
						startRecord,
						checkinMachineId});
			return ((IndividualHouseholdSearch)(results[0]));
		}
		
		public System.IAsyncResult BeginFetchIndividualHouseholdSearchForBarCode(string barCode, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("FetchIndividualHouseholdSearchForBarCode", new object[] {
						barCode,
						returnAllHouseholdMembers,
						churchId,
						startRecord,
						checkinMachineId}, callback, asyncState);
		}
		
		public IndividualHouseholdSearch EndFetchIndividualHouseholdSearchForBarCode(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((IndividualHouseholdSearch)(results[0]));
		}
		
		public void FetchIndividualHouseholdSearchForBarCodeAsync(string barCode, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)
		{
			this.FetchIndividualHouseholdSearchForBarCodeAsync(barCode, returnAllHouseholdMembers, churchId, startRecord, checkinMachineId, null);
		}
		
		public void FetchIndividualHouseholdSearchForBarCodeAsync(string barCode, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId, object userState)
		{
			if ((this.FetchIndividualHouseholdSearchForBarCodeOperationCompleted == null)) {
				this.FetchIndividualHouseholdSearchForBarCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchIndividualHouseholdSearchForBarCodeOperationCompleted);
			}
			this.InvokeAsync("FetchIndividualHouseholdSearchForBarCode", new object[] {
						barCode,
						returnAllHouseholdMembers,
						churchId,
						startRecord,
						checkinMachineId}, this.FetchIndividualHouseholdSearchForBarCodeOperationCompleted, userState);
		}
		
		private void OnFetchIndividualHouseholdSearchForBarCodeOperationCompleted(object arg)
		{
			if ((this.FetchIndividualHouseholdSearchForBarCodeCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.FetchIndividualHouseholdSearchForBarCodeCompleted(this, new FetchIndividualHouseholdSearchForBarCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/" +
			"FetchIndividualHouseholdSearchForSecureCode(String secureCode, string checkinDate" +
			", bool returnAllHouseholdMembers, int churchId, int checkinMachineId)", RequestElementName="FetchIndividualHouseholdSearchForSecureCode(String secureCode, string checkinDate" +
			", bool returnAllHouseholdMembers, int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="FetchIndividualHouseholdSearchForSecureCode(String secureCode, string checkinDate" +
			", bool returnAllHouseholdMembers, int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("FetchIndividualHouseholdSearchForSecureCode(String secureCode, string checkinDate" +
			", bool returnAllHouseholdMembers, int churchId, int checkinMachineId)Result")]
		public IndividualHouseholdSearch FetchIndividualHouseholdSearchForSecureCode(string secureCode, string checkinDate, bool returnAllHouseholdMembers, int churchId, int checkinMachineId)
		{
			object[] results = this.Invoke("FetchIndividualHouseholdSearchForSecureCode", new object[] {
						secureCode,
						checkinDate,
						returnAllHouseholdMembers,
						churchId,
						checkinMachineId});
			return ((IndividualHouseholdSearch)(results[0]));
		}
		
		public System.IAsyncResult BeginFetchIndividualHouseholdSearchForSecureCode(string secureCode, string checkinDate, bool returnAllHouseholdMembers, int churchId, int checkinMachineId, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("FetchIndividualHouseholdSearchForSecureCode", new object[] {
						secureCode,
						checkinDate,
						returnAllHouseholdMembers,
						churchId,
						checkinMachineId}, callback, asyncState);
		}
		
		public IndividualHouseholdSearch EndFetchIndividualHouseholdSearchForSecureCode(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((IndividualHouseholdSearch)(results[0]));
		}
		
		public void FetchIndividualHouseholdSearchForSecureCodeAsync(string secureCode, string checkinDate, bool returnAllHouseholdMembers, int churchId, int checkinMachineId)
		{
			this.FetchIndividualHouseholdSearchForSecureCodeAsync(secureCode, checkinDate, returnAllHouseholdMembers, churchId, checkinMachineId, null);
		}
		
		public void FetchIndividualHouseholdSearchForSecureCodeAsync(string secureCode, string checkinDate, bool returnAllHouseholdMembers, int churchId, int checkinMachineId, object userState)
		{
			if ((this.FetchIndividualHouseholdSearchForSecureCodeOperationCompleted == null)) {
				this.FetchIndividualHouseholdSearchForSecureCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchIndividualHouseholdSearchForSecureCodeOperationCompleted);
			}
			this.InvokeAsync("FetchIndividualHouseholdSearchForSecureCode", new object[] {
						secureCode,
						checkinDate,
						returnAllHouseholdMembers,
						churchId,
						checkinMachineId}, this.FetchIndividualHouseholdSearchForSecureCodeOperationCompleted, userState);
		}
		
		private void OnFetchIndividualHouseholdSearchForSecureCodeOperationCompleted(object arg)
		{
			if ((this.FetchIndividualHouseholdSearchForSecureCodeCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.FetchIndividualHouseholdSearchForSecureCodeCompleted(this, new FetchIndividualHouseholdSearchForSecureCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/" +
			"FetchIndividualHouseholdSearchForConfirmationCode(string confirmationCode, bool " +
			"returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)", RequestElementName="FetchIndividualHouseholdSearchForConfirmationCode(string confirmationCode, bool " +
			"returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="FetchIndividualHouseholdSearchForConfirmationCode(string confirmationCode, bool " +
			"returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)R" +
			"esponse", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("FetchIndividualHouseholdSearchForConfirmationCode(string confirmationCode, bool " +
			"returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)R" +
			"esult")]
		public IndividualHouseholdSearch FetchIndividualHouseholdSearchForConfirmationCode(string confirmationCode, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)
		{
			object[] results = this.Invoke("FetchIndividualHouseholdSearchForConfirmationCode", new object[] {
						confirmationCode,
						returnAllHouseholdMembers,
						churchId,
						startRecord,
						checkinMachineId});
			return ((IndividualHouseholdSearch)(results[0]));
		}
		
		public System.IAsyncResult BeginFetchIndividualHouseholdSearchForConfirmationCode(string confirmationCode, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("FetchIndividualHouseholdSearchForConfirmationCode", new object[] {
						confirmationCode,
						returnAllHouseholdMembers,
						churchId,
						startRecord,
						checkinMachineId}, callback, asyncState);
		}
		
		public IndividualHouseholdSearch EndFetchIndividualHouseholdSearchForConfirmationCode(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((IndividualHouseholdSearch)(results[0]));
		}
		
		public void FetchIndividualHouseholdSearchForConfirmationCodeAsync(string confirmationCode, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)
		{
			this.FetchIndividualHouseholdSearchForConfirmationCodeAsync(confirmationCode, returnAllHouseholdMembers, churchId, startRecord, checkinMachineId, null);
		}
		
		public void FetchIndividualHouseholdSearchForConfirmationCodeAsync(string confirmationCode, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId, object userState)
		{
			if ((this.FetchIndividualHouseholdSearchForConfirmationCodeOperationCompleted == null)) {
				this.FetchIndividualHouseholdSearchForConfirmationCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchIndividualHouseholdSearchForConfirmationCodeOperationCompleted);
			}
			this.InvokeAsync("FetchIndividualHouseholdSearchForConfirmationCode", new object[] {
						confirmationCode,
						returnAllHouseholdMembers,
						churchId,
						startRecord,
						checkinMachineId}, this.FetchIndividualHouseholdSearchForConfirmationCodeOperationCompleted, userState);
		}
		
		private void OnFetchIndividualHouseholdSearchForConfirmationCodeOperationCompleted(object arg)
		{
			if ((this.FetchIndividualHouseholdSearchForConfirmationCodeCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.FetchIndividualHouseholdSearchForConfirmationCodeCompleted(this, new FetchIndividualHouseholdSearchForConfirmationCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/" +
			"FetchIndividualHouseholdSearchForPagerCode(String pagerCode, string checkinDate," +
			" bool returnAllHouseholdMembers, int churchId, int checkinMachineId)", RequestElementName="FetchIndividualHouseholdSearchForPagerCode(String pagerCode, string checkinDate," +
			" bool returnAllHouseholdMembers, int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="FetchIndividualHouseholdSearchForPagerCode(String pagerCode, string checkinDate," +
			" bool returnAllHouseholdMembers, int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("FetchIndividualHouseholdSearchForPagerCode(String pagerCode, string checkinDate," +
			" bool returnAllHouseholdMembers, int churchId, int checkinMachineId)Result")]
		public IndividualHouseholdSearch FetchIndividualHouseholdSearchForPagerCode(string pagerCode, string checkinDate, bool returnAllHouseholdMembers, int churchId, int checkinMachineId)
		{
			object[] results = this.Invoke("FetchIndividualHouseholdSearchForPagerCode", new object[] {
						pagerCode,
						checkinDate,
						returnAllHouseholdMembers,
						churchId,
						checkinMachineId});
			return ((IndividualHouseholdSearch)(results[0]));
		}
		
		public System.IAsyncResult BeginFetchIndividualHouseholdSearchForPagerCode(string pagerCode, string checkinDate, bool returnAllHouseholdMembers, int churchId, int checkinMachineId, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("FetchIndividualHouseholdSearchForPagerCode", new object[] {
						pagerCode,
						checkinDate,
						returnAllHouseholdMembers,
						churchId,
						checkinMachineId}, callback, asyncState);
		}
		
		public IndividualHouseholdSearch EndFetchIndividualHouseholdSearchForPagerCode(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((IndividualHouseholdSearch)(results[0]));
		}
		
		public void FetchIndividualHouseholdSearchForPagerCodeAsync(string pagerCode, string checkinDate, bool returnAllHouseholdMembers, int churchId, int checkinMachineId)
		{
			this.FetchIndividualHouseholdSearchForPagerCodeAsync(pagerCode, checkinDate, returnAllHouseholdMembers, churchId, checkinMachineId, null);
		}
		
		public void FetchIndividualHouseholdSearchForPagerCodeAsync(string pagerCode, string checkinDate, bool returnAllHouseholdMembers, int churchId, int checkinMachineId, object userState)
		{
			if ((this.FetchIndividualHouseholdSearchForPagerCodeOperationCompleted == null)) {
				this.FetchIndividualHouseholdSearchForPagerCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchIndividualHouseholdSearchForPagerCodeOperationCompleted);
			}
			this.InvokeAsync("FetchIndividualHouseholdSearchForPagerCode", new object[] {
						pagerCode,
						checkinDate,
						returnAllHouseholdMembers,
						churchId,
						checkinMachineId}, this.FetchIndividualHouseholdSearchForPagerCodeOperationCompleted, userState);
		}
		
		private void OnFetchIndividualHouseholdSearchForPagerCodeOperationCompleted(object arg)
		{
			if ((this.FetchIndividualHouseholdSearchForPagerCodeCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.FetchIndividualHouseholdSearchForPagerCodeCompleted(this, new FetchIndividualHouseholdSearchForPagerCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/" +
			"InsertHouseholdAndIndividual(int churchId, string lastName, string firstName, st" +
			"ring goesBy, string dob, string barCode, string defaultComment, int householdMe" +
			"mberTypeId, int checkinMachineId, string currentDateTime)", RequestElementName="InsertHouseholdAndIndividual(int churchId, string lastName, string firstName, st" +
			"ring goesBy, string dob, string barCode, string defaultComment, int householdMe" +
			"mberTypeId, int checkinMachineId, string currentDateTime)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="InsertHouseholdAndIndividual(int churchId, string lastName, string firstName, st" +
			"ring goesBy, string dob, string barCode, string defaultComment, int householdMe" +
			"mberTypeId, int checkinMachineId, string currentDateTime)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("InsertHouseholdAndIndividual(int churchId, string lastName, string firstName, st" +
			"ring goesBy, string dob, string barCode, string defaultComment, int householdMe" +
			"mberTypeId, int checkinMachineId, string currentDateTime)Result")]
		public IndividualHouseholdSearch InsertHouseholdAndIndividual(int churchId, string lastName, string firstName, string goesBy, string dob, string barCode, string middleName, string suffix, string defaultComment, int householdMemberTypeId, int checkinMachineId, string currentDateTime)
		{
			object[] results = this.Invoke("InsertHouseholdAndIndividual", new object[] {
						churchId,
						lastName,
						firstName,
						goesBy,
						dob,
						barCode,
						middleName,
						suffix,
						defaultComment,
						householdMemberTypeId,
						checkinMachineId,
						currentDateTime});
			return ((IndividualHouseholdSearch)(results[0]));
		}
		
		public System.IAsyncResult BeginInsertHouseholdAndIndividual(int churchId, string lastName, string firstName, string goesBy, string dob, string barCode, string middleName, string suffix, string defaultComment, int householdMemberTypeId, int checkinMachineId, string currentDateTime, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("InsertHouseholdAndIndividual", new object[] {
						churchId,
						lastName,
						firstName,
						goesBy,
						dob,
						barCode,
						middleName,
						suffix,
						defaultComment,
						householdMemberTypeId,
						checkinMachineId,
						currentDateTime}, callback, asyncState);
		}
		
		public IndividualHouseholdSearch EndInsertHouseholdAndIndividual(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((IndividualHouseholdSearch)(results[0]));
		}
		
		public void InsertHouseholdAndIndividualAsync(int churchId, string lastName, string firstName, string goesBy, string dob, string barCode, string middleName, string suffix, string defaultComment, int householdMemberTypeId, int checkinMachineId, string currentDateTime)
		{
			this.InsertHouseholdAndIndividualAsync(churchId, lastName, firstName, goesBy, dob, barCode, middleName, suffix, defaultComment, householdMemberTypeId, checkinMachineId, currentDateTime, null);
		}
		
		public void InsertHouseholdAndIndividualAsync(int churchId, string lastName, string firstName, string goesBy, string dob, string barCode, string middleName, string suffix, string defaultComment, int householdMemberTypeId, int checkinMachineId, string currentDateTime, object userState)
		{
			if ((this.InsertHouseholdAndIndividualOperationCompleted == null)) {
				this.InsertHouseholdAndIndividualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertHouseholdAndIndividualOperationCompleted);
			}
			this.InvokeAsync("InsertHouseholdAndIndividual", new object[] {
						churchId,
						lastName,
						firstName,
						goesBy,
						dob,
						barCode,
						middleName,
						suffix,
						defaultComment,
						householdMemberTypeId,
						checkinMachineId,
						currentDateTime}, this.InsertHouseholdAndIndividualOperationCompleted, userState);
		}
		
		private void OnInsertHouseholdAndIndividualOperationCompleted(object arg)
		{
			if ((this.InsertHouseholdAndIndividualCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.InsertHouseholdAndIndividualCompleted(this, new InsertHouseholdAndIndividualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/" +
			"InsertIndividual(int churchId, int householdId, string lastName, string firstNam" +
			"e, string goesBy, string dob, string barCode, string defaultComment, int househ" +
			"oldMemberTypeId, int checkinMachineId, string currentDateTime)", RequestElementName="InsertIndividual(int churchId, int householdId, string lastName, string firstNam" +
			"e, string goesBy, string dob, string barCode, string defaultComment, int househ" +
			"oldMemberTypeId, int checkinMachineId, string currentDateTime)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="InsertIndividual(int churchId, int householdId, string lastName, string firstNam" +
			"e, string goesBy, string dob, string barCode, string defaultComment, int househ" +
			"oldMemberTypeId, int checkinMachineId, string currentDateTime)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("InsertIndividual(int churchId, int householdId, string lastName, string firstNam" +
			"e, string goesBy, string dob, string barCode, string defaultComment, int househ" +
			"oldMemberTypeId, int checkinMachineId, string currentDateTime)Result")]
		public IndividualHouseholdSearch InsertIndividual(int churchId, int householdId, string lastName, string firstName, string goesBy, string dob, string barCode, string middleName, string suffix, string defaultComment, int householdMemberTypeId, int checkinMachineId, string currentDateTime)
		{
			object[] results = this.Invoke("InsertIndividual", new object[] {
						churchId,
						householdId,
						lastName,
						firstName,
						goesBy,
						dob,
						barCode,
						middleName,
						suffix,
						defaultComment,
						householdMemberTypeId,
						checkinMachineId,
						currentDateTime});
			return ((IndividualHouseholdSearch)(results[0]));
		}
		
		public System.IAsyncResult BeginInsertIndividual(int churchId, int householdId, string lastName, string firstName, string goesBy, string dob, string barCode, string middleName, string suffix, string defaultComment, int householdMemberTypeId, int checkinMachineId, string currentDateTime, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("InsertIndividual", new object[] {
						churchId,
						householdId,
						lastName,
						firstName,
						goesBy,
						dob,
						barCode,
						middleName,
						suffix,
						defaultComment,
						householdMemberTypeId,
						checkinMachineId,
						currentDateTime}, callback, asyncState);
		}
		
		public IndividualHouseholdSearch EndInsertIndividual(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((IndividualHouseholdSearch)(results[0]));
		}
		
		public void InsertIndividualAsync(int churchId, int householdId, string lastName, string firstName, string goesBy, string dob, string barCode, string middleName, string suffix, string defaultComment, int householdMemberTypeId, int checkinMachineId, string currentDateTime)
		{
			this.InsertIndividualAsync(churchId, householdId, lastName, firstName, goesBy, dob, barCode, middleName, suffix, defaultComment, householdMemberTypeId, checkinMachineId, currentDateTime, null);
		}
		
		public void InsertIndividualAsync(int churchId, int householdId, string lastName, string firstName, string goesBy, string dob, string barCode, string middleName, string suffix, string defaultComment, int householdMemberTypeId, int checkinMachineId, string currentDateTime, object userState)
		{
			if ((this.InsertIndividualOperationCompleted == null)) {
				this.InsertIndividualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertIndividualOperationCompleted);
			}
			this.InvokeAsync("InsertIndividual", new object[] {
						churchId,
						householdId,
						lastName,
						firstName,
						goesBy,
						dob,
						barCode,
						middleName,
						suffix,
						defaultComment,
						householdMemberTypeId,
						checkinMachineId,
						currentDateTime}, this.InsertIndividualOperationCompleted, userState);
		}
		
		private void OnInsertIndividualOperationCompleted(object arg)
		{
			if ((this.InsertIndividualCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.InsertIndividualCompleted(this, new InsertIndividualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/" +
			"UpdateIndividual(int churchId, int individualId, string lastName, string firstNa" +
			"me, string goesBy, string dob, string barCode, string defaultComment, int checki" +
			"nMachineId)", RequestElementName="UpdateIndividual(int churchId, int individualId, string lastName, string firstNa" +
			"me, string goesBy, string dob, string barCode, string defaultComment, int checki" +
			"nMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="UpdateIndividual(int churchId, int individualId, string lastName, string firstNa" +
			"me, string goesBy, string dob, string barCode, string defaultComment, int checki" +
			"nMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("UpdateIndividual(int churchId, int individualId, string lastName, string firstNa" +
			"me, string goesBy, string dob, string barCode, string defaultComment, int checki" +
			"nMachineId)Result")]
		public bool UpdateIndividual(int churchId, int individualId, string lastName, string firstName, string goesBy, string dob, string barCode, string middleName, string suffix, string defaultComment, int checkinMachineId)
		{
			object[] results = this.Invoke("UpdateIndividual", new object[] {
                churchId,
                individualId,
                lastName,
                firstName,
                goesBy,
                dob,
                barCode,
                middleName,
                suffix,
                defaultComment,
                checkinMachineId});
			return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginUpdateIndividual(int churchId, int individualId, string lastName, string firstName, string goesBy, string dob, string barCode, string middleName, string suffix, string defaultComment, int checkinMachineId, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("UpdateIndividual", new object[] {
                churchId,
                individualId,
                lastName,
                firstName,
                goesBy,
                dob,
                barCode,
                middleName,
                suffix,
                defaultComment,
                checkinMachineId}, callback, asyncState);
		}
		
		public bool EndUpdateIndividual(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}
		
		public void UpdateIndividualAsync(int churchId, int individualId, string lastName, string firstName, string goesBy, string dob, string barCode, string middleName, string suffix, string defaultComment, int checkinMachineId)
		{
			this.UpdateIndividualAsync(churchId, individualId, lastName, firstName, goesBy, dob, barCode, middleName, suffix, defaultComment, checkinMachineId, null);
		}
		
		public void UpdateIndividualAsync(int churchId, int individualId, string lastName, string firstName, string goesBy, string dob, string barCode, string middleName, string suffix, string defaultComment, int checkinMachineId, object userState)
		{
			if ((this.UpdateIndividualOperationCompleted == null)) {
				this.UpdateIndividualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateIndividualOperationCompleted);
			}
			this.InvokeAsync("UpdateIndividual", new object[] {
                churchId,
                individualId,
                lastName,
                firstName,
                goesBy,
                dob,
                barCode,
                middleName,
                suffix,
                defaultComment,
                checkinMachineId}, this.UpdateIndividualOperationCompleted, userState);
		}
		
		private void OnUpdateIndividualOperationCompleted(object arg)
		{
			if ((this.UpdateIndividualCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.UpdateIndividualCompleted(this, new UpdateIndividualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/" +
			"FetchHouseholdCommunication(int householdId, int communicationTypeId, int church" +
			"Id, int checkinMachineId)", RequestElementName="FetchHouseholdCommunication(int householdId, int communicationTypeId, int church" +
			"Id, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="FetchHouseholdCommunication(int householdId, int communicationTypeId, int church" +
			"Id, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("FetchHouseholdCommunication(int householdId, int communicationTypeId, int church" +
			"Id, int checkinMachineId)Result")]
		public HouseholdCommunication FetchHouseholdCommunication(int householdId, int communicationTypeId, int churchId, int checkinMachineId)
		{
			object[] results = this.Invoke("FetchHouseholdCommunication", new object[] {
						householdId,
						communicationTypeId,
						churchId,
						checkinMachineId});
			return ((HouseholdCommunication)(results[0]));
		}
		
		public System.IAsyncResult BeginFetchHouseholdCommunication(int householdId, int communicationTypeId, int churchId, int checkinMachineId, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("FetchHouseholdCommunication", new object[] {
						householdId,
						communicationTypeId,
						churchId,
						checkinMachineId}, callback, asyncState);
		}
		
		public HouseholdCommunication EndFetchHouseholdCommunication(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((HouseholdCommunication)(results[0]));
		}
		
		public void FetchHouseholdCommunicationAsync(int householdId, int communicationTypeId, int churchId, int checkinMachineId)
		{
			this.FetchHouseholdCommunicationAsync(householdId, communicationTypeId, churchId, checkinMachineId, null);
		}
		
		public void FetchHouseholdCommunicationAsync(int householdId, int communicationTypeId, int churchId, int checkinMachineId, object userState)
		{
			if ((this.FetchHouseholdCommunicationOperationCompleted == null)) {
				this.FetchHouseholdCommunicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchHouseholdCommunicationOperationCompleted);
			}
			this.InvokeAsync("FetchHouseholdCommunication", new object[] {
						householdId,
						communicationTypeId,
						churchId,
						checkinMachineId}, this.FetchHouseholdCommunicationOperationCompleted, userState);
		}
		
		private void OnFetchHouseholdCommunicationOperationCompleted(object arg)
		{
			if ((this.FetchHouseholdCommunicationCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.FetchHouseholdCommunicationCompleted(this, new FetchHouseholdCommunicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/" +
			"UpdateHouseholdCommunication(int churchId, int communicationId, string communica" +
			"tionValue, int checkinMachineId)", RequestElementName="UpdateHouseholdCommunication(int churchId, int communicationId, string communica" +
			"tionValue, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="UpdateHouseholdCommunication(int churchId, int communicationId, string communica" +
			"tionValue, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("UpdateHouseholdCommunication(int churchId, int communicationId, string communica" +
			"tionValue, int checkinMachineId)Result")]
		public bool UpdateHouseholdCommunication(int churchId, int communicationId, string communicationValue, int checkinMachineId)
		{
			object[] results = this.Invoke("UpdateHouseholdCommunication", new object[] {
						churchId,
						communicationId,
						communicationValue,
						checkinMachineId});
			return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginUpdateHouseholdCommunication(int churchId, int communicationId, string communicationValue, int checkinMachineId, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("UpdateHouseholdCommunication", new object[] {
						churchId,
						communicationId,
						communicationValue,
						checkinMachineId}, callback, asyncState);
		}
		
		public bool EndUpdateHouseholdCommunication(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}
		
		public void UpdateHouseholdCommunicationAsync(int churchId, int communicationId, string communicationValue, int checkinMachineId)
		{
			this.UpdateHouseholdCommunicationAsync(churchId, communicationId, communicationValue, checkinMachineId, null);
		}
		
		public void UpdateHouseholdCommunicationAsync(int churchId, int communicationId, string communicationValue, int checkinMachineId, object userState)
		{
			if ((this.UpdateHouseholdCommunicationOperationCompleted == null)) {
				this.UpdateHouseholdCommunicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateHouseholdCommunicationOperationCompleted);
			}
			this.InvokeAsync("UpdateHouseholdCommunication", new object[] {
						churchId,
						communicationId,
						communicationValue,
						checkinMachineId}, this.UpdateHouseholdCommunicationOperationCompleted, userState);
		}
		
		private void OnUpdateHouseholdCommunicationOperationCompleted(object arg)
		{
			if ((this.UpdateHouseholdCommunicationCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.UpdateHouseholdCommunicationCompleted(this, new UpdateHouseholdCommunicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/" +
			"InsertHouseholdCommunication(int churchId, int householdId, int communicationId," +
			" string communicationValue, int checkinMachineId)", RequestElementName="InsertHouseholdCommunication(int churchId, int householdId, int communicationId," +
			" string communicationValue, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="InsertHouseholdCommunication(int churchId, int householdId, int communicationId," +
			" string communicationValue, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("InsertHouseholdCommunication(int churchId, int householdId, int communicationId," +
			" string communicationValue, int checkinMachineId)Result")]
		public bool InsertHouseholdCommunication(int churchId, int householdId, int communicationTypeId, string communicationValue, int checkinMachineId)
		{
			object[] results = this.Invoke("InsertHouseholdCommunication", new object[] {
						churchId,
						householdId,
						communicationTypeId,
						communicationValue,
						checkinMachineId});
			return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginInsertHouseholdCommunication(int churchId, int householdId, int communicationTypeId, string communicationValue, int checkinMachineId, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("InsertHouseholdCommunication", new object[] {
						churchId,
						householdId,
						communicationTypeId,
						communicationValue,
						checkinMachineId}, callback, asyncState);
		}
		
		public bool EndInsertHouseholdCommunication(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}
		
		public void InsertHouseholdCommunicationAsync(int churchId, int householdId, int communicationTypeId, string communicationValue, int checkinMachineId)
		{
			this.InsertHouseholdCommunicationAsync(churchId, householdId, communicationTypeId, communicationValue, checkinMachineId, null);
		}
		
		public void InsertHouseholdCommunicationAsync(int churchId, int householdId, int communicationTypeId, string communicationValue, int checkinMachineId, object userState)
		{
			if ((this.InsertHouseholdCommunicationOperationCompleted == null)) {
				this.InsertHouseholdCommunicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertHouseholdCommunicationOperationCompleted);
			}
			this.InvokeAsync("InsertHouseholdCommunication", new object[] {
						churchId,
						householdId,
						communicationTypeId,
						communicationValue,
						checkinMachineId}, this.InsertHouseholdCommunicationOperationCompleted, userState);
		}
		
		private void OnInsertHouseholdCommunicationOperationCompleted(object arg)
		{
			if ((this.InsertHouseholdCommunicationCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.InsertHouseholdCommunicationCompleted(this, new InsertHouseholdCommunicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		public new void CancelAsync(object userState)
		{
			base.CancelAsync(userState);
		}
		
		private bool IsLocalFileSystemWebService(string url)
		{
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
