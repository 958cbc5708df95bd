/*
 * Keeps ActivityType objects in a list, refuses other objects on Add, and returns a type by its
 * ActivityTypeID.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    [XmlInclude(typeof(ActivityType))]
    public class ActivityTypeCollection : FTCollection
    {
        public ActivityTypeCollection(){}

        /// <summary>
        /// Non-ActivityType objects are not added, and the caller gets int.MinValue back.
        /// </summary>
        public override int Add(Object obj)
        {
            if (obj is ActivityType)
            {
                return Add((ActivityType) obj);
            }
            else return int.MinValue;
        }

        public int Add(ActivityType activityType)
        {
            return base.Add(activityType);
        }

        /// <summary>
        /// Scans Items in order and returns the first type whose ActivityTypeID equals ID, or null
        /// when none matches.
        /// </summary>
        public ActivityType FindByID(int ID)
        {
            ActivityType activityType = null;
            foreach (ActivityType c in Items)
            {
                if (c.ActivityTypeID == ID)
                {
                    activityType = c;
                    break;
                }
            }

            return activityType;
        }

        public new ActivityType this[int index]
        {
            get { return (ActivityType) base[index];}
            set { base[index] = value;}
        }
    }
}
