/*
 * An entity for one scheduled occurrence of an activity, with its start time and check-in window,
 * filled from a database row through ConvertUtil. Two read-only properties build display text from
 * the activity name and start time. ActivityInstanceCollection stores instances with a lookup by
 * instance ID and a typed indexer.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;
using System.Data;

namespace CymeZa.Common.Ministry.Entity
{
    [System.SerializableAttribute()]
    public class ActivityInstance : FTEntity
    {
        private int _activityInstanceID = Int32.MinValue;
        private int _activityID = Int32.MinValue;
        /// <summary>
        /// All three times start at NullUtil.DateTimeNull until assigned or loaded.
        /// </summary>
        private DateTime _startDateTime = NullUtil.DateTimeNull;
        private DateTime _startCheckin = NullUtil.DateTimeNull;
        private DateTime _endCheckin = NullUtil.DateTimeNull;
        private int _activitySeriesID = Int32.MinValue;
        private string _activityName = null;

        #region Constructors
        public ActivityInstance()
        {
        }

        /// <summary>
        /// Populates immediately, so the reader must be positioned on a row that has every column
        /// PopulateObjectFromDataReader reads.
        /// </summary>
        public ActivityInstance(IDataReader dr)
        {
            PopulateObjectFromDataReader(dr);
        }
        #endregion

        #region Public Properties
        public int ActivityInstanceID
        {
            get { return _activityInstanceID; }
            set { _activityInstanceID = value; }
        }

        public int ActivityID
        {
            get { return _activityID; }
            set { _activityID = value; }
        }

        public string ActivityName
        {
            get { return _activityName; }
            set { _activityName = value; }
        }

        public DateTime StartDateTime
        {
            get { return _startDateTime; }
            set { _startDateTime = value; }
        }

        public DateTime StartCheckin
        {
            get { return _startCheckin; }
            set { _startCheckin = value; }
        }

        public DateTime EndCheckin
        {
            get { return _endCheckin; }
            set { _endCheckin = value; }
        }

        public int ActivitySeriesID
        {
            get { return _activitySeriesID; }
            set { _activitySeriesID = value; }
        }

        /// <summary>
        /// Joins the short date and short time of the current culture with a single space. An unset
        /// start time formats the NullUtil.DateTimeNull value rather than an empty string.
        /// </summary>
        public string StartDateTimeFormatText
        {
            get { return _startDateTime.ToShortDateString() + " " + _startDateTime.ToShortTimeString(); }
        }

        /// <summary>
        /// Concatenation treats a null ActivityName as empty, so an unnamed instance yields text
        /// starting with a space.
        /// </summary>
        public string ActivityNameServiceTime
        {
            get { return this.ActivityName + " " + StartDateTimeFormatText; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Reads all eight columns on every call; how DBNull values become ints, dates or strings
        /// is decided by ConvertUtil. Returns this for chaining.
        /// </summary>
        public ActivityInstance PopulateObjectFromDataReader(IDataReader dr)
        {
            ActivityInstanceID = ConvertUtil.ConvertToInt32(dr["activity_instance_id"]);
            ActivityID = ConvertUtil.ConvertToInt32(dr["activity_id"]);
            ActivitySeriesID = ConvertUtil.ConvertToInt32(dr["activity_series_id"]);
            // ChurchID is an inherited member loaded from the same row.
            ChurchID = ConvertUtil.ConvertToInt32(dr["church_id"]);
            EndCheckin = ConvertUtil.ConvertToDateTime(dr["end_checkin"]);
            StartCheckin = ConvertUtil.ConvertToDateTime(dr["start_checkin"]);
            StartDateTime = ConvertUtil.ConvertToDateTime(dr["start_date_time"]);
            ActivityName = ConvertUtil.ConvertToString(dr["activity_name"]);

            return this;
        }
        #endregion
    }

    [System.SerializableAttribute()]
    public class ActivityInstanceCollection : FTCollection
    {
        #region Constructors
        public ActivityInstanceCollection()
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Any object that is not an ActivityInstance is dropped and Int32.MinValue is returned in
        /// place of an index.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is ActivityInstance)
            {
                return Add((ActivityInstance)obj);
            }

            return Int32.MinValue;
        }

        public int Add(ActivityInstance activityInstance)
        {
            return base.Add(activityInstance);
        }

        /// <summary>
        /// A linear scan returning the first instance with a matching ActivityInstanceID, or null
        /// when none match or the list is empty.
        /// </summary>
        public ActivityInstance FindByID(int ID)
        {
            ActivityInstance returnActivityInstance = null;

            foreach (ActivityInstance a in this.Items)
            {
                if (a.ActivityInstanceID == ID)
                {
                    returnActivityInstance = a;
                    break;
                }
            }

            return returnActivityInstance;
        }
        #endregion

        #region GenericCollectionBase_Impl
        #region Indexer - Override
        /// <summary>
        /// Typed indexer hiding the base one; the getter's cast throws InvalidCastException on a
        /// foreign item.
        /// </summary>
        public new ActivityInstance this[int index]
        {
            get { return (ActivityInstance)base[index]; }
            set { base[index] = value; }
        }
        #endregion
        #endregion
    }
}
