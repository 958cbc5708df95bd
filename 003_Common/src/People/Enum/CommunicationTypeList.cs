/*
 * Lists the communication types as DataItem entries that pair short display text with a numeric ID
 * string. It also builds subsets for telephone, email and social-media choices, and defines
 * CommunicationTypeGeneralType, whose static fields hold one-letter group codes. Lookups by string
 * or int ID search only the full DataSource array. The IDs match those in
 * ApiCommunicationTypeList, but the texts here are shorter and several repeat, so only an entry's
 * Value identifies it reliably.
 */
using System;
using CymeZa.Common;
using CymeZa.Common.Entity;
using Foundation.Common.Entity;

namespace CymeZa.Common.People.Enum
{
    /// <summary>
    /// Enum of the valid values for the ContactType.
    /// </summary>
    [Serializable]
    public static class CommunicationTypeList
    {
        public static readonly DataItem HomePhone = new DataItem("Home", "1");
        public static readonly DataItem WorkPhone = new DataItem("Work", "2");
        public static readonly DataItem MobilePhone = new DataItem("Mobile", "3");
        public static readonly DataItem Email = new DataItem("Email", "4");
        /// <summary>
        /// Text here is not unique: "Alternate" is used by IDs 12 and 133, "Work" by 2 and 127, and
        /// "School" by 126 and 128. The group an item belongs to must therefore come from its ID or
        /// its subset array, not its text.
        /// </summary>
        public static readonly DataItem AlternateEmail = new DataItem(@"Alternate", "12");
        public static readonly DataItem VacationPhone = new DataItem(@"Vacation", "13");
        public static readonly DataItem Pager = new DataItem("Pager", "14");
        public static readonly DataItem ChildrenPhone = new DataItem("Children", "15");
        public static readonly DataItem Fax = new DataItem(@"Fax", "101");
        public static readonly DataItem WebAddress = new DataItem("Web Address", "102");
        public static readonly DataItem PreviousPhone = new DataItem(@"Previous", "103");
        public static readonly DataItem CRSafePhone = new DataItem(@"CR Safe", "106");
        public static readonly DataItem SchoolPhone = new DataItem("School", "126");
        public static readonly DataItem WorkEmail = new DataItem(@"Work", "127");
        public static readonly DataItem SchoolEmail = new DataItem("School", "128");
        public static readonly DataItem IMAddress = new DataItem("IM Address", "129");
        public static readonly DataItem AlternatePhone = new DataItem(@"Alternate", "133");
        public static readonly DataItem EmergencyPhone = new DataItem("Emergency", "138");
        public static readonly DataItem Facebook = new DataItem(@"Facebook", "201");
        public static readonly DataItem Linkedin = new DataItem(@"Linkedin", "202");
        public static readonly DataItem Twitter = new DataItem(@"Twitter", "203");

        /// <summary>
        /// Must remain below the item fields, since static initializers run in text order; both
        /// lookup methods search only this array.
        /// </summary>
        public static readonly DataItem[] DataSource = new DataItem[]{HomePhone,
                                                             WorkPhone,
                                                             MobilePhone,
                                                             Email,
                                                             AlternateEmail,
                                                             VacationPhone,
                                                             Pager,
                                                             ChildrenPhone,
                                                             Fax,
                                                             WebAddress,
                                                             PreviousPhone,
                                                             CRSafePhone,
                                                             SchoolPhone,
                                                             WorkEmail,
                                                             SchoolEmail,
                                                             IMAddress,
                                                             AlternatePhone,
                                                             EmergencyPhone,
                                                             Facebook,
                                                             Linkedin,
                                                             Twitter};

        /// <summary>
        /// Hand-maintained subsets of the same fields. WebAddress and IMAddress are in none of
        /// them, and nothing checks that the subsets agree with DataSource.
        /// </summary>
        public static readonly DataItem[] TelephoneDataSource = new DataItem[] {HomePhone,
                                                                        WorkPhone,
                                                                        MobilePhone,
                                                                        VacationPhone,
                                                                        Pager,
                                                                        ChildrenPhone,
                                                                        Fax,
                                                                        PreviousPhone,
                                                                        CRSafePhone,
                                                                        SchoolPhone,
                                                                        AlternatePhone,
                                                                        EmergencyPhone};

        public static readonly DataItem[] EmailDataSource = new DataItem[] {Email,
                                                                        AlternateEmail,
                                                                        WorkEmail,
                                                                        SchoolEmail};

        public static readonly DataItem[] SocialMediaDataSource = new DataItem[] {Facebook,
                                                                        Linkedin,
                                                                        Twitter};

        /// <summary>
        /// method to get the data item from the generic string value
        /// </summary>
        public static string GetDataItemText(string value)
        {
            string returnValue = string.Empty;

            // find the object and return the requested value. 
            foreach (DataItem di in DataSource)
            {
                // Exact string match: "127" returns "Work", and so does "2", so the returned text
                // alone does not show which ID was found. An ID that no item holds, such as "5",
                // leaves string.Empty.
                if (di.Value.Equals(value))
                {
                    returnValue = di.Text;
                    break;
                }
            }

            return returnValue;
        }

        public static DataItem GetDataItem(int itemID)
        {
            // Returned as-is when no item matches, so a miss yields a new empty item rather than
            // null.
            DataItem retVal = new DataItem();
            // find the object and return the requested object. 
            foreach (DataItem d in DataSource)
            {
                // The int becomes its decimal string, so GetDataItem(128) compares against "128"
                // and returns SchoolEmail.
                if (d.Value == itemID.ToString())
                {
                    retVal = d;
                    break;
                }
            }
            return retVal;
        }
    }

    /// <summary>
    /// General groups that are assigned to specific <see cref="CommunicationType"/>.
    /// </summary>
    public struct CommunicationTypeGeneralType
    {
        /// <summary>
        /// These are static fields, not constants, so they can be reassigned at run time and every
        /// reader sees the change. ApiCommunicationTypeList.GetGeneralType expands the same letters
        /// into words such as "Telephone" instead of returning them.
        /// </summary>
        public static string Telephone = "T";
        public static string Email = "E";
        public static string Web = "W";
        public static string SocialMedia = "S";
    }
}
