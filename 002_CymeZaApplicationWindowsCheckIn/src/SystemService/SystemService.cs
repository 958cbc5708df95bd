/*
 * A SOAP client with one operation, which sends an Error and a church id to the server's
 * HandleException and expects no reply value.
 */
namespace CymeZa.Application.Windows.CheckIn.SystemService {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SystemServiceSoap", Namespace="http://cymeza.com/datawebservice/checkinservice/systemservice")]
    public class SystemService : CymeZa.Application.Windows.Client.ServiceReference.FTServiceReference {
        
        /// <summary>
        /// The endpoint URL is read from appSettings under this type's full name and passed to the
        /// base class.
        /// </summary>
        public SystemService() : 
                base(System.Configuration.ConfigurationManager.AppSettings["CymeZa.Application.Windows.CheckIn.SystemService.SystemService"]) {
        }
        
        /// <summary>
        /// Document/literal with wrapped parameters; the element names contain the signature text,
        /// so they must match the service exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/systemservice/HandleException(Error error, int churchId)", RequestElementName="HandleException(Error error, int churchId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/systemservice", ResponseElementName="HandleException(Error error, int churchId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/systemservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HandleException(Error error, int churchId) {
            // Arguments go in declared order; Invoke's result is not read because the operation
            // returns nothing.
            this.Invoke("HandleException", new object[] {
                        error,
                        churchId});
        }
    }
}
