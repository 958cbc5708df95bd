using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
namespace CymeZa.Common.Ministry.Entity
{
    
    /// <summary>
    /// An activity type with its id and name.
    /// </summary>
    [Serializable]
    public class ActivityType : FTEntity
    {
        private int _activityTypeID = int.MinValue;
        private string _activityTypeName = null;

        //we've determined we need to include all attributes AND have names for them
        //to do this, we need a collection to store the attributes and their names
        private ActivityTypeActivityCollection _activityTypeActivities = null;

        public ActivityType(){}

        public int ActivityTypeID
        {
            get { return _activityTypeID; }
            set { _activityTypeID = value; }
        }

        public string ActivityTypeName
        {
            get { return _activityTypeName; }
            set { _activityTypeName = value; }
        }

        /// <summary>
        /// Null until a caller assigns it; nothing here creates the collection.
        /// </summary>
        public ActivityTypeActivityCollection ActivityTypeActivities
        {
            get { return _activityTypeActivities;}
            set { _activityTypeActivities = value;}
        }
    }
}
