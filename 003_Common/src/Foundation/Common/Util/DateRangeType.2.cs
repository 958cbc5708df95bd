using System;

namespace Foundation.Common.Util
{
    /// <summary>
    /// The DateRangeType enumeration.
    /// </summary>
    [Serializable]
    public enum DateRangeType
    {
        /// <summary>
        /// Unspecified DateRangeType
        /// </summary>
        Unspecified = 0,

        /// <summary>
        /// Represents the kind of ticks of a date range.
        /// </summary>
        Ticks = 1,

        /// <summary>
        /// Represents a milliseconds of a date range.
        /// </summary>
        Milliseconds = 2,

        /// <summary>
        /// Represents a second of date range.
        /// </summary>
        Seconds = 3,

        /// <summary>
        /// Represents the days of date rane.
        /// </summary>
        Days = 4,

        /// <summary>
        /// Represents a week of a date range.
        /// </summary>
        Weeks = 5,

        /// <summary>
        /// Represents the months of the date range.
        /// </summary>
        Months = 6,

        /// <summary>
        /// Represents the year of a date range.
        /// </summary>
        Years = 7
    }
}
