/*
 * Holds one time zone record as plain get/set properties over FTQueryObject. It has an ID,
 * display, standard and daylight names, two bias values, a default flag, and a month, day,
 * day-of-week and hour group for the standard side plus the same four for the daylight side.
 * Nothing here computes an offset or a transition date from these values.
 */
using System;

using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Church.QueryObject
{
	/// <summary>
	/// Summary description for TimeZoneInfoQO.
	/// </summary>
	[Serializable]
	public class TimeZoneInfoQO : FTQueryObject
	{
		#region Private Fields
        private int _timeZoneInfoID = Int32.MinValue;
        /// <summary>
        /// The three name strings start null and are stored exactly as assigned.
        /// </summary>
        private string _displayName = null;
        private string _standardName = null;
        private string _daylightName = null; 
        /// <summary>
        /// Bias and DaylightBias are independent integers that both start at Int32.MinValue; this
        /// class neither adds them nor checks their range.
        /// </summary>
        private int _bias = Int32.MinValue;
        private int _daylightBias = Int32.MinValue;
        /// <summary>
        /// The four Standard fields form one month, day, day-of-week and hour group with
        /// Int32.MinValue defaults, so a partly filled group shows Int32.MinValue for its
        /// unassigned members. No range is checked, so a month such as 13 is stored as given.
        /// </summary>
        private int _standardMonth = Int32.MinValue;
        private int _standardDay = Int32.MinValue;
        private int _standardDayOfWeek = Int32.MinValue;
        private int _standardHour = Int32.MinValue;
        /// <summary>
        /// The Daylight group has the same layout and Int32.MinValue defaults as the standard group
        /// above, and is set and read independently of it.
        /// </summary>
        private int _daylightMonth = Int32.MinValue;
        private int _daylightDay = Int32.MinValue;
        private int _daylightDayOfWeek = Int32.MinValue;
        private int _daylightHour = Int32.MinValue;
        /// <summary>
        /// Starts at TriBool.Null rather than a bool false, so a fresh record does not carry a
        /// plain false for this flag.
        /// </summary>
        private TriBool _defaultTimezone = TriBool.Null;
        #endregion

        #region Public Constructor
        public TimeZoneInfoQO() {}
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets or sets TimeZoneInfoID.
		/// </summary>
        public int TimeZoneInfoID
        {
            get { return _timeZoneInfoID; }
            set { _timeZoneInfoID = value; }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        public string StandardName
        {
            get { return _standardName; }
            set { _standardName = value; }
        }

        public string DaylightName
        {
            get { return _daylightName; }
            set { _daylightName = value; }
        }

        public int Bias
        {
            get { return _bias; }
            set { _bias = value; }
        }

        public int DaylightBias
        {
            get { return _daylightBias; }
            set { _daylightBias = value; }
        }

        public int StandardMonth
        {
            get { return _standardMonth; }
            set { _standardMonth = value; }
        }

        public int StandardDay
        {
            get { return _standardDay; }
            set { _standardDay = value; }
        }

        public int StandardDayOfWeek
        {
            get { return _standardDayOfWeek; }
            set { _standardDayOfWeek = value; }
        }

        public int StandardHour
        {
            get { return _standardHour; }
            set { _standardHour = value; }
        }

        public int DaylightMonth
        {
            get { return _daylightMonth; }
            set { _daylightMonth = value; }
        }

        public int DaylightDay
        {
            get { return _daylightDay; }
            set { _daylightDay = value; }
        }

        public int DaylightDayOfWeek
        {
            get { return _daylightDayOfWeek; }
            set { _daylightDayOfWeek = value; }
        }

        public int DaylightHour
        {
            get { return _daylightHour; }
            set { _daylightHour = value; }
        }

        public TriBool DefaultTimezone
        {
            get { return _defaultTimezone; }
            set { _defaultTimezone = value; }
        }
        #endregion
    }
}
