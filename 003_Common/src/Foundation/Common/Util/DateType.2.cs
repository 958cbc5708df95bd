using System;

namespace Foundation.Common.Util
{
    /// <summary>
    /// The DateType enumeration.
    /// </summary>
    [Serializable]
    public enum DateType
    {
        /// <summary>
        /// Represents the minutes date part of a date.
        /// </summary>
        Minutes = 0,

        /// <summary>
        /// Represents the seconds date part of a date.
        /// </summary>
        Seconds = 1,

        /// <summary>
        /// Represents the actual date time of a given date (date.ticks).
        /// </summary>
        Ticks = 2,

        /// <summary>
        /// Represents the milliseconds date part of a date.
        /// </summary>
        Milliseconds = 3,

        /// <summary>
        /// Represents four years date part of a date.
        /// </summary>
        Years = 4,

        /// <summary>
        /// Represents eight years date part of a date.
        /// </summary>
        TwiceYears = 5,

        /// <summary>
        /// Represents the quarters of a given Year date part of a date.
        /// </summary>
        Quarters = 6,

        /// <summary>
        /// Represents the months of a given Year date part of a date.
        /// </summary>
        Months = 7,

        /// <summary>
        /// Represents 2 months date part of a date.
        /// </summary>
        TwiceMonths = 8,

        /// <summary>
        /// Represents the Week of a given Month date part of a date.
        /// </summary>
        Weeks = 9,

        /// <summary>
        /// Represents the days date part of a date.
        /// </summary>
        Days = 10
    }
}
