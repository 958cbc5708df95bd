/*
 * Describes a time zone: its names, biases and the yearly rules for when standard and daylight
 * time begin. Each month, day, weekday and hour property stores an int copy and also writes the
 * same value into the StandardDate or DaylightDate struct. Every date calculation reads only those
 * structs. GetDaylightChanges turns the two rules into a DaylightTime span for a given year
 * through GetChangeDate, and IsDaylightSavingTime hands that span to System.TimeZone to test a
 * moment. A zero month in DaylightDate means the zone has no daylight time, and then no span is
 * built.
 */
using System;
using System.Runtime.InteropServices;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;
using System.Globalization;

namespace CymeZa.Common.Church.Entity
{
    [Serializable]
    public class TimeZoneInfo : FTEntity
    {
        /// <summary>
        /// Unset values are int.MinValue for the ID and the biases, and null for the names.
        /// </summary>
        private int _timeZoneInfoID = int.MinValue;
        private string _displayName = null;
        private string _standardName = null;
        private string _daylightName = null;
        private int _bias = int.MinValue;
        private int _daylightBias = int.MinValue;

        /// <summary>
        /// GetChangeDate reads these transition rule structs. The StandardMonth, StandardDay,
        /// StandardDayOfWeek and StandardHour setters write into this struct, so a rule only takes
        /// effect when it is set through those properties.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public SystemTime StandardDate;

        private int _standardMonth = int.MinValue;
        private int _standardDay = int.MinValue;
        private int _standardDayOfWeek = int.MinValue;
        private int _standardHour = int.MinValue;
        public int StandardBias;

        /// <summary>
        /// The DaylightMonth, DaylightDay, DaylightDayOfWeek and DaylightHour setters fill this
        /// struct in the same way. Its Month being nonzero is what ObservesDaylightTime tests.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public SystemTime DaylightDate;

        private int _daylightMonth = int.MinValue;
        private int _daylightDay = int.MinValue;
        private int _daylightDayOfWeek = int.MinValue;
        private int _daylightHour = int.MinValue;
        private bool _defaultTimezone = false;

        public TimeZoneInfo() { }

        #region Time Zone Interop Functions
        /// <summary>
        /// Declares the kernel32 function that converts a UTC SystemTime into local time for the
        /// given zone. The next declaration converts the other way, and both return false when the
        /// conversion fails.
        /// </summary>
        [DllImport("kernel32.dll", ExactSpelling = true)]
        internal static extern bool SystemTimeToTzSpecificLocalTime(
            ref TimeZoneInfo tzOfInterest,
            ref SystemTime Utc,
            out SystemTime timeOfInterest);

        [DllImport("kernel32.dll", ExactSpelling = true)]
        internal static extern bool TzSpecificLocalTimeToSystemTime(
           ref TimeZoneInfo sourceTimeZone,
           ref SystemTime sourceTimeLocal,
           out SystemTime Utc);
        #endregion

        #region Properties
        public int TimeZoneInfoID
        {
            get { return _timeZoneInfoID; }
            set
            {
                _timeZoneInfoID = value;
            }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                _displayName = value;
            }
        }

        public string StandardName
        {
            get { return _standardName; }
            set
            {
                _standardName = value;
            }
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

        /// <summary>
        /// Each date-part setter narrows the value to short for the struct. In the default
        /// unchecked context, the int.MinValue unset value narrows to 0, which in a Month field
        /// means no transition.
        /// </summary>
        public int StandardMonth
        {
            get { return _standardMonth; }
            set
            {
                _standardMonth = value;
                StandardDate.Month = (short)value;
            }
        }

        public int StandardDay
        {
            get { return _standardDay; }
            set
            {
                _standardDay = value;
                StandardDate.Day = (short)value;
            }
        }

        public int StandardDayOfWeek
        {
            get { return _standardDayOfWeek; }
            set
            {
                _standardDayOfWeek = value;
                StandardDate.DayOfWeek = (short)value;
            }
        }

        public int StandardHour
        {
            get { return _standardHour; }
            set
            {
                _standardHour = value;
                StandardDate.Hour = (short)value;
            }
        }

        public int DaylightMonth
        {
            get { return _daylightMonth; }
            set
            {
                _daylightMonth = value;
                DaylightDate.Month = (short)value;
            }
        }

        public int DaylightDay
        {
            get { return _daylightDay; }
            set
            {
                _daylightDay = value;
                DaylightDate.Day = (short)value;
            }
        }

        public int DaylightDayOfWeek
        {
            get { return _daylightDayOfWeek; }
            set
            {
                _daylightDayOfWeek = value;
                DaylightDate.DayOfWeek = (short)value;
            }
        }

        public int DaylightHour
        {
            get { return _daylightHour; }
            set
            {
                _daylightHour = value;
                DaylightDate.Hour = (short)value;
            }
        }

        public bool DefaultTimezone
        {
            get { return _defaultTimezone; }
            set { _defaultTimezone = value; }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Resolves a transition rule to a date in the given year, at the rule's hour with minutes
        /// and seconds at 0. Day values 1 to 4 pick the nth matching weekday of the month, and Day
        /// 5 or above picks the last one. A zero Month returns DateTime.MinValue to signal that
        /// there is no transition.
        /// </summary>
        private DateTime GetChangeDate(int year, SystemTime changeTime)
        {
            if (changeTime.Month == 0)
            {
                return DateTime.MinValue;
            }

            DateTime changeDate;

            // For example, if the 1st is a Friday (5) and the rule asks for Sunday (0) with Day 2,
            // the wrap branch gives 7 - (5 - 0) = 2 days, which reaches the 3rd. Adding one more
            // week then gives the 10th, the second Sunday.
            if (changeTime.Day < 5)
            {
                //this is easy: what's the first occurrence                                
                changeDate = new DateTime(year, changeTime.Month, 1, changeTime.Hour, 0, 0);
                int dayOfWeekDiff = 0;
                if (changeDate.DayOfWeek <= (DayOfWeek)changeTime.DayOfWeek)
                {
                    dayOfWeekDiff = changeTime.DayOfWeek - (int)changeDate.DayOfWeek;
                }

                else
                {
                    //there's been some type of wrap
                    dayOfWeekDiff = 7 - ((int)changeDate.DayOfWeek - changeTime.DayOfWeek);
                }

                // Adds Day - 1 whole weeks after the first matching weekday, so Day 1 keeps the
                // first occurrence itself.
                changeDate = changeDate.AddDays(dayOfWeekDiff + (7 * (changeTime.Day - 1)));
            }
            else
            {
                //this is more difficult: what's the last one in the month?
                changeDate = new DateTime(year, changeTime.Month, 1, changeTime.Hour, 0, 0).AddMonths(1);

                if (changeDate.DayOfWeek > (DayOfWeek)changeTime.DayOfWeek)
                {
                    changeDate = changeDate.AddDays(-((int)changeDate.DayOfWeek - changeTime.DayOfWeek));    //adjust backwards
                }
                else
                {
                    changeDate = changeDate.AddDays(-(7 - (changeTime.DayOfWeek - (int)changeDate.DayOfWeek)));    //adjust backwards
                }
            }
            return changeDate;
        }

        /// <summary>
        /// Throws when no span is given. Otherwise System.TimeZone.IsDaylightSavingTime reports
        /// whether the time falls within the span.
        /// </summary>
        private bool IsDaylightSavingTime(DateTime time, DaylightTime daylightTime)
        {
            if (daylightTime == null)
            {
                throw new ArgumentNullException("daylightTime cannot be null");
            }
            return System.TimeZone.IsDaylightSavingTime(time, daylightTime);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// True when the daylight rule has a nonzero month, which is the check GetDaylightChanges
        /// makes before building a span.
        /// </summary>
        public bool ObservesDaylightTime
        {
            get { return DaylightDate.Month != 0; }
        }

        /// <summary>
        /// Zones without daylight time get a null span and return false here, so they never reach
        /// the overload that throws on null.
        /// </summary>
        public bool IsDaylightSavingTime(DateTime time)
        {
            DaylightTime daylightTime = this.GetDaylightChanges(time.Year);
            if (daylightTime == null)
            {
                return false;
            }
            return IsDaylightSavingTime(time, daylightTime);
        }

        /// <summary>
        /// Returns DateTime.MinValue when StandardDate's month is 0.
        /// </summary>
        public DateTime GetStandardDateTime(int year)
        {
            return GetChangeDate(year, StandardDate);
        }

        public DateTime GetDaylightDateTime(int year)
        {
            return GetChangeDate(year, DaylightDate);
        }

        /// <summary>
        /// Builds the span for the year: it starts at the daylight transition, ends at the standard
        /// transition, and has a delta of -DaylightBias minutes. For example, a DaylightBias of -60
        /// gives a one-hour delta. Returns null when the zone has no daylight rule.
        /// </summary>
        public DaylightTime GetDaylightChanges(int year)
        {
            if (!this.ObservesDaylightTime)
            {
                return null;
            }

            return new DaylightTime(this.GetDaylightDateTime(year),
                                    this.GetStandardDateTime(year),
                                    TimeSpan.FromMinutes(-DaylightBias));
        }
        #endregion
    }
}
