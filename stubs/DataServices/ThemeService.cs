// Stands in for the vendor's ThemeService: answers the SOAP actions and element names that the kiosk's proxy
// (ThemeService/ThemeService.cs) sends, from the stand-in's data (Store).

using System;
using System.Data;
using System.Linq;
using System.Web.Services;
using CymeZa.Common.Ministry.Entity.CheckinTheme;

namespace DataServices
{
    [WebService(Namespace = "http://cymeza.com/datawebservice/checkinservice/themeservice")]
    [WebServiceBinding(Name = "ThemeServiceSoap", Namespace = "http://cymeza.com/datawebservice/checkinservice/themeservice")]
    public class ThemeService : WebService
    {
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/themeservice/FetchThemeClient(int themeId)", RequestElementName="FetchThemeClient(int themeId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/themeservice", ResponseElementName="FetchThemeClient(int themeId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/themeservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchThemeClient(int themeId)Result")]
        public ThemeClient FetchThemeClient(int themeId)
        {
            lock (Store.Lock)
            {
                DataRow theme = Store.Rows("THEME", "ThemeID", themeId).FirstOrDefault();
                return theme == null ? null : Store.Entity<ThemeClient>(theme);
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/themeservice/FetchBackgroundImage(string path)", RequestElementName="FetchBackgroundImage(string path)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/themeservice", ResponseElementName="FetchBackgroundImage(string path)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/themeservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchBackgroundImage(string path)Result", DataType="base64Binary")]
        public byte[] FetchBackgroundImage(string path)
        {
            lock (Store.Lock)
            {
                return Store.Rows("THEME_IMAGE", "PATH", path).Select(row => row["IMAGE"] as byte[]).FirstOrDefault();
            }
        }
    }
}
