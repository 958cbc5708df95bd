/*
 * Defines the communication types offered to client-facing endpoints. Each item pairs display
 * text, a numeric ID held as a string, and a group word that is worked out when the type is
 * initialized. GetGeneralType finds that word by reading the MetaData attribute on the matching
 * CommunicationType enum member through reflection and expanding its one-letter code. So each
 * item's third value depends on that enum's attributes. GetDataItemText and GetDataItem search
 * only DataSource, the full list. The telephone, email and social arrays are hand-picked subsets
 * of the same fields, and neither lookup searches them.
 */
using System;
using System.Reflection;
using CymeZa.Common.Entity;
using Foundation.Common.Entity;

namespace CymeZa.Common.People.Enum
{
    /// <summary>
    /// Enum of the valid values for the Communication Type, specifically for client-consuming endpoints.
    /// </summary>
    public static class ApiCommunicationTypeList
    {
        #region Data

        /// <summary>
        /// Each initializer calls GetGeneralType while the class is being initialized, so the third
        /// value is fixed once, when the type is set up. If the enum member for the ID has no
        /// MetaData attribute, or the ID names no defined member, the third value is an empty
        /// string.
        /// </summary>
        public static readonly DataItem HomePhone = new DataItem("Home Phone", "1", GetGeneralType(1));
        public static readonly DataItem WorkPhone = new DataItem("Work Phone", "2", GetGeneralType(2));
        public static readonly DataItem MobilePhone = new DataItem("Mobile Phone", "3", GetGeneralType(3));
        public static readonly DataItem Email = new DataItem("Email", "4", GetGeneralType(4));
        public static readonly DataItem AlternateEmail = new DataItem(@"Alternate Email", "12", GetGeneralType(12));
        public static readonly DataItem VacationPhone = new DataItem(@"Vacation Phone", "13", GetGeneralType(13));
        public static readonly DataItem Pager = new DataItem("Pager", "14", GetGeneralType(14));
        public static readonly DataItem ChildrenPhone = new DataItem("Children Phone", "15", GetGeneralType(15));
        public static readonly DataItem Fax = new DataItem(@"Fax", "101", GetGeneralType(101));
        public static readonly DataItem WebAddress = new DataItem("Web Address", "102", GetGeneralType(102));
        public static readonly DataItem PreviousPhone = new DataItem(@"Previous Phone", "103", GetGeneralType(103));
        public static readonly DataItem CRSafePhone = new DataItem(@"CR Safe Phone", "106", GetGeneralType(106));
        public static readonly DataItem SchoolPhone = new DataItem("School Phone", "126", GetGeneralType(126));
        public static readonly DataItem WorkEmail = new DataItem(@"Work Email", "127", GetGeneralType(127));
        public static readonly DataItem SchoolEmail = new DataItem("School Email", "128", GetGeneralType(128));
        public static readonly DataItem IMAddress = new DataItem("IM Address", "129", GetGeneralType(129));
        public static readonly DataItem AlternatePhone = new DataItem(@"Alternate Phone", "133", GetGeneralType(133));
        public static readonly DataItem EmergencyPhone = new DataItem("Emergency Phone", "138", GetGeneralType(138));
        public static readonly DataItem Facebook = new DataItem(@"Facebook", "201", GetGeneralType(201));
        public static readonly DataItem Linkedin = new DataItem(@"Linkedin", "202", GetGeneralType(202));
        public static readonly DataItem Twitter = new DataItem(@"Twitter", "203", GetGeneralType(203));

        /// <summary>
        /// Static field initializers run in text order, so this array must stay below the item
        /// fields it lists; placed above them, it would capture their default values. A new item
        /// reaches GetDataItemText and GetDataItem only once it is listed here.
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
        /// WebAddress and IMAddress are in none of the three subsets, so iterating only the subsets
        /// never yields them. Nothing derives these lists from GetGeneralType, so each new item has
        /// to be placed in the right subset by hand.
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

        public static readonly DataItem[] SocialDataSource = new DataItem[] {Facebook,
                                                                        Linkedin,
                                                                        Twitter};

        #endregion

        #region Methods

        /// <summary>
        /// Gets the data item text from the supplied (string) item ID.
        /// </summary>
        /// <param name="value"></param>
        public static string GetDataItemText(string value)
        {
            // Returned unchanged when nothing matches, for example for "5", which no item uses.
            string returnValue = string.Empty;

            // find the object and return the requested value. 
            foreach (DataItem di in DataSource)
            {
                // Exact string comparison: "4" finds Email and returns "Email", while "04" or " 4"
                // find nothing. The IDs here are unique, so the first match is the only one.
                if (di.Value.Equals(value))
                {
                    returnValue = di.Text;
                    break;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Gets the data item from the supplied (int) data item ID.
        /// </summary>
        /// <param name="itemID"></param>
        public static DataItem GetDataItem(int itemID)
        {
            // With no match the caller gets this freshly constructed item rather than null, so a
            // null check cannot detect an unknown ID. GetDataItem(5) returns it because no item
            // has Value "5".
            DataItem retVal = new DataItem();
            // find the object and return the requested object. 
            foreach (DataItem d in DataSource)
            {
                // The int is turned into its decimal string, so GetDataItem(127) compares against
                // "127" and returns WorkEmail.
                if (d.Value == itemID.ToString())
                {
                    retVal = d;
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Gets the general grouping (see <see cref="CommunicationTypeGeneralType"/>)
        /// for the suppied <see cref="CommunicationType"/> ID.
        /// </summary>
        /// <param name="communicationTypeID"></param>
        public static string GetGeneralType(int communicationTypeID)
        {
            // Empty is the result on every path that fails to reach an attribute value.
            string retVal = String.Empty;
            // IDs not above Constant.INT_MINVALUE skip the reflection work and return empty.
            if (communicationTypeID > Constant.INT_MINVALUE)
            {
                // The cast accepts any int, even one that names no enum member; the null check
                // below catches that case.
                CommunicationType communicationType = (CommunicationType)communicationTypeID;
                // For a value that no member defines, ToString yields its digits, which match no
                // field name, so GetField returns null.
                FieldInfo info = communicationType.GetType().GetField(communicationType.ToString());
                if (info != null)
                {
                    // Only the first MetaData attribute on the member is read; a member without
                    // one leaves the result empty.
                    MetaData[] enumInfo = (MetaData[])info.GetCustomAttributes(typeof(MetaData), false);
                    if (enumInfo.Length > 0)
                    {
                        if (enumInfo[0].Value != null)
                        {
                            retVal = enumInfo[0].Value;

                            // The one-letter codes held by CommunicationTypeGeneralType are
                            // expanded into words. An attribute value of "T" yields "Telephone",
                            // so callers receive the word, not the letter stored in
                            // CommunicationTypeGeneralType.Telephone.
                            switch (retVal)
                            {
                                case "T":
                                    retVal = "Telephone";
                                    break;
                                case "E":
                                    retVal = "Email";
                                    break;
                                case "W":
                                    retVal = "Web";
                                    break;
                                case "S":
                                    retVal = "SocialMedia";
                                    break;

                                // Any other attribute value is returned exactly as stored.
                                default:
                                    break;
                            }
                        }
                    }
                }
            }

            return retVal;
        }

        #endregion
    }
}
