using System;
using CymeZa.Common;
using CymeZa.Common.Entity;
using Foundation.Common.Entity;

namespace CymeZa.Common.People.Enum
{
    /// <summary>
    /// Using a static list instead of an Enum just makes the
    /// Enum values easily available to the entire Web Site or Web Service.
    /// </summary>
    public static class AddressTypeList
    {
        public static readonly DataItem Primary = new DataItem("Primary", "1");
        public static readonly DataItem Secondary = new DataItem("Secondary", "2");
        public static readonly DataItem College = new DataItem("College", "3");
        public static readonly DataItem Vacation = new DataItem("Vacation", "4");
        public static readonly DataItem Business = new DataItem("Business", "5");
        public static readonly DataItem Org = new DataItem("Org", "6");
        public static readonly DataItem Previous = new DataItem("Previous", "7");
        public static readonly DataItem Statement = new DataItem("Statement", "8");
        public static readonly DataItem MailReturnedIncorrect = new DataItem("Mail Returned Incorrect", "101");

        /// <summary>
        /// Lookups match on value, not on array position, because 101 follows 8.
        /// </summary>
        public static readonly DataItem[] DataSource = new DataItem[]
            {Primary,
             Secondary,
			 College,
			 Vacation,
             Business,
			 Org,
             Previous,
             Statement,
             MailReturnedIncorrect};

        /// <summary>
        /// Returns the display text for a stored value, e.g. "5" gives "Business". The match is
        /// exact and case-sensitive, so "05" or " 5" finds nothing. An unknown or null value
        /// returns an empty string.
        /// </summary>
        public static string GetDataItemText(string value)
        {
            string returnValue = string.Empty;

            // find the object and return the requested value. 
            foreach (DataItem di in DataSource)
            {
                if (di.Value.Equals(value))
                {
                    returnValue = di.Text;
                    break;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Compares against the int's decimal text, so 101 finds MailReturnedIncorrect. An
        /// unmatched ID returns a new empty DataItem, not null.
        /// </summary>
        public static DataItem GetDataItem(int itemID)
        {
            DataItem retVal = new DataItem();
            // find the object and return the requested object. 
            foreach (DataItem d in DataSource)
            {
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
