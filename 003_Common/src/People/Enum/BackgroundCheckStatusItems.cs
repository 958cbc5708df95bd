using System;
using System.Collections.Specialized;

namespace CymeZa.Common.People.Enum
{
    /// <summary>
    /// The valid values for the background check status.
    /// </summary>
    public class BackgroundCheckStatusItems
    {
        /// <summary>
        /// Get the BackGroundCheck Status Values
        /// </summary>
        public static NameValueCollection DataSource()
        {
            NameValueCollection statusValues = new NameValueCollection();
            statusValues.Add("Submitted to Vendor", "1");
            statusValues.Add("Vendor Processing", "2");
            // NameValueCollection keeps insertion order, so "Technical Failure" (5) is listed
            // ahead of 3 and 4 for consumers.
            statusValues.Add("Technical Failure", "5");
            statusValues.Add("Rejected by Vendor", "3");
            statusValues.Add("Completed", "4");
            return statusValues;
        }

        /// <summary>
        /// Get the name for the BackgroundCheckStatus per:
        /// http://msdn.microsoft.com/en-us/library/system.enum.getname.aspx
        /// </summary>    
        public static string ItemName(BackgroundCheckStatus backgroundCheckStatus)
        {
            // Enum.GetName returns null for a value with no named member.
            string enumName = System.Enum.GetName(backgroundCheckStatus.GetType(), backgroundCheckStatus);
            return enumName;
        }
    }
}
