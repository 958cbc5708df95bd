// Stands in for the vendor's ActivityDataService: answers the SOAP actions and element names that the kiosk's proxy
// (ActivityData/ActivityDataService.cs) sends, from the stand-in's data (Store).

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services;
using CymeZa.Application.Windows.CheckIn.ActivityData;

namespace DataServices
{
    [WebService(Namespace = "http://cymeza.com/datawebservice/checkinservice/activitydataservice")]
    [WebServiceBinding(Name = "ActivityDataServiceSoap", Namespace = "http://cymeza.com/datawebservice/checkinservice/activitydataservice")]
    public class ActivityDataService : WebService
    {
        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchGlobalActivity(int activityCode, int churchId, int checkinMachineId)", RequestElementName="FetchGlobalActivity(int activityCode, int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchGlobalActivity(int activityCode, int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchGlobalActivity(int activityCode, int churchId, int checkinMachineId)Result")]
        public GlobalActivity FetchGlobalActivity(int activityCode, int churchId, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                GlobalActivity answer = new GlobalActivity();
                foreach (DataRow row in Store.Rows("GLOBAL_ACTIVITY", "ACTIVITY_CODE", activityCode).Where(row => churchId.Equals(row["CHURCH_ID"])))
                {
                    Store.Add(answer.GLOBAL_ACTIVITY, row);
                }
                answer.AcceptChanges();
                return answer;
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchCurrentActiveCheckinsForGlobalActivity(int globalActivityId, int churchId, int checkinMachineId)", RequestElementName="FetchCurrentActiveCheckinsForGlobalActivity(int globalActivityId, int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchCurrentActiveCheckinsForGlobalActivity(int globalActivityId, int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchCurrentActiveCheckinsForGlobalActivity(int globalActivityId, int churchId, int checkinMachineId)Result")]
        public CurrentActiveCheckins FetchCurrentActiveCheckinsForGlobalActivity(int globalActivityId, int churchId, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                CurrentActiveCheckins answer = new CurrentActiveCheckins();
                AddActiveCheckins(answer.ACTIVE_CHECKIN, Activities(globalActivityId, true));
                answer.AcceptChanges();
                return answer;
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchCurrentActiveCheckinsForActivity(int activityId, int churchId, int checkinMachineId)", RequestElementName="FetchCurrentActiveCheckinsForActivity(int activityId, int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchCurrentActiveCheckinsForActivity(int activityId, int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchCurrentActiveCheckinsForActivity(int activityId, int churchId, int checkinMachineId)Result")]
        public CurrentActiveCheckins FetchCurrentActiveCheckinsForActivity(int activityId, int churchId, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                CurrentActiveCheckins answer = new CurrentActiveCheckins();
                AddActiveCheckins(answer.ACTIVE_CHECKIN, Activities(activityId, false));
                answer.AcceptChanges();
                return answer;
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/UpdateCheckinsForIndividuals(System.Data.DataSet checkinsForIndividuals, int churchId, int checkinMachineId)", RequestElementName="UpdateCheckinsForIndividuals(System.Data.DataSet checkinsForIndividuals, int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="UpdateCheckinsForIndividuals(System.Data.DataSet checkinsForIndividuals, int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateCheckinsForIndividuals(System.Data.DataSet checkinsForIndividuals, int churchId, int checkinMachineId)Result")]
        public System.Data.DataSet UpdateCheckinsForIndividuals(System.Data.DataSet checkinsForIndividuals, int churchId, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                DataTable checkins = checkinsForIndividuals.Tables["INDIVIDUAL_INSTANCE"];
                if (checkins != null)
                {
                    foreach (DataRow row in checkins.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            row["INDIVIDUAL_INSTANCE_ID"] = Store.NextId("INDIVIDUAL_INSTANCE", "INDIVIDUAL_INSTANCE_ID");
                            Store.Add(Store.Data.Tables["INDIVIDUAL_INSTANCE"], row);
                            continue;
                        }
                        DataRow stored = Store.Rows("INDIVIDUAL_INSTANCE", "INDIVIDUAL_INSTANCE_ID", row["INDIVIDUAL_INSTANCE_ID", DataRowVersion.Original]).FirstOrDefault();
                        if (row.RowState == DataRowState.Modified)
                        {
                            if (stored == null)
                            {
                                throw new DBConcurrencyException("Concurrency violation: the UpdateCommand affected 0 records.");
                            }
                            Store.Fill(stored, row);
                        }
                        else if (row.RowState == DataRowState.Deleted)
                        {
                            if (stored == null)
                            {
                                throw new DBConcurrencyException("Concurrency violation: the DeleteCommand affected 0 records.");
                            }
                            stored.Table.Rows.Remove(stored);
                        }
                    }
                    Store.Save();
                }
                checkinsForIndividuals.AcceptChanges();
                return checkinsForIndividuals;
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchCheckInMachineId(int churchId, string churchCode, string machineName, string osVersion, string clrVersion, string appVersion, string currentTime)", RequestElementName="FetchCheckInMachineId(int churchId, string churchCode, string machineName, string osVersion, string clrVersion, string appVersion, string currentTime)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchCheckInMachineId(int churchId, string churchCode, string machineName, string osVersion, string clrVersion, string appVersion, string currentTime)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchCheckInMachineId(int churchId, string churchCode, string machineName, string osVersion, string clrVersion, string appVersion, string currentTime)Result")]
        public int FetchCheckInMachineId(int churchId, string churchCode, string machineName, string osVersion, string clrVersion, string appVersion, string currentTime)
        {
            lock (Store.Lock)
            {
                DataRow machine = Store.Rows("MACHINE", "MACHINE_NAME", machineName).FirstOrDefault(row => churchId.Equals(row["CHURCH_ID"]));
                if (machine == null)
                {
                    machine = Store.Add("MACHINE", "CHECKIN_MACHINE_ID", Store.NextId("MACHINE", "CHECKIN_MACHINE_ID"), "CHURCH_ID", churchId, "MACHINE_NAME", machineName);
                }
                machine["OS_VERSION"] = osVersion;
                machine["CLR_VERSION"] = clrVersion;
                machine["APP_VERSION"] = appVersion;
                machine["LAST_TIME"] = currentTime;
                Store.Save();
                return (int)machine["CHECKIN_MACHINE_ID"];
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchNextTagCodes(int churchId, int checkinMachineId)", RequestElementName="FetchNextTagCodes(int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchNextTagCodes(int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchNextTagCodes(int churchId, int checkinMachineId)Result")]
        public SecureCode FetchNextTagCodes(int churchId, int checkinMachineId)
        {
            return NextCodes("TAG");
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchNextVisitorTagCodes(int churchId, int checkinMachineId)", RequestElementName="FetchNextVisitorTagCodes(int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchNextVisitorTagCodes(int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchNextVisitorTagCodes(int churchId, int checkinMachineId)Result")]
        public SecureCode FetchNextVisitorTagCodes(int churchId, int checkinMachineId)
        {
            return NextCodes("VISITOR");
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchCheckinForIndividuals(int activityOrGlobalActivityId, string individualIds, bool isGlobalActivity, int churchId, int checkinMachineId)", RequestElementName="FetchCheckinForIndividuals(int activityOrGlobalActivityId, string individualIds, bool isGlobalActivity, int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchCheckinForIndividuals(int activityOrGlobalActivityId, string individualIds, bool isGlobalActivity, int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchCheckinForIndividuals(int activityOrGlobalActivityId, string individualIds, bool isGlobalActivity, int churchId, int checkinMachineId)Result")]
        public CheckinsForIndividual2 FetchCheckinForIndividuals(int activityOrGlobalActivityId, string individualIds, bool isGlobalActivity, int churchId, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                CheckinsForIndividual2 answer = new CheckinsForIndividual2();
                int[] activityIds = Activities(activityOrGlobalActivityId, isGlobalActivity);
                int[] people = Store.Ids(individualIds);
                List<DataRow> times = AddActiveCheckins(answer.ACTIVE_CHECKIN, activityIds);
                int[] instances = times.Select(time => (int)time["ACTIVITY_INSTANCE_ID"]).ToArray();
                List<DataRow> todaysCheckins = Store.Rows("INDIVIDUAL_INSTANCE").Where(row => row.Field<DateTime>("CHECK_IN_TIME").Date == DateTime.Today).ToList();
                foreach (DataRow time in times)
                {
                    foreach (DataRow room in Store.Rows("ACTIVE_DETAIL_CHECKIN", "ACTIVE_CHECKIN_ID", time["ACTIVE_CHECKIN_ID"]))
                    {
                        List<DataRow> inRoom = todaysCheckins.Where(row => time["ACTIVITY_INSTANCE_ID"].Equals(row["ACTIVITY_INSTANCE_ID"]) && room["ACTIVITY_DETAIL_ID"].Equals(row["ACTIVITY_DETAIL_ID"])).ToList();
                        int participants = inRoom.Count(row => ParticipantType.Equals(row["INDIVIDUAL_TYPE_ID"]));
                        DataRow detail = Store.Add(answer.ACTIVE_DETAIL_CHECKIN, room);
                        detail["PARTICIPANTS"] = participants;
                        detail["VOLUNTEERS"] = inRoom.Count - participants;
                    }
                }
                foreach (DataRow checkin in todaysCheckins.Where(row => people.Contains((int)row["INDIVIDUAL_ID"]) && instances.Contains((int)row["ACTIVITY_INSTANCE_ID"])))
                {
                    Store.Add(answer.INDIVIDUAL_INSTANCE, checkin);
                }
                foreach (string table in new string[] { "INDIVIDUAL_PREFS", "STAFFING_PREF" })
                {
                    foreach (DataRow pref in Store.Rows(table).Where(row => people.Contains((int)row["INDIVIDUAL_ID"]) && activityIds.Contains((int)row["ACTIVITY_ID"])))
                    {
                        Store.Add(answer.Tables[table], pref);
                    }
                }
                foreach (DataRow schedule in Store.Rows("STAFFING_SCHEDULE_INSTANCE").Where(row => people.Contains((int)row["INDIVIDUAL_ID"]) && instances.Contains((int)row["ACTIVITY_INSTANCE_ID"])))
                {
                    Store.Add(answer.STAFFING_SCHEDULE_INSTANCE, schedule);
                }
                foreach (DataRow group in Store.Rows("ACTIVITY_GROUP").Where(row => activityIds.Contains((int)row["ACTIVITY_ID"])))
                {
                    Store.Add(answer.ACTIVITY_GROUP, group);
                }
                answer.AcceptChanges();
                return answer;
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchActiveDetailCheckinStatus(int churchId, string activeCheckinIds, string activityDetailIds)", RequestElementName="FetchActiveDetailCheckinStatus(int churchId, string activeCheckinIds, string activityDetailIds)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchActiveDetailCheckinStatus(int churchId, string activeCheckinIds, string activityDetailIds)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchActiveDetailCheckinStatus(int churchId, string activeCheckinIds, string activityDetailIds)Result")]
        public ActiveDetailCheckinStatus FetchActiveDetailCheckinStatus(int churchId, string activeCheckinIds, string activityDetailIds)
        {
            lock (Store.Lock)
            {
                ActiveDetailCheckinStatus answer = new ActiveDetailCheckinStatus();
                int[] checkins = Store.Ids(activeCheckinIds);
                int[] details = Store.Ids(activityDetailIds);
                for (int i = 0; i < checkins.Length; i++)
                {
                    foreach (DataRow room in Store.Rows("ACTIVE_DETAIL_CHECKIN", "ACTIVE_CHECKIN_ID", checkins[i]).Where(row => details[i].Equals(row["ACTIVITY_DETAIL_ID"])))
                    {
                        Store.Add(answer.ACTIVE_DETAIL_CHECKIN, room);
                    }
                }
                answer.AcceptChanges();
                return answer;
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/InsertIndividualPref(int individualId, int activityId, int activityDetailId, int activityTimeId, int activityInstanceId, int churchId, int checkinMachineId)", RequestElementName="InsertIndividualPref(int individualId, int activityId, int activityDetailId, int activityTimeId, int activityInstanceId, int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="InsertIndividualPref(int individualId, int activityId, int activityDetailId, int activityTimeId, int activityInstanceId, int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("InsertIndividualPref(int individualId, int activityId, int activityDetailId, int activityTimeId, int activityInstanceId, int churchId, int checkinMachineId)Result")]
        public bool InsertIndividualPref(int individualId, int activityId, int activityDetailId, int activityTimeId, int activityInstanceId, int churchId, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                Store.Add("INDIVIDUAL_PREFS", "INDIVIDUAL_ID", individualId, "ACTIVITY_ID", activityId, "ACTIVITY_DETAIL_ID", activityDetailId,
                    "ACTIVITY_TIME_ID", activityTimeId > 0 ? (object)activityTimeId : null, "ACTIVITY_INSTANCE_ID", activityInstanceId > 0 ? (object)activityInstanceId : null);
                Store.Save();
                return true;
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchActivityForCheckinCode(int checkinCode, int churchId, int checkinMachineId)", RequestElementName="FetchActivityForCheckinCode(int checkinCode, int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchActivityForCheckinCode(int checkinCode, int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchActivityForCheckinCode(int checkinCode, int churchId, int checkinMachineId)Result")]
        public Activity FetchActivityForCheckinCode(int checkinCode, int churchId, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                Activity answer = new Activity();
                foreach (DataRow row in Store.Rows("ACTIVITY", "CHECKIN_CODE", checkinCode).Where(row => churchId.Equals(row["CHURCH_ID"])))
                {
                    Store.Add(answer.ACTIVITY, row);
                }
                answer.AcceptChanges();
                return answer;
            }
        }

        [WebMethod]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cymeza.com/datawebservice/checkinservice/activitydataservice/FetchTagLogo(int churchId, int checkinMachineId)", RequestElementName="FetchTagLogo(int churchId, int checkinMachineId)", RequestNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", ResponseElementName="FetchTagLogo(int churchId, int checkinMachineId)Response", ResponseNamespace="http://cymeza.com/datawebservice/checkinservice/activitydataservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchTagLogo(int churchId, int checkinMachineId)Result")]
        public TagLogo FetchTagLogo(int churchId, int checkinMachineId)
        {
            lock (Store.Lock)
            {
                TagLogo answer = new TagLogo();
                foreach (DataRow row in Store.Rows("TAG_LOGO", "CHURCH_ID", churchId))
                {
                    Store.Add(answer.TAG_LOGO, row);
                }
                answer.AcceptChanges();
                return answer;
            }
        }

        /// <summary>
        /// Not a call of the kiosk: closes a room of an active check-in, as the church's "Reset Room Counts" does while kiosks
        /// have their data loaded, so tests can close one (HTTP GET ActivityDataService.asmx/CloseRoom?activeCheckinId=..&amp;activityDetailId=..).
        /// </summary>
        [WebMethod]
        public void CloseRoom(int activeCheckinId, int activityDetailId)
        {
            lock (Store.Lock)
            {
                foreach (DataRow room in Store.Rows("ACTIVE_DETAIL_CHECKIN", "ACTIVE_CHECKIN_ID", activeCheckinId).Where(row => activityDetailId.Equals(row["ACTIVITY_DETAIL_ID"])))
                {
                    room["IS_OPEN"] = false;
                }
                Store.Save();
            }
        }

        private const int ParticipantType = 1;
        private const int CodesPerCall = 10;

        /// <summary>
        /// The activity, or the activities of the global activity.
        /// </summary>
        private static int[] Activities(int id, bool isGlobalActivity)
        {
            if (!isGlobalActivity)
            {
                return new int[] { id };
            }
            return Store.Rows("ACTIVITY", "GLOBAL_ACTIVITY_ID", id).Select(row => (int)row["ACTIVITY_ID"]).ToArray();
        }

        /// <summary>
        /// Adds today's times of the activities whose check-in is open now; returns those times.
        /// </summary>
        private static List<DataRow> AddActiveCheckins(DataTable activeCheckins, int[] activityIds)
        {
            TimeSpan now = DateTime.Now.TimeOfDay;
            List<DataRow> times = Store.Rows("ACTIVE_CHECKIN").Where(row => activityIds.Contains((int)row["ACTIVITY_ID"])
                && TimeSpan.Parse((string)row["START_CHECKIN_TIME"]) <= now && now <= TimeSpan.Parse((string)row["END_CHECKIN_TIME"])).ToList();
            foreach (DataRow time in times)
            {
                DataRow row = Store.Add(activeCheckins, Store.Rows("ACTIVITY", "ACTIVITY_ID", time["ACTIVITY_ID"]).First());
                Store.Fill(row, time);
                row["START_DATE_TIME"] = Today(time, "START_TIME");
                row["END_CHECKIN"] = Today(time, "END_CHECKIN_TIME");
            }
            return times;
        }

        private static string Today(DataRow time, string column)
        {
            return DateTime.Today.Add(TimeSpan.Parse((string)time[column])).ToString("s");
        }

        /// <summary>
        /// Issues the next codes of the sequence: tag codes as letter and two digits (A01), visitor codes as two digits and letter (01A).
        /// </summary>
        private static SecureCode NextCodes(string sequence)
        {
            lock (Store.Lock)
            {
                SecureCode answer = new SecureCode();
                DataRow counter = Store.Rows("CODE_SEQUENCE", "NAME", sequence).First();
                for (int i = 0; i < CodesPerCall; i++)
                {
                    int next = (int)counter["NEXT_VALUE"];
                    counter["NEXT_VALUE"] = next + 1;
                    string letter = ((char)('A' + next / 100 % 26)).ToString();
                    string digits = (next % 100).ToString("00");
                    answer.SECURE_CODE.AddSECURE_CODERow(sequence == "VISITOR" ? digits + letter : letter + digits);
                }
                Store.Save();
                answer.AcceptChanges();
                return answer;
            }
        }
    }
}
