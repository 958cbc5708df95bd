/*
 * Holds one activity group record: its ID, owning activity, name, super-group ID, sort position
 * and check-in balance type. The ints start at Int32.MinValue and the name at null until assigned.
 * The class has no loading or lookup logic, and no collection type is declared for it here.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
    [System.SerializableAttribute()]
    public class ActivityGroup : FTEntity
    {
        private int _activityGroupID = Int32.MinValue;
        private int _activityID = Int32.MinValue;
        private string _activityGroupName = null;
        private int _activitySuperGroupID = Int32.MinValue;
        private int _activityGroupSort = Int32.MinValue;
        private int _checkinBalanceType = Int32.MinValue;

        #region Constructors
        public ActivityGroup()
        {
        }
        #endregion

        #region Public Properties
        public int ActivityGroupID
        {
            get { return _activityGroupID; }
            set { _activityGroupID = value; }
        }

        public int ActivityID
        {
            get { return _activityID; }
            set { _activityID = value; }
        }

        public string ActivityGroupName
        {
            get { return _activityGroupName; }
            set { _activityGroupName = value; }
        }

        public int ActivitySuperGroupID
        {
            get { return _activitySuperGroupID; }
            set { _activitySuperGroupID = value; }
        }

        public int ActivityGroupSort
        {
            get { return _activityGroupSort; }
            set { _activityGroupSort = value; }
        }

        public int CheckinBalanceType
        {
            get { return _checkinBalanceType; }
            set { _checkinBalanceType = value; }
        }
        #endregion
    }
}
