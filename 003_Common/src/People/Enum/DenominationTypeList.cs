/*
 * Holds the denomination choices as DataItem entries, each pairing display text with a numeric ID
 * string, and maps an ID string back to its text. DataSource lists the entries in declaration
 * order, which is alphabetical by display text. The IDs are not sequential: most fall between 1
 * and 26 and the rest between 205 and 219. GetDataItemText is the only lookup; nothing here
 * converts an int ID.
 */
using System;
 
using CymeZa.Common;
using CymeZa.Common.Entity;
using Foundation.Common.Entity;

namespace CymeZa.Common.People.Enum
{
    /// <summary>
    /// Enum of the valid values for the DenominationType.
    /// </summary>
    [Serializable]    
    public class DenominationTypeList
    {
        /// <summary>
        /// The ID is fixed by the value passed here, not by position, so inserting an entry in
        /// alphabetical order leaves every other ID unchanged. A new entry needs an ID no other
        /// entry uses, because GetDataItemText returns the first match.
        /// </summary>
        public static readonly DataItem Anglican = new DataItem("Anglican", "214");
        public static readonly DataItem AssemblyOfGod = new DataItem("Assembly of God", "1");
        public static readonly DataItem Baptist = new DataItem("Baptist", "2");
        public static readonly DataItem Bible = new DataItem("Bible", "3");
        public static readonly DataItem Buddhist = new DataItem("Buddhist", "4");
        public static readonly DataItem Catholic = new DataItem("Catholic", "5");
        public static readonly DataItem ChristOfOurKing = new DataItem("Christ of Our King", "6");
        public static readonly DataItem Christian = new DataItem("Christian", "7");
        public static readonly DataItem ChristianMissionaryAlliance = new DataItem("Christian Missionary Alliance", "218");
        public static readonly DataItem ChristianReform = new DataItem("Christian Reform", "219");
        public static readonly DataItem ChurchOfChrist = new DataItem("Church of Christ", "8");
        public static readonly DataItem ChurchOfGod = new DataItem("Church of God", "9");
        public static readonly DataItem Episcopal = new DataItem("Episcopal", "10");
        public static readonly DataItem Evangelical = new DataItem("Evangelical", "217");
        public static readonly DataItem GreekOrthodox = new DataItem("Greek Orthodox", "205");
        public static readonly DataItem Independant = new DataItem("Independant", "209");
        public static readonly DataItem JehovahsWitness = new DataItem("Jehovah's Witness", "11");
        public static readonly DataItem Jewish = new DataItem("Jewish", "12");
        /// <summary>
        /// Values 14, 16 and 15 appear here in text order, not numeric order. No entry uses 13, so
        /// GetDataItemText("13") returns string.Empty.
        /// </summary>
        public static readonly DataItem Lutheran = new DataItem("Lutheran", "14");
        public static readonly DataItem Mennonite = new DataItem("Mennonite", "16");
        public static readonly DataItem Methodist = new DataItem("Methodist", "15");
        public static readonly DataItem MormonLatterDaySaints = new DataItem("Mormon / Latter Day Saints", "17");
        public static readonly DataItem Muslim = new DataItem("Muslim", "18");
        public static readonly DataItem Nazarene = new DataItem("Nazarene", "19");
        public static readonly DataItem NonDenominational = new DataItem("Non-Denominational", "20");
        public static readonly DataItem Orthodox = new DataItem("Orthodox", "21");
        public static readonly DataItem Other = new DataItem("Other", "215");
        public static readonly DataItem Pentecostal = new DataItem("Pentecostal", "22");
        public static readonly DataItem Presbyterian = new DataItem("Presbyterian", "23");
        public static readonly DataItem SalvationArmy = new DataItem("Salvation Army", "24");
        public static readonly DataItem SeventhDayAdventist = new DataItem("Seventh Day Adventist", "25");
        public static readonly DataItem Unitarian = new DataItem("Unitarian", "26");
        public static readonly DataItem Vineyard = new DataItem("Vineyard", "216");

        /// <summary>
        /// Static initializers run in text order, so this array has to stay below the fields it
        /// lists. An entry that is declared but not added here is invisible to GetDataItemText.
        /// </summary>
        public static readonly DataItem[] DataSource = new DataItem[]{Anglican,
                                                             AssemblyOfGod,
                                                             Baptist,
                                                             Bible,
                                                             Buddhist,
                                                             Catholic,
                                                             ChristOfOurKing,
                                                             Christian,
                                                             ChristianMissionaryAlliance,
                                                             ChristianReform,
                                                             ChurchOfChrist,
                                                             ChurchOfGod,
                                                             Episcopal,
                                                             Evangelical,
                                                             GreekOrthodox,
                                                             Independant,
                                                             JehovahsWitness,
                                                             Jewish,
                                                             Lutheran,
                                                             Mennonite,
                                                             Methodist,
                                                             MormonLatterDaySaints,
                                                             Muslim,
                                                             Nazarene,
                                                             NonDenominational,
                                                             Orthodox,
                                                             Other,
                                                             Pentecostal,
                                                             Presbyterian,
                                                             SalvationArmy,
                                                             SeventhDayAdventist,
                                                             Unitarian,
                                                             Vineyard};

        /// <summary>
        /// method to get the data item from the generic string value
        /// </summary>
        public static string GetDataItemText(string value)
        {
            // Stays empty when nothing matches, for example for "13" or for an ID written with a
            // leading zero such as "05".
            string returnValue = string.Empty;

            // find the object and return the requested value. 
            foreach (DataItem di in DataSource)
            {
                // Exact string comparison against each entry's Value: "214" returns "Anglican" on
                // the first step, while "219" is found only after scanning to the tenth entry.
                if (di.Value.Equals(value))
                {
                    // The loop ends at the first match; with unique IDs that is the only match.
                    returnValue = di.Text;
                    break;
                }
            }

            return returnValue;
        }
    }
}
