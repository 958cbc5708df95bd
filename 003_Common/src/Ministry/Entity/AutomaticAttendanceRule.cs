/*
 * Describes a rule that ties a ministry, an activity and an activity detail to a set of household
 * and relationship flags, plus a collection that stores rules and finds one by rule id or by
 * activity. All flags begin false and all ids begin at int.MinValue. The Ministry, Activity and
 * RoomLocationClass objects begin null and are set separately from the matching ids, so this class
 * does not keep an id and its object in step.
 */
using System;
using System.Web;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;
using System.Xml.Serialization;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class AutomaticAttendanceRule : FTEntity
    {
        //private members
        private int _automaticAttendanceRuleID = int.MinValue;
        private int _ministryID = int.MinValue;
        private int _activityID = int.MinValue;
        private int _activityDetailID = int.MinValue;
        /// <summary>
        /// Each flag is an independent bool. Nothing here checks combinations, so any mix of flags
        /// may be set.
        /// </summary>
        private bool _householdHeadInd = false;
        private bool _householdSpouseInd = false;
        private bool _householdChildInd = false;
        private bool _contributorSpouseInd = false;
        private bool _contributorChildrenInd = false;
        private bool _childParentInd = false;
        private bool _childSiblingInd = false;
        /// <summary>
        /// Object references are only stored. Assigning one does not change MinistryID or
        /// ActivityID, and setting an id does not change the object.
        /// </summary>
        private Ministry _ministry = null;
        /// <summary>
        /// Backing field of the Activity property; it holds an Activity object.
        /// </summary>
        private Activity _ativityName = null;
        private RoomLocationClass _roomLocationClass = null;

        //public constructor
        public AutomaticAttendanceRule()
        {
            
        }

        //public properties
        public int AutomaticAttendanceRuleID
        {
            get { return _automaticAttendanceRuleID; }
            set { _automaticAttendanceRuleID = value; }
        }

        public int MinistryID
        {
            get { return _ministryID; }
            set { _ministryID = value; }
        }

        public int ActivityID
        {
            get { return _activityID; }
            set { _activityID = value; }
        }

        public int ActivityDetailID
        {
            get { return _activityDetailID; }
            set { _activityDetailID = value; }
        }

        public bool HouseholdHeadInd
        {
            get { return _householdHeadInd; }
            set { _householdHeadInd = value; }
        }

        public bool HouseholdSpouseInd
        {
            get { return _householdSpouseInd; }
            set { _householdSpouseInd = value; }
        }

        public bool HouseholdChildInd
        {
            get { return _householdChildInd; }
            set { _householdChildInd = value; }
        }

        public bool ContributorSpouseInd
        {
            get { return _contributorSpouseInd; }
            set { _contributorSpouseInd = value; }
        }

        public bool ContributorChildrenInd
        {
            get { return _contributorChildrenInd; }
            set { _contributorChildrenInd = value; }
        }

        public bool ChildParentInd
        {
            get { return _childParentInd; }
            set { _childParentInd = value; }
        }

        public bool ChildSiblingInd
        {
            get { return _childSiblingInd; }
            set { _childSiblingInd = value; }
        }

        public Ministry Ministry
        {
            get { return _ministry; }
            set { _ministry = value; }
        }

        public Activity Activity
        {
            get { return _ativityName; }
            set { _ativityName = value; }
        }

        public RoomLocationClass RoomLocationClass
        {
            get { return _roomLocationClass; }
            set { _roomLocationClass = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(AutomaticAttendanceRule))]
    public class AutomaticAttendanceRuleCollection : FTCollection
    {
        public AutomaticAttendanceRuleCollection()
        {

        }

        /// <summary>
        /// Any object that is not an AutomaticAttendanceRule, null included, is refused with
        /// int.MinValue and not stored.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is AutomaticAttendanceRule)
            {
                return Add((AutomaticAttendanceRule) obj);
            }
            else
            {
                return int.MinValue;
            }
        }

        public int Add(AutomaticAttendanceRule automaticAttendanceRule)
        {
            return base.Add(automaticAttendanceRule);
        }

        /// <summary>
        /// Looks up by AutomaticAttendanceRuleID with a linear scan. The first match in Items order
        /// is returned, or null when there is none.
        /// </summary>
        public AutomaticAttendanceRule FindByID(int ID)
        {
            AutomaticAttendanceRule rule = null;
            foreach (AutomaticAttendanceRule aRule in Items)
            {
                if (aRule.AutomaticAttendanceRuleID == ID)
                {
                    rule = aRule;
                    break;
                }
            }

            return rule;
        }

        /// <summary>
        /// Only the first rule for the activity is returned, even when several rules share that
        /// ActivityID. Callers that need all of them must scan the items themselves.
        /// </summary>
        public AutomaticAttendanceRule FindByActivityID(int ID)
        {
            AutomaticAttendanceRule rule = null;
            foreach (AutomaticAttendanceRule aRule in Items)
            {
                if (aRule.ActivityID == ID)
                {
                    rule = aRule;
                    break;
                }
            }

            return rule;
        }

        /// <summary>
        /// The getter casts the base item to AutomaticAttendanceRule, and the setter passes the
        /// value straight to the base.
        /// </summary>
        public new AutomaticAttendanceRule this[int index]
        {
            get { return (AutomaticAttendanceRule) base[index]; }
            set { base[index] = value; }
        }
    }
}
