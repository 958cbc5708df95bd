/*
 * Holds one activity row for an individual: activity name, RLC and start time. An IDataReader row
 * fills the object through Populate, which maps DBNull to null or NullUtil.DateTimeNull and
 * returns this so calls can be chained.
 */
using System;
using System.Data;
using CymeZa.Common.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity
{
    [Serializable]
    public class LastActivity
    {
        /// <summary>
        /// These integer and date fields have no initializer. They default to 0 and
        /// DateTime.MinValue rather than the Int32.MinValue and NullUtil.DateTimeNull values the
        /// other entities use.
        /// </summary>
        private int  _individualID;
        private int  _churchID;
        private string   _activityName          = null;
        private string   _rlc                   = null;
        private DateTime _startDateTime;

        public LastActivity()
        {}

        /// <summary>
        /// The reader must already be positioned on a row that contains all four columns Populate
        /// reads.
        /// </summary>
        public LastActivity(IDataReader dr)
        {
            Populate(dr);
        }

        #region Accessors and Mutators

        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }

        public int ChurchID
        {
            get { return _churchID; }
            set { _churchID = value; }
        }

        public string ActivityName
        {
            get { return _activityName; }
            set { _activityName = value; }
        }

        public string RLC
        {
            get { return _rlc; }
            set { _rlc = value; }
        }

        public DateTime StartDateTime
        {
            get { return _startDateTime; }
            set { _startDateTime = value; }
        }

        #endregion

        public LastActivity Populate(IDataReader dr)
        {
            return Populate(dr, PopulateMode.NormalOnly);
        }

        /// <summary>
        /// Both overloads fill the same four columns and leave ChurchID as it was. INDIVIDUAL_ID
        /// has no DBNull check, so a null ID makes Convert.ToInt32 throw InvalidCastException.
        /// </summary>
        public LastActivity Populate(IDataReader dr, PopulateMode mode)
        {
            this.IndividualID      = Convert.ToInt32(dr["INDIVIDUAL_ID"]);
            this.ActivityName      = (dr["ACTIVITY_NAME"] == DBNull.Value)       ? null : Convert.ToString(dr["ACTIVITY_NAME"]);
            this.RLC               = (dr["RLC"] == DBNull.Value)                 ? null : Convert.ToString(dr["RLC"]);
            this.StartDateTime     = (dr["START_DATE_TIME"] == DBNull.Value)     ? NullUtil.DateTimeNull : Convert.ToDateTime(dr["START_DATE_TIME"]);
            return this;
        }
    }
}
