// Stands in for the vendor's PeopleDataService: answers the SOAP actions and element names that the kiosk's proxy
// (PeopleData/PeopleDataService.cs) sends, from the stand-in's data (Store).

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Services;
using CymeZa.Application.Windows.CheckIn.PeopleData;

namespace DataServices
{
    [WebService(Namespace = "http://cymeza.com/datawebservice/checkinservice/peopledataservice")]
    [WebServiceBinding(Name = "PeopleDataServiceSoap", Namespace = "http://cymeza.com/datawebservice/checkinservice/peopledataservice")]
    public class PeopleDataService : WebService
    {
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/FetchIndividualImage(int individualId, int churchId)", RequestElementName="FetchIndividualImage(int individualId, int churchId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="FetchIndividualImage(int individualId, int churchId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchIndividualImage(int individualId, int churchId)Result", DataType="base64Binary")]
        public byte[] FetchIndividualImage(int individualId, int churchId)
        {
            lock (Store.Lock)
            {
                return Store.Rows("INDIVIDUAL", "INDIVIDUAL_ID", individualId).Where(row => churchId.Equals(row["CHURCH_ID"])).Select(row => row["IMAGE"] as byte[]).FirstOrDefault();
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/FetchIndividualHouseholdSearch(string individualSearchText, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)", RequestElementName="FetchIndividualHouseholdSearch(string individualSearchText, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="FetchIndividualHouseholdSearch(string individualSearchText, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchIndividualHouseholdSearch(string individualSearchText, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)Result")]
        public IndividualHouseholdSearch FetchIndividualHouseholdSearch(string individualSearchText, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                string[] names = individualSearchText.Split(',');
                Regex lastName = Like(names[0]);
                Regex firstName = Like(names.Length > 1 ? names[1] : string.Empty);
                return Households(Store.Rows("INDIVIDUAL").Where(row => lastName.IsMatch(row["LAST_NAME"] as string ?? string.Empty)
                    && (firstName.IsMatch(row["FIRST_NAME"] as string ?? string.Empty) || firstName.IsMatch(row["GOES_BY"] as string ?? string.Empty))),
                    returnAllHouseholdMembers, churchId, startRecord);
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/FetchIndividualHouseholdSearchForPhone(string communicationValue, int churchId, int startRecord, int checkinMachineId)", RequestElementName="FetchIndividualHouseholdSearchForPhone(string communicationValue, int churchId, int startRecord, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="FetchIndividualHouseholdSearchForPhone(string communicationValue, int churchId, int startRecord, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchIndividualHouseholdSearchForPhone(string communicationValue, int churchId, int startRecord, int checkinMachineId)Result")]
        public IndividualHouseholdSearch FetchIndividualHouseholdSearchForPhone(string communicationValue, int churchId, int startRecord, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                string digits = Digits(communicationValue);
                List<object> households = Store.Rows("HOUSEHOLD_COMMUNICATION").Where(row => Digits(row["COMMUNICATION_VALUE"] as string).EndsWith(digits))
                    .Select(row => row["HOUSEHOLD_ID"]).ToList();
                return Households(Store.Rows("INDIVIDUAL").Where(row => households.Contains(row["HOUSEHOLD_ID"])), true, churchId, startRecord);
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/FetchIndividualHouseholdSearchForBarCode(String barCode, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)", RequestElementName="FetchIndividualHouseholdSearchForBarCode(String barCode, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="FetchIndividualHouseholdSearchForBarCode(String barCode, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchIndividualHouseholdSearchForBarCode(String barCode, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)Result")]
        public IndividualHouseholdSearch FetchIndividualHouseholdSearchForBarCode(string barCode, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                return Households(Store.Rows("INDIVIDUAL", "BAR_CODE", barCode), returnAllHouseholdMembers, churchId, startRecord);
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/FetchIndividualHouseholdSearchForSecureCode(String secureCode, string checkinDate, bool returnAllHouseholdMembers, int churchId, int checkinMachineId)", RequestElementName="FetchIndividualHouseholdSearchForSecureCode(String secureCode, string checkinDate, bool returnAllHouseholdMembers, int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="FetchIndividualHouseholdSearchForSecureCode(String secureCode, string checkinDate, bool returnAllHouseholdMembers, int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchIndividualHouseholdSearchForSecureCode(String secureCode, string checkinDate, bool returnAllHouseholdMembers, int churchId, int checkinMachineId)Result")]
        public IndividualHouseholdSearch FetchIndividualHouseholdSearchForSecureCode(string secureCode, string checkinDate, bool returnAllHouseholdMembers, int churchId, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                DateTime day = DateTime.Parse(checkinDate).Date;
                List<object> individuals = Store.Rows("INDIVIDUAL_INSTANCE").Where(row => string.Equals(row["TAG_CODE"] as string, secureCode, StringComparison.OrdinalIgnoreCase)
                    && ((DateTime)row["CHECK_IN_TIME"]).Date == day).Select(row => row["INDIVIDUAL_ID"]).ToList();
                return Households(Store.Rows("INDIVIDUAL").Where(row => individuals.Contains(row["INDIVIDUAL_ID"])), returnAllHouseholdMembers, churchId, 0);
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/FetchIndividualHouseholdSearchForConfirmationCode(string confirmationCode, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)", RequestElementName="FetchIndividualHouseholdSearchForConfirmationCode(string confirmationCode, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="FetchIndividualHouseholdSearchForConfirmationCode(string confirmationCode, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchIndividualHouseholdSearchForConfirmationCode(string confirmationCode, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)Result")]
        public IndividualHouseholdSearch FetchIndividualHouseholdSearchForConfirmationCode(string confirmationCode, bool returnAllHouseholdMembers, int churchId, int startRecord, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                return Households(Store.Rows("INDIVIDUAL").Where(row => string.Equals(row["CONFIRMATION_CODE"] as string, confirmationCode, StringComparison.OrdinalIgnoreCase)),
                    returnAllHouseholdMembers, churchId, startRecord);
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/InsertHouseholdAndIndividual(int churchId, string lastName, string firstName, string goesBy, string dob, string barCode, string defaultComment, int householdMemberTypeId, int checkinMachineId, string currentDateTime)", RequestElementName="InsertHouseholdAndIndividual(int churchId, string lastName, string firstName, string goesBy, string dob, string barCode, string defaultComment, int householdMemberTypeId, int checkinMachineId, string currentDateTime)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="InsertHouseholdAndIndividual(int churchId, string lastName, string firstName, string goesBy, string dob, string barCode, string defaultComment, int householdMemberTypeId, int checkinMachineId, string currentDateTime)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("InsertHouseholdAndIndividual(int churchId, string lastName, string firstName, string goesBy, string dob, string barCode, string defaultComment, int householdMemberTypeId, int checkinMachineId, string currentDateTime)Result")]
        public IndividualHouseholdSearch InsertHouseholdAndIndividual(int churchId, string lastName, string firstName, string goesBy, string dob, string barCode, string middleName, string suffix, string defaultComment, int householdMemberTypeId, int checkinMachineId, string currentDateTime)
        {
            lock (Store.Lock)
            {
                int householdId = Store.NextId("HOUSEHOLD", "HOUSEHOLD_ID");
                Store.Add("HOUSEHOLD", "HOUSEHOLD_ID", householdId, "CHURCH_ID", churchId, "HOUSEHOLD_NAME", lastName + ", " + firstName,
                    "HOUSEHOLD_SORT_NAME", lastName, "LAST_ACTIVITY_DATE", currentDateTime);
                AddIndividual(churchId, householdId, lastName, firstName, goesBy, dob, barCode, middleName, suffix, defaultComment, householdMemberTypeId);
                Store.Save();
                return Households(Store.Rows("INDIVIDUAL", "HOUSEHOLD_ID", householdId), true, churchId, 0);
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/InsertIndividual(int churchId, int householdId, string lastName, string firstName, string goesBy, string dob, string barCode, string defaultComment, int householdMemberTypeId, int checkinMachineId, string currentDateTime)", RequestElementName="InsertIndividual(int churchId, int householdId, string lastName, string firstName, string goesBy, string dob, string barCode, string defaultComment, int householdMemberTypeId, int checkinMachineId, string currentDateTime)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="InsertIndividual(int churchId, int householdId, string lastName, string firstName, string goesBy, string dob, string barCode, string defaultComment, int householdMemberTypeId, int checkinMachineId, string currentDateTime)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("InsertIndividual(int churchId, int householdId, string lastName, string firstName, string goesBy, string dob, string barCode, string defaultComment, int householdMemberTypeId, int checkinMachineId, string currentDateTime)Result")]
        public IndividualHouseholdSearch InsertIndividual(int churchId, int householdId, string lastName, string firstName, string goesBy, string dob, string barCode, string middleName, string suffix, string defaultComment, int householdMemberTypeId, int checkinMachineId, string currentDateTime)
        {
            lock (Store.Lock)
            {
                DataRow household = Store.Rows("HOUSEHOLD", "HOUSEHOLD_ID", householdId).FirstOrDefault(row => churchId.Equals(row["CHURCH_ID"]));
                if (household == null)
                {
                    return null;
                }
                household["LAST_ACTIVITY_DATE"] = currentDateTime;
                AddIndividual(churchId, householdId, lastName, firstName, goesBy, dob, barCode, middleName, suffix, defaultComment, householdMemberTypeId);
                Store.Save();
                return Households(Store.Rows("INDIVIDUAL", "HOUSEHOLD_ID", householdId), true, churchId, 0);
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/UpdateIndividual(int churchId, int individualId, string lastName, string firstName, string goesBy, string dob, string barCode, string defaultComment, int checkinMachineId)", RequestElementName="UpdateIndividual(int churchId, int individualId, string lastName, string firstName, string goesBy, string dob, string barCode, string defaultComment, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="UpdateIndividual(int churchId, int individualId, string lastName, string firstName, string goesBy, string dob, string barCode, string defaultComment, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateIndividual(int churchId, int individualId, string lastName, string firstName, string goesBy, string dob, string barCode, string defaultComment, int checkinMachineId)Result")]
        public bool UpdateIndividual(int churchId, int individualId, string lastName, string firstName, string goesBy, string dob, string barCode, string middleName, string suffix, string defaultComment, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                DataRow individual = Store.Rows("INDIVIDUAL", "INDIVIDUAL_ID", individualId).FirstOrDefault(row => churchId.Equals(row["CHURCH_ID"]));
                if (individual == null)
                {
                    return false;
                }
                SetNames(individual, lastName, firstName, goesBy, dob, barCode, middleName, suffix, defaultComment);
                Store.Save();
                return true;
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/FetchHouseholdCommunication(int householdId, int communicationTypeId, int churchId, int checkinMachineId)", RequestElementName="FetchHouseholdCommunication(int householdId, int communicationTypeId, int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="FetchHouseholdCommunication(int householdId, int communicationTypeId, int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchHouseholdCommunication(int householdId, int communicationTypeId, int churchId, int checkinMachineId)Result")]
        public HouseholdCommunication FetchHouseholdCommunication(int householdId, int communicationTypeId, int churchId, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                HouseholdCommunication answer = new HouseholdCommunication();
                if (Store.Rows("HOUSEHOLD", "HOUSEHOLD_ID", householdId).Any(row => churchId.Equals(row["CHURCH_ID"])))
                {
                    foreach (DataRow row in Store.Rows("HOUSEHOLD_COMMUNICATION", "HOUSEHOLD_ID", householdId).Where(row => communicationTypeId.Equals(row["COMMUNICATION_TYPE_ID"])))
                    {
                        Store.Fill(Store.Add(answer.HOUSEHOLD_COMMUNICATION, row), Store.Rows("COMMUNICATION_TYPE", "COMMUNICATION_TYPE_ID", communicationTypeId).First());
                    }
                }
                answer.AcceptChanges();
                return answer;
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/UpdateHouseholdCommunication(int churchId, int communicationId, string communicationValue, int checkinMachineId)", RequestElementName="UpdateHouseholdCommunication(int churchId, int communicationId, string communicationValue, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="UpdateHouseholdCommunication(int churchId, int communicationId, string communicationValue, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateHouseholdCommunication(int churchId, int communicationId, string communicationValue, int checkinMachineId)Result")]
        public bool UpdateHouseholdCommunication(int churchId, int communicationId, string communicationValue, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                DataRow communication = Store.Rows("HOUSEHOLD_COMMUNICATION", "COMMUNICATION_ID", communicationId)
                    .FirstOrDefault(row => Store.Rows("HOUSEHOLD", "HOUSEHOLD_ID", row["HOUSEHOLD_ID"]).Any(household => churchId.Equals(household["CHURCH_ID"])));
                if (communication == null)
                {
                    return false;
                }
                communication["COMMUNICATION_VALUE"] = communicationValue;
                Store.Save();
                return true;
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/peopledataservice/InsertHouseholdCommunication(int churchId, int householdId, int communicationId, string communicationValue, int checkinMachineId)", RequestElementName="InsertHouseholdCommunication(int churchId, int householdId, int communicationId, string communicationValue, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", ResponseElementName="InsertHouseholdCommunication(int churchId, int householdId, int communicationId, string communicationValue, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/peopledataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("InsertHouseholdCommunication(int churchId, int householdId, int communicationId, string communicationValue, int checkinMachineId)Result")]
        public bool InsertHouseholdCommunication(int churchId, int householdId, int communicationTypeId, string communicationValue, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                if (!Store.Rows("HOUSEHOLD", "HOUSEHOLD_ID", householdId).Any(row => churchId.Equals(row["CHURCH_ID"])))
                {
                    return false;
                }
                Store.Add("HOUSEHOLD_COMMUNICATION", "COMMUNICATION_ID", Store.NextId("HOUSEHOLD_COMMUNICATION", "COMMUNICATION_ID"), "HOUSEHOLD_ID", householdId,
                    "COMMUNICATION_TYPE_ID", communicationTypeId, "COMMUNICATION_VALUE", communicationValue, "LISTED", true);
                Store.Save();
                return true;
            }
        }

        private const int HouseholdsPerPage = 6;

        /// <summary>
        /// The households of the church's matching individuals, a page of them from startRecord, each with all its members or the matching ones only.
        /// </summary>
        private static IndividualHouseholdSearch Households(IEnumerable<DataRow> individuals, bool returnAllHouseholdMembers, int churchId, int startRecord)
        {
            IndividualHouseholdSearch answer = new IndividualHouseholdSearch();
            List<DataRow> matches = individuals.Where(row => churchId.Equals(row["CHURCH_ID"])).ToList();
            IEnumerable<DataRow> households = matches.Select(row => row["HOUSEHOLD_ID"]).Distinct()
                .Select(id => Store.Rows("HOUSEHOLD", "HOUSEHOLD_ID", id).First())
                .OrderBy(row => row["HOUSEHOLD_SORT_NAME"] as string ?? row["HOUSEHOLD_NAME"] as string).ThenBy(row => (int)row["HOUSEHOLD_ID"])
                .Skip(startRecord).Take(HouseholdsPerPage);
            foreach (DataRow household in households)
            {
                Store.Add(answer.HOUSEHOLD, household);
                IEnumerable<DataRow> members = returnAllHouseholdMembers ? Store.Rows("INDIVIDUAL", "HOUSEHOLD_ID", household["HOUSEHOLD_ID"]) : matches.Where(row => household["HOUSEHOLD_ID"].Equals(row["HOUSEHOLD_ID"]));
                foreach (DataRow member in members)
                {
                    Store.Add(answer.INDIVIDUAL, member);
                }
            }
            answer.AcceptChanges();
            return answer;
        }

        private static void AddIndividual(int churchId, int householdId, string lastName, string firstName, string goesBy, string dob, string barCode, string middleName, string suffix, string defaultComment, int householdMemberTypeId)
        {
            DataRow individual = Store.Add("INDIVIDUAL", "INDIVIDUAL_ID", Store.NextId("INDIVIDUAL", "INDIVIDUAL_ID"), "HOUSEHOLD_ID", householdId, "CHURCH_ID", churchId,
                "HOUSEHOLD_MEMBER_TYPE_ID", householdMemberTypeId);
            SetNames(individual, lastName, firstName, goesBy, dob, barCode, middleName, suffix, defaultComment);
        }

        /// <summary>
        /// Sets the individual's names and details; an empty value is stored as none.
        /// </summary>
        private static void SetNames(DataRow individual, string lastName, string firstName, string goesBy, string dob, string barCode, string middleName, string suffix, string defaultComment)
        {
            string[] columns = { "LAST_NAME", "FIRST_NAME", "GOES_BY", "DATE_OF_BIRTH", "BAR_CODE", "MIDDLE_NAME", "SUFFIX", "DEFAULT_TAG_COMMENT" };
            string[] values = { lastName, firstName, goesBy, dob, barCode, middleName, suffix, defaultComment };
            for (int i = 0; i < columns.Length; i++)
            {
                individual[columns[i]] = string.IsNullOrEmpty(values[i]) ? (object)DBNull.Value : values[i];
            }
        }

        /// <summary>
        /// A name pattern: the start of the name, % standing for any characters, case ignored.
        /// </summary>
        private static Regex Like(string pattern)
        {
            return new Regex("^" + Regex.Escape(pattern.Trim()).Replace("%", ".*"), RegexOptions.IgnoreCase);
        }

        private static string Digits(string value)
        {
            return new string((value ?? string.Empty).Where(char.IsDigit).ToArray());
        }
    }
}
