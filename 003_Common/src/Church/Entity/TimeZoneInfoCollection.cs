/*
 * Typed collection of TimeZoneInfo entries over FTCollection, with lookup by TimeZoneInfoID. The
 * XmlInclude attribute lets XML serialization recognise the item type when it serializes the
 * collection.
 */
using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity
{
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(TimeZoneInfo))]
    public class TimeZoneInfoCollection : FTCollection
    {
        public TimeZoneInfoCollection() { }

        /// <summary>
        /// Overrides the untyped Add so that only TimeZoneInfo objects are stored. Any other object
        /// is not added, and int.MinValue is returned in place of an index.
        /// </summary>
        public override int Add(Object obj)
        {
            if (obj is TimeZoneInfo)
            {
                return Add((TimeZoneInfo)obj);
            }
            else
            {
                return int.MinValue;
            }
        }
        
        public int Add(TimeZoneInfo timeZoneInfo)
        {
            return base.Add(timeZoneInfo);
        }

        /// <summary>
        /// Scans in order and returns the first entry with a matching TimeZoneInfoID, or null when
        /// none matches.
        /// </summary>
        public TimeZoneInfo FindByID(int ID)
        {
            TimeZoneInfo timeZoneInfo = null;

            foreach (TimeZoneInfo a in this.Items)
            {
                if (a.TimeZoneInfoID == ID)
                {
                    timeZoneInfo = a;
                    break;
                }
            }

            return timeZoneInfo;
        }

        public new TimeZoneInfo this[int index]
        {
            get { return (TimeZoneInfo)base[index]; }
            set { base[index] = value; }
        }
    }
}
