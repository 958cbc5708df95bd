/*
 * Holds one row of attendance history: the names and ids of its ministry, activity, room class,
 * activity group and time, plus staff and participant counts. A collection stores such rows and
 * finds one by activity. Nothing here reads from a data source; every value is assigned through
 * the setters, and an id or count left unset stays int.MinValue.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class AttendanceHistory : FTEntity
    {
        /// <summary>
        /// These two start at false and 0 rather than the int.MinValue marker used for the other
        /// ids. An unset RowNumberID therefore cannot be told apart from a row number of 0.
        /// </summary>
        private bool _isParticipantAttendance;
        private int _rowNumberID;
        private int _activityID = int.MinValue;
        private int _ministryID = int.MinValue;

        private string _ministryName = null;
        private string _activityName = null;

        private int _roomLocationClassID = int.MinValue;
        private string _roomLocationClassName = null;

        private int _activityGroupID = int.MinValue;
        private string _activityGroupName = null;

        private int _activityTimeID = int.MinValue;
        private string _activityTimeName = null;

        private int _activityInstanceID = int.MinValue;

        private DateTime _startDateTime = NullUtil.DateTimeNull;

        /// <summary>
        /// Counts start at int.MinValue rather than 0, so a count that was never set can be told
        /// apart from a real count of zero.
        /// </summary>
        private int _staffCount = int.MinValue;
        private int _participantCount = int.MinValue;

        private int _individualID = int.MinValue;

        public AttendanceHistory()
        {
        }

        public int ActivityID
        {
            get
            {
                return _activityID;
            }
            set
            {
                _activityID = value;
            }
        }

        public int MinistryID
        {
            get
            {
                return _ministryID;
            }
            set
            {
                _ministryID = value;
            }
        }

        public string MinistryName
        {
            get
            {
                return _ministryName;
            }
            set
            {
                _ministryName = value;
            }
        }

        public string ActivityName
        {
            get
            {
                return _activityName;
            }
            set
            {
                _activityName = value;
            }
        }

        public int RoomLocationClassID
        {
            get
            {
                return _roomLocationClassID;
            }
            set
            {
                _roomLocationClassID = value;
            }
        }

        public string RoomLocationClassName
        {
            get
            {
                return _roomLocationClassName;
            }
            set
            {
                _roomLocationClassName = value;
            }
        }

        public int ActivityGroupID
        {
            get
            {
                return _activityGroupID;
            }
            set
            {
                _activityGroupID = value;
            }
        }

        public string ActivityGroupName
        {
            get
            {
                return _activityGroupName;
            }
            set
            {
                _activityGroupName = value;
            }
        }

        public int ActivityTimeID
        {
            get
            {
                return _activityTimeID;
            }
            set
            {
                _activityTimeID = value;
            }
        }

        public string ActivityTimeName
        {
            get
            {
                return _activityTimeName;
            }
            set
            {
                _activityTimeName = value;
            }
        }

        public int ActivityInstanceID
        {
            get
            {
                return _activityInstanceID;
            }
            set
            {
                _activityInstanceID = value;
            }
        }
        
        public DateTime StartDateTime
        {
            get
            {
                return _startDateTime;
            }
            set
            {
                _startDateTime = value;
            }
        }

        public int StaffCount
        {
            get
            {
                return _staffCount;
            }
            set
            {
                _staffCount = value;
            }
        }

        public int ParticipantCount
        {
            get
            {
                return _participantCount;
            }
            set
            {
                _participantCount = value;
            }
        }

        /// <summary>
        /// This is read-only and rebuilt on each call from the current culture's short date and
        /// short time patterns, joined by one space. When StartDateTime was never set, it formats
        /// the NullUtil null date.
        /// </summary>
        public string StartDateTimeFormatText
        {
            get 
            {
                return _startDateTime.ToShortDateString() + " " + _startDateTime.ToShortTimeString();
            }
        }

        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }

        public bool IsParticipantAttendance
        {
            get { return _isParticipantAttendance; }
            set { _isParticipantAttendance = value; }
        }

        public int RowNumberID
        {
            get { return _rowNumberID; }
            set { _rowNumberID = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(AttendanceHistory))]
    public class AttendanceHistoryCollection : FTCollection
    {
        public AttendanceHistoryCollection()
        {
        }

        /// <summary>
        /// Returns int.MinValue and stores nothing when the object is not an AttendanceHistory.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is AttendanceHistory)
            {
                return Add((AttendanceHistory) obj);
            }
            else return int.MinValue;
        }

        public int Add(AttendanceHistory attendanceHistory)
        {
            return base.Add(attendanceHistory);
        }

        /// <summary>
        /// This matches ActivityID, which many history rows can share. The first match in Items
        /// order is returned, or null if there is none.
        /// </summary>
        public AttendanceHistory FindByID(int ID)
        {
            AttendanceHistory attendanceHistory = null;
            foreach (AttendanceHistory c in Items)
            {
                if (c.ActivityID == ID)
                {
                    attendanceHistory = c;
                    break;
                }
            }

            return attendanceHistory;
        }

        /// <summary>
        /// The getter casts the item the base holds at that index to AttendanceHistory, and the
        /// setter passes the value straight to the base.
        /// </summary>
        public new AttendanceHistory this[int index]
        {
            get 
            { 
                return (AttendanceHistory) base[index];
            }
            set 
            { 
                base[index] = value;
            }
        }
    }
}
