// Stands in for the vendor's SystemService: answers the SOAP actions and element names that the kiosk's proxy
// (SystemService/SystemService.cs) sends, from the stand-in's data (Store).

using System;
using System.Data;
using System.Web.Services;
using CymeZa.Application.Windows.CheckIn.SystemService;

namespace DataServices
{
    [WebService(Namespace = "http://cymeza.com/datawebservice/checkinservice/systemservice")]
    [WebServiceBinding(Name = "SystemServiceSoap", Namespace = "http://cymeza.com/datawebservice/checkinservice/systemservice")]
    public class SystemService : WebService
    {
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/systemservice/HandleException(Error error, int churchId)", RequestElementName="HandleException(Error error, int churchId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/systemservice", ResponseElementName="HandleException(Error error, int churchId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/systemservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void HandleException(Error error, int churchId)
        {
            lock (Store.Lock)
            {
                foreach (DataRow row in error.ErrorData.Rows)
                {
                    Store.Add(Store.Data.Tables["ErrorData"], row)["CHURCH_ID"] = churchId;
                }
                Store.Save();
            }
        }
    }
}
