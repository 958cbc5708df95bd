/*
 * Links an activity type to an activity by holding both ids. The collection accepts only link
 * objects and looks one up by activity type.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class ActivityTypeActivity : FTEntity
    {

        private int _activityTypeID = int.MinValue;
        private int _activityID = int.MinValue;

        public ActivityTypeActivity(){}

        public int ActivityTypeID
        {
            get { return _activityTypeID; }
            set { _activityTypeID = value; }
        }

        public int ActivityID
        {
            get { return _activityID; }
            set { _activityID = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(ActivityTypeActivity))]
    public class ActivityTypeActivityCollection : FTCollection
    {
        public ActivityTypeActivityCollection(){}

        /// <summary>
        /// Objects of any other type are not stored, and int.MinValue is returned to signal the
        /// refusal.
        /// </summary>
        public override int Add(Object obj)
        {
            if (obj is ActivityTypeActivity)
            {
                return Add((ActivityTypeActivity) obj);
            }
            else return int.MinValue;
        }

        public int Add(ActivityTypeActivity activityTypeActivity)
        {
            return base.Add(activityTypeActivity);
        }

        /// <summary>
        /// This matches on ActivityTypeID, so when one type links to several activities, only the
        /// first link in Items order is returned. Null means there is no link for that type.
        /// </summary>
        public ActivityTypeActivity FindByID(int ID)
        {
            ActivityTypeActivity activityTypeActivity = null;
            foreach (ActivityTypeActivity c in Items)
            {
                if (c.ActivityTypeID == ID)
                {
                    activityTypeActivity = c;
                    break;
                }
            }

            return activityTypeActivity;
        }

        /// <summary>
        /// The getter casts the base item, so callers receive an ActivityTypeActivity without
        /// casting it themselves.
        /// </summary>
        public new ActivityTypeActivity this[int index]
        {
            get { return (ActivityTypeActivity) base[index];}
            set { base[index] = value;}
        }
    }
}
