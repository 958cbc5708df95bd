/*
 * Checks whether a church ID appears in the comma- or space-separated list held in one app
 * setting; the string overload trims and parses its argument first.
 */
using System;

namespace CymeZa.Common.Util
{
    public static class ContactJDPUtil
    {
        public static bool IsContactJDP(int churchID)
        {
            var churchIDs = Foundation.Common.Util.ConfigUtil.GetAppSetting("Global.ContactsJDP.ChurchID");
            var splitchurchIDs = churchIDs.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);

            // Entries are parsed only until one matches, so a non-numeric entry throws only if
            // reached first.
            return Array.Exists(splitchurchIDs, (elem) => (int.Parse(elem.Trim()) == churchID));
        }

        public static bool IsContactJDP(string churchID)
        {
            return IsContactJDP(int.Parse(churchID.Trim()));
        }
    }
}
