/*
 * Typed list of AnnouncementConfig entries over FTCollection; the indexer casts what the base list
 * holds, and FindByID scans Items in order, matching on both identifiers.
 */
using System;

namespace CymeZa.Common.Announcement.Entity
{
    [Serializable]
    public class AnnouncementConfigCollection : FTCollection
    {
        public AnnouncementConfigCollection() { }

        public int Add(AnnouncementConfig announcementConfig)
        {
            return base.Add(announcementConfig);
        }

        public new AnnouncementConfig this[int index]
        {
            get
            {
                return (AnnouncementConfig)base[index];
            }
            set
            {
                base[index] = value;
            }
        }

        /// <summary>
        /// Returns the first entry where both identifiers match, or null when none does or the list
        /// is empty; any later duplicate is never reached.
        /// </summary>
        public AnnouncementConfig FindByID(int announcementID, int configurationID)
        {
            AnnouncementConfig result = null;
            foreach (AnnouncementConfig ds in this.Items)
            {
                if (ds.AnnouncementID == announcementID && ds.ConfigurationID == configurationID)
                {
                    result = ds;
                    break;
                }
            }
            return result;
        }
    }
}
