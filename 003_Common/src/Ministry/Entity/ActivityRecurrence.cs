/*
 * Stores the recurrence rule for an activity time: a start date, an end condition, a pattern code,
 * and separate field groups for daily, weekly, monthly and yearly repetition. No code here works
 * out occurrence dates or checks that the fields agree with the pattern, so whatever reads the
 * rule decides which group applies. ActivityRecurrenceCollection holds rules with a lookup by
 * recurrence ID and a typed indexer.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.Entity
{
    [System.SerializableAttribute()]
    public class ActivityRecurrence : FTEntity
    {
        #region Member Variables
        private int _activityRecurrenceID = Int32.MinValue;
        /// <summary>
        /// Links the rule to its activity time; it stays Int32.MinValue until set.
        /// </summary>
        private int _activityTimeID = Int32.MinValue;

        //Start Date
        private DateTime _startDate = NullUtil.DateTimeNull;

        //End (both)
        private bool _noEndDate = false;
        /// <summary>
        /// NoEndDate, EndAfterOccurences and EndDate are independent fields, and nothing here stops
        /// more than one end condition from being set.
        /// </summary>
        private int _endAfterOccurences = Int32.MinValue;
        private DateTime _endDate = NullUtil.DateTimeNull;

        //The type of recurrence event
        private Byte _recurrencePattern = NullUtil.ByteNull;

        //Daily
        private int _dailyEveryDays = Int32.MinValue;

        //Weekly
        private int _weeklyEveryWeeks = Int32.MinValue;
        /// <summary>
        /// Each weekday flag is separate, so a weekly rule can select any number of days; all start
        /// false.
        /// </summary>
        private bool _weeklySunday = false;
        private bool _weeklyMonday = false;
        private bool _weeklyTuesday = false;
        private bool _weeklyWednesday = false;
        private bool _weeklyThursday = false;
        private bool _weeklyFriday = false;
        private bool _weeklySaturday = false;

        //Monthly (first way)
        private int _monthlyDayMonth = Int32.MinValue;
        private int _monthlyEveryMonth = Int32.MinValue;

        //Monthly (second way)
        private int _monthlyWeek = Int32.MinValue;
        /// <summary>
        /// The second monthly way pairs MonthlyWeek with MonthlyDayOfWeek, and the numbering for
        /// both is set by the code that reads them, not here.
        /// </summary>
        private int _monthlyDayOfWeek = Int32.MinValue;
        //monthlyevery month is the same as first way monthly

        //Yearly
        private int _yearlyEveryMonth = Int32.MinValue;

        //Yearly (first way)
        private int _yearlyDayMonth = Int32.MinValue;

        //Yearly (second way)
        private int _yearlyWeek = Int32.MinValue;
        /// <summary>
        /// The second yearly way pairs YearlyWeek with YearlyDayOfWeek, and YearlyEveryMonth serves
        /// both yearly ways.
        /// </summary>
        private int _yearlyDayOfWeek = Int32.MinValue;
        #endregion

        #region ActivityRecurrence - Constructor
        public ActivityRecurrence()
        {
        }
        #endregion

        #region Public Properties
        public int ActivityRecurrenceID
        {
            get { return _activityRecurrenceID; }
            set { _activityRecurrenceID = value; }
        }

        public int ActivityTimeID
        {
            get { return _activityTimeID; }
            set { _activityTimeID = value; }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        public bool NoEndDate
        {
            get { return _noEndDate; }
            set { _noEndDate = value; }
        }

        /// <summary>
        /// Holds a count of occurrences, starting at Int32.MinValue so an unset count is distinct
        /// from zero.
        /// </summary>
        public int EndAfterOccurences
        {
            get { return _endAfterOccurences; }
            set { _endAfterOccurences = value; }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        /// <summary>
        /// The pattern is a byte code that starts at NullUtil.ByteNull; which code selects which
        /// field group is not defined in this class.
        /// </summary>
        public byte RecurrencePattern
        {
            get { return _recurrencePattern; }
            set { _recurrencePattern = value; }
        }

        /// <summary>
        /// The interval in days for the daily pattern, left at Int32.MinValue when another pattern
        /// is in use.
        /// </summary>
        public int DailyEveryDays
        {
            get { return _dailyEveryDays; }
            set { _dailyEveryDays = value; }
        }

        public int WeeklyEveryWeeks
        {
            get { return _weeklyEveryWeeks; }
            set { _weeklyEveryWeeks = value; }
        }

        public bool WeeklySunday
        {
            get { return _weeklySunday; }
            set { _weeklySunday = value; }
        }

        public bool WeeklyMonday
        {
            get { return _weeklyMonday; }
            set { _weeklyMonday = value; }
        }

        public bool WeeklyTuesday
        {
            get { return _weeklyTuesday; }
            set { _weeklyTuesday = value; }
        }

        public bool WeeklyWednesday
        {
            get { return _weeklyWednesday; }
            set { _weeklyWednesday = value; }
        }

        public bool WeeklyThursday
        {
            get { return _weeklyThursday; }
            set { _weeklyThursday = value; }
        }

        public bool WeeklyFriday
        {
            get { return _weeklyFriday; }
            set { _weeklyFriday = value; }
        }

        public bool WeeklySaturday
        {
            get { return _weeklySaturday; }
            set { _weeklySaturday = value; }
        }

        /// <summary>
        /// The day-of-month number for the first monthly way; it is used together with
        /// MonthlyEveryMonth.
        /// </summary>
        public int MonthlyDayMonth
        {
            get { return _monthlyDayMonth; }
            set { _monthlyDayMonth = value; }
        }

        public int MonthlyEveryMonth
        {
            get { return _monthlyEveryMonth; }
            set { _monthlyEveryMonth = value; }
        }

        public int MonthlyWeek
        {
            get { return _monthlyWeek; }
            set { _monthlyWeek = value; }
        }

        public int MonthlyDayOfWeek
        {
            get { return _monthlyDayOfWeek; }
            set { _monthlyDayOfWeek = value; }
        }

        public int YearlyEveryMonth
        {
            get { return _yearlyEveryMonth; }
            set { _yearlyEveryMonth = value; }
        }

        public int YearlyDayMonth
        {
            get { return _yearlyDayMonth; }
            set { _yearlyDayMonth = value; }
        }

        public int YearlyWeek
        {
            get { return _yearlyWeek; }
            set { _yearlyWeek = value; }
        }

        public int YearlyDayOfWeek
        {
            get { return _yearlyDayOfWeek; }
            set { _yearlyDayOfWeek = value; }
        }
        #endregion
    }

    [Serializable]
    [XmlInclude(typeof(ActivityRecurrence))]
    public class ActivityRecurrenceCollection : FTCollection
    {
        #region ActivityRecurrenceCollection - Constructor
        public ActivityRecurrenceCollection()
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Rejects other types by returning Int32.MinValue instead of an index.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is ActivityRecurrence)
            {
                return Add((ActivityRecurrence)obj);
            }

            return Int32.MinValue;
        }

        public int Add(ActivityRecurrence activityRecurrence)
        {
            return base.Add(activityRecurrence);
        }

        /// <summary>
        /// Returns the first rule with a matching ActivityRecurrenceID, or null when none match.
        /// </summary>
        public ActivityRecurrence FindByID(int ID)
        {
            ActivityRecurrence activityRecurrenceFound = null;

            foreach (ActivityRecurrence p in this.Items)
            {
                if (p.ActivityRecurrenceID == ID)
                {
                    activityRecurrenceFound = p;
                    break;
                }
            }

            return activityRecurrenceFound;
        }
        #endregion

        #region GenericCollectionBase_Impl
        #region Indexer - Override
        /// <summary>
        /// Typed indexer hiding the base one; the getter's cast throws InvalidCastException on an
        /// item of another type.
        /// </summary>
        public new ActivityRecurrence this[int index]
        {
            get { return (ActivityRecurrence)base[index]; }
            set { base[index] = value; }
        }
        #endregion
        #endregion
    }
}
