/*
 * Lists mobile carriers as DataItem entries whose IDs come from the CarrierType enum; each entry
 * also carries a third string that begins with "@". Every ID is derived with
 * ((int)member).ToString("d"), which keeps these IDs equal to the enum's numeric values.
 * GetDataItem scans DataSource to map an int ID back to its entry.
 */
using System;

using CymeZa.Common;
using CymeZa.Common.Entity;
using Foundation.Common.Entity;

namespace CymeZa.Common.People.Enum
{
    /// <summary>
    /// Enum of the valid values for the CarrierType.
    /// </summary>
    [Serializable]
    public class CarrierTypeList
    {
        /// <summary>
        /// The "d" format writes the enum's integer as plain decimal digits, the same text
        /// int.ToString() produces, and that is what GetDataItem compares against. Renumbering a
        /// CarrierType member changes the ID stored here without any edit to this file.
        /// </summary>
        public static readonly DataItem Alltel = new DataItem("Alltel", ((int)CarrierType.Alltel).ToString("d"), "@message.alltel.com");
        public static readonly DataItem ATTWireless = new DataItem("AT&T Wireless", ((int)CarrierType.ATTWireless).ToString("d"), "@txt.att.net");
        public static readonly DataItem Bellsouth = new DataItem("Bellsouth", ((int)CarrierType.Bellsouth).ToString("d"), "@bellsouth.cl");
        public static readonly DataItem Boost = new DataItem("Boost", ((int)CarrierType.Boost).ToString("d"), "@myboostmobile.com");
        public static readonly DataItem CellularOne = new DataItem("CellularOne", ((int)CarrierType.CellularOne).ToString("d"), "@mobile.celloneusa.com");
        public static readonly DataItem Cingular = new DataItem("Cingular", ((int)CarrierType.Cingular).ToString("d"), "@mobile.mycingular.com");
        public static readonly DataItem EdgeWireless = new DataItem("Edge Wireless", ((int)CarrierType.EdgeWireless).ToString("d"), "@sms.edgewireless.com");
        public static readonly DataItem MetroPCS = new DataItem("Metro PCS", ((int)CarrierType.MetroPCS).ToString("d"), "@mymetropcs.com");
        public static readonly DataItem Nextel = new DataItem("Nextel", ((int)CarrierType.Nextel).ToString("d"), "@messaging.nextel.com");
        public static readonly DataItem Qualcomm = new DataItem("Qualcomm", ((int)CarrierType.Qualcomm).ToString("d"), "@pager.qualcomm.com");
        public static readonly DataItem Qwest = new DataItem("Qwest", ((int)CarrierType.Qwest).ToString("d"), "@qwestmp.com");
        public static readonly DataItem RogersWireless = new DataItem("Rogers Wireless", ((int)CarrierType.RogersWireless).ToString("d"), "@pcs.rogers.com");
        public static readonly DataItem SprintPCS = new DataItem("Sprint PCS", ((int)CarrierType.SprintPCS).ToString("d"), "@messaging.sprintpcs.com");
        public static readonly DataItem SunCom = new DataItem("SunCom", ((int)CarrierType.SunCom).ToString("d"), "@tms.suncom.com");
        public static readonly DataItem TMobile = new DataItem("T-Mobile", ((int)CarrierType.TMobile).ToString("d"), "@tmomail.net");
        public static readonly DataItem TelusMobility = new DataItem("Telus Mobility", ((int)CarrierType.TelusMobility).ToString("d"), "@msg.telus.com");
        public static readonly DataItem Unicel = new DataItem("Unicel", ((int)CarrierType.Unicel).ToString("d"), "@utext.com");
        public static readonly DataItem USCellular = new DataItem("US Cellular", ((int)CarrierType.USCellular).ToString("d"), "@email.uscc.net");
        public static readonly DataItem Verizon = new DataItem("Verizon", ((int)CarrierType.Verizon).ToString("d"), "@vtext.com");
        public static readonly DataItem VirginMobile = new DataItem("Virgin Mobile", ((int)CarrierType.VirginMobile).ToString("d"), "@vmobl.com");

        /// <summary>
        /// Built from the fields above, so it must stay below them, because static initializers run
        /// in text order. GetDataItem searches only this array, so a carrier field missing from it
        /// can never be found by ID.
        /// </summary>
        public static readonly DataItem[] DataSource = new DataItem[]{Alltel,
                                                             ATTWireless,
                                                             Bellsouth,
                                                             Boost,
                                                             CellularOne,
                                                             Cingular,
                                                             EdgeWireless,
                                                             MetroPCS,
                                                             Nextel,
                                                             Qualcomm,
                                                             Qwest,
                                                             RogersWireless,
                                                             SprintPCS,
                                                             SunCom,
                                                             TMobile,
                                                             TelusMobility,
                                                             Unicel,
                                                             USCellular,
                                                             Verizon,
                                                             VirginMobile};

        /// <summary>
        /// Lookup a particular member of this Enum class based on the supplied ID.
        /// </summary>
        /// <param name="itemID">Enum ID</param>
        public static DataItem GetDataItem(int itemID)
        {
            // An unknown ID returns this new item, made by the parameterless constructor, instead
            // of null, so callers must inspect its contents to detect a miss.
            DataItem retVal = new DataItem();
            // find the object and return the requested object. 
            foreach (DataItem d in DataSource)
            {
                // Both sides are decimal strings, so GetDataItem((int)CarrierType.X) matches the
                // entry built from member X. If two enum members shared a number, the one listed
                // first in DataSource would win.
                if (d.Value == itemID.ToString())
                {
                    retVal = d;
                    break;
                }
            }
            return retVal;
        }

    }
}
