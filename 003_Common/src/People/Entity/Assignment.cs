/*
 * Holds one individual's assignment to a ministry and activity, with its schedule, job and
 * staffing details, plus a list type that nests assignments by ministry and then by activity.
 * Every backing field starts at Int32.MinValue, null or NullUtil.DateTimeNull until a caller sets
 * it. The Is…Active and CanManageAssignment flags are public fields that start false and are set
 * only by callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity
{
    /// <summary>
    /// The individual preference ID alone decides which kind of assignment this is; StaffingPrefID
    /// plays no part in that test.
    /// </summary>
    [Serializable]
    public class Assignment : CymeZa.Common.Entity.FTEntity
    {
        #region Properties

        public int IndividualID
        {
            get { return this._individualID; }
            set { this._individualID = value; }
        }
        public int IndividualPrefID
        {
            get { return this._individualPrefID; }
            set { this._individualPrefID = value; }
        }
        public int StaffingPrefID
        {
            get { return this._staffingPrefID; }
            set { this._staffingPrefID = value; }
        }
        public int MinistryID
        {
            get { return this._ministryID; }
            set { this._ministryID = value; }
        }
        public int ActivityID
        {
            get { return this._activityID; }
            set { this._activityID = value; }
        }
        public string MinistryName
        {
            get { return this._ministryName; }
            set { this._ministryName = value; }
        }
        public string ActivityName
        {
            get { return this._activityName; }
            set { this._activityName = value; }
        }
        public string RLC
        {
            get { return this._rlc; }
            set { this._rlc = value; }
        }
        public string ActivityScheduleName
        {
            get { return this._activitySchedule; }
            set { this._activitySchedule = value; }
        }
        public string BreakoutName
        {
            get { return this._breakout; }
            set { this._breakout = value; }
        }
        public DateTime ActivityInstance
        {
            get { return this._activityInstance; }
            set { this._activityInstance = value; }
        }
        public string ActivityGroupName
        {
            get { return this._activityGroup; }
            set { this._activityGroup = value; }
        }
        public string StaffingScheduleName
        {
            get { return this._staffingSchedule; }
            set { this._staffingSchedule = value; }
        }
        public string Job
        {
            get { return this._job; }
            set { this._job = value; }
        }
        public string StaffType
        {
            get { return this._staffType; }
            set { this._staffType = value; }
        }
        /// <summary>
        /// True if Individual Preference ID is not null
        /// </summary>
        public bool IsParticipantAssignment
        { get { return (!NullUtil.IsNull(this._individualPrefID)); } }
        /// <summary>
        /// Defined as the negation of IsParticipantAssignment, so each assignment reports exactly
        /// one of the two kinds.
        /// </summary>
        public bool IsStaffingAssignment
        { get { return !IsParticipantAssignment; } }
        #endregion

        #region Member Variables

        public bool IsMinistryActive = false;
        public bool IsActivityActive = false;
        public bool IsRLCActive = false;
        public bool IsScheduleActive = false;
        public bool IsActivityInstanceActive = false;
        public bool IsStaffingScheduleActive = false;
        public bool IsJobActive = false;
        public bool CanManageAssignment = false;

        #endregion

        #region private member variables

        private int _individualID = Int32.MinValue;
        private int _individualPrefID = Int32.MinValue;
        private int _staffingPrefID = Int32.MinValue;
        private int _ministryID = Int32.MinValue;
        private int _activityID = Int32.MinValue;
        private string _ministryName = null;
        private string _activityName = null;
        private string _rlc = null;
        private string _activitySchedule = null;
        private string _breakout = null;
        private DateTime _activityInstance = NullUtil.DateTimeNull;
        private string _activityGroup = null;
        private string _staffingSchedule = null;
        private string _job = null;
        private string _staffType = null;

        #endregion
    }

    /// <summary>
    /// A plain List of Assignment; this type only stores AttendanceLookup, which stays null until a
    /// caller sets it.
    /// </summary>
    public class AssignmentCollection : List<Assignment>
    {
        #region Properties

        public Dictionary<int, int> AttendanceLookup
        {
            get { return this._attendance; }
            set { this._attendance = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns one entry per distinct ministry, keyed "MinistryID;MinistryName", whose value
        /// groups that ministry's assignments by "ActivityID;ActivityName". For example,
        /// assignments (5, Youth, 12, Camp) and (5, Youth, 13, Choir) give key "5;Youth" with
        /// groups "12;Camp" and "13;Choir". A null name leaves the key ending in ";".
        /// </summary>
        public Dictionary<string, IEnumerable<IGrouping<string, Assignment>>> GroupAssignments()
        {
            Dictionary<string, IEnumerable<IGrouping<string, Assignment>>> result = new Dictionary<string, IEnumerable<IGrouping<string, Assignment>>>();

            // Group by Ministry (delimited by ';')
            var by_ministry = this.GroupBy(assignment => assignment.MinistryID.ToString() + ";" + assignment.MinistryName);
            // GroupBy yields each key once, so the Add below never meets a duplicate key; an empty
            // collection returns an empty dictionary.
            foreach (IGrouping<string, Assignment> group in by_ministry)
            {
                // The inner GroupBy is deferred and runs over the ministry's already gathered
                // group each time the value is enumerated, so items later added to or removed from
                // the collection do not show up.
                result.Add(group.Key, group.GroupBy(assignment => assignment.ActivityID.ToString() + ";" + assignment.ActivityName));
            }

            return result;
        }

        #endregion

        #region Private member variables

        private Dictionary<int, int> _attendance = null;

        #endregion
    }
}
