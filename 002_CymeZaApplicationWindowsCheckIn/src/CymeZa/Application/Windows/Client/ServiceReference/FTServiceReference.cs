namespace CymeZa.Application.Windows.Client.ServiceReference {
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// Base of the check-in web-service proxies: a SOAP client for the URL its subclass reads from the settings.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FTServiceReference : SoapHttpClientProtocol {
        
        /// <summary>
        /// Decompression starts enabled. IgnoreCompression is only the negation of
        /// EnableDecompression, so the two always hold opposite values.
        /// </summary>
        public FTServiceReference(string url) {
            this.Url = url;
            this.IgnoreCompression = false;
        }
        
        /// <summary>
        /// Compressed answers are taken unless the caller asks to ignore compression (it does so around check-in saves).
        /// </summary>
        public bool IgnoreCompression {
            get {
                return !this.EnableDecompression;
            }
            set {
                this.EnableDecompression = !value;
            }
        }
    }
}
