/*
 * A SOAP client with two synchronous operations. One fetches a ThemeClient for a theme id. The
 * other fetches a background image as bytes for a path. Each method packs its arguments into an
 * object array in declared order, calls Invoke and casts the first element of the returned array.
 * The endpoint URL comes from configuration when the object is constructed.
 */
namespace CymeZa.Application.Windows.CheckIn.ThemeService {
    using CymeZa.Common.Ministry.Entity.CheckinTheme;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ThemeServiceSoap", Namespace="http://cymeza.com/datawebservice/checkinservice/themeservice")]
    public class ThemeService : CymeZa.Application.Windows.Client.ServiceReference.FTServiceReference {
        
        /// <summary>
        /// The appSettings key is this type's full name; its value becomes the service URL.
        /// </summary>
        public ThemeService() : 
                base(System.Configuration.ConfigurationManager.AppSettings["CymeZa.Application.Windows.CheckIn.ThemeService.ThemeService"]) {
        }
        
        /// <summary>
        /// Request and response element names carry the signature text, and the return element is
        /// named by XmlElementAttribute; all must match the service exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/themeservice/FetchThemeClient(int themeId)", RequestElementName="FetchThemeClient(int themeId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/themeservice", ResponseElementName="FetchThemeClient(int themeId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/themeservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchThemeClient(int themeId)Result")]
        public ThemeClient FetchThemeClient(int themeId) {
            object[] results = this.Invoke("FetchThemeClient", new object[] {
                        themeId});
            // The one return value is the first element; a result of another type makes this cast
            // throw InvalidCastException.
            return ((ThemeClient)(results[0]));
        }
        
        /// <summary>
        /// The base64Binary data type makes the XML serializer decode the returned base64 text into
        /// the byte array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/themeservice/FetchBackgroundImage(string path)", RequestElementName="FetchBackgroundImage(string path)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/themeservice", ResponseElementName="FetchBackgroundImage(string path)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/themeservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchBackgroundImage(string path)Result", DataType="base64Binary")]
        public byte[] FetchBackgroundImage(string path) {
            object[] results = this.Invoke("FetchBackgroundImage", new object[] {
                        path});
            // The bytes come back as received and are not decoded into an image here.
            return ((byte[])(results[0]));
        }
    }
}
