// Stands in for the vendor's ChurchDataService: answers the SOAP actions and element names that the kiosk's proxy
// (ChurchData/Reference.cs) sends, from the stand-in's data (Store).

using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web.Services;
using CymeZa.Application.Windows.CheckIn.ChurchData;
using CymeZa.Common.Church.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.Util;
using Church = CymeZa.Application.Windows.CheckIn.ChurchData.Church;
using TimeZoneInfo = CymeZa.Common.Church.Entity.TimeZoneInfo;

namespace DataServices
{
    [WebService(Namespace = "http://cymeza.com/datawebservice/checkinservice/churchdataservice")]
    [WebServiceBinding(Name = "ChurchDataServiceSoap", Namespace = "http://cymeza.com/datawebservice/checkinservice/churchdataservice")]
    public class ChurchDataService : WebService
    {
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/churchdataservice/FetchChurch(int churchId, int checkinMachineId)", RequestElementName="FetchChurch(int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", ResponseElementName="FetchChurch(int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchChurch(int churchId, int checkinMachineId)Result")]
        public Church FetchChurch(int churchId, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                Church answer = new Church();
                foreach (DataRow row in Store.Rows("CHURCH", "CHURCH_ID", churchId))
                {
                    Store.Add(answer.CHURCH, row);
                }
                answer.AcceptChanges();
                return answer;
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/churchdataservice/DecodeChurch(string churchValue)", RequestElementName="DecodeChurch(string churchValue)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", ResponseElementName="DecodeChurch(string churchValue)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DecodeChurch(string churchValue)Result")]
        public string DecodeChurch(string churchValue)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(churchValue));
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/churchdataservice/EncodeChurch(string churchValue)", RequestElementName="EncodeChurch(string churchValue)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", ResponseElementName="EncodeChurch(string churchValue)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("EncodeChurch(string churchValue)Result")]
        public string EncodeChurch(string churchValue)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(churchValue));
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/churchdataservice/FetchUsers(string login, string password, string churchCode, int checkinMachineId)", RequestElementName="FetchUsers(string login, string password, string churchCode, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", ResponseElementName="FetchUsers(string login, string password, string churchCode, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchUsers(string login, string password, string churchCode, int checkinMachineId)Result")]
        public Users FetchUsers(string login, string password, string churchCode, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                Users answer = new Users();
                // The kiosk sends the password encrypted; the data holds it as typed.
                foreach (DataRow row in Store.Rows("USERS").Where(row => string.Equals(row["LOGIN"] as string, login, StringComparison.OrdinalIgnoreCase)
                    && EncryptionUtil.EncryptValue((string)row["PASSWORD"], EncryptionValueType.FTUserPassword) == password
                    && Store.Rows("CHURCH", "CHURCH_ID", row["CHURCH_ID"]).Any(church => string.Equals(church["CHURCH_CODE"] as string, churchCode, StringComparison.OrdinalIgnoreCase))))
                {
                    Store.Add(answer.USERS, row);
                }
                answer.AcceptChanges();
                return answer;
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/churchdataservice/FetchTimeZoneInfo(int churchID)", RequestElementName="FetchTimeZoneInfo(int churchID)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", ResponseElementName="FetchTimeZoneInfo(int churchID)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchTimeZoneInfo(int churchID)Result")]
        public TimeZoneInfo FetchTimeZoneInfo(int churchID)
        {
            lock (Store.Lock)
            {
                DataRow timeZone = churchID == int.MinValue
                    ? Store.Rows("TIME_ZONE", "DefaultTimezone", true).FirstOrDefault()
                    : Store.Rows("CHURCH", "CHURCH_ID", churchID).SelectMany(church => Store.Rows("TIME_ZONE", "TimeZoneInfoID", church["TIME_ZONE_INFO_ID"])).FirstOrDefault();
                return timeZone == null ? null : Store.Entity<TimeZoneInfo>(timeZone);
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/churchdataservice/GetChurchConfig(CymeZa.Common.FTSystem.Enum.Configuration.Setting setting, int churchID, int userID)", RequestElementName="GetChurchConfig(CymeZa.Common.FTSystem.Enum.Configuration.Setting setting, int churchID, int userID)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", ResponseElementName="GetChurchConfig(CymeZa.Common.FTSystem.Enum.Configuration.Setting setting, int churchID, int userID)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetChurchConfig(CymeZa.Common.FTSystem.Enum.Configuration.Setting setting, int churchID, int userID)Result")]
        public string GetChurchConfig(string setting, int churchID, int userID)
        {
            lock (Store.Lock)
            {
                return Store.Rows("CHURCH_CONFIG", "SETTING", setting).Where(row => churchID.Equals(row["CHURCH_ID"])).Select(row => row["VALUE"] as string).FirstOrDefault();
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/churchdataservice/GetCheckinAccessRight(int churchID)", RequestElementName="GetCheckinAccessRight(int churchID)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", ResponseElementName="GetCheckinAccessRight(int churchID)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/churchdataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCheckinAccessRight(int churchID)Result")]
        public CheckinAccessRight GetCheckinAccessRight(int churchID)
        {
            // The church's licence check: the stand-in never grants check-in or self check-in.
            CheckinAccessRight accessRight = new CheckinAccessRight();
            accessRight.IsCheckinAllowed = false;
            accessRight.IsSelfCheckinAllowed = false;
            return accessRight;
        }
    }
}
