using System;

namespace Foundation.Common.Util
{
    /// <summary>
    /// The DateTimeFormatType enumeration.
    /// </summary>
    [Serializable]
    public enum DateTimeFormatType
    {
        /// <summary>
        /// DateTimeFormatInfo.LongDatePattern.
        /// </summary>
        LongDatePattern = 0,

        /// <summary>
        /// DateTimeFormatInfo.LongDateTimePattern.
        /// </summary>
        LongDateTimePattern = 1,

        /// <summary>
        /// DateTimeFormatInfo.ShortDatePattern.
        /// </summary>
        ShortDatePattern = 2,

        /// <summary>
        /// DateTimeFormatInfo.ShortDateTimePattern.
        /// </summary>
        ShortDateTimePattern = 3,

        /// <summary>
        /// DateTimeFormatInfo.LongTimePattern.
        /// </summary>
        LongTimePattern = 4,

        /// <summary>
        /// DateTimeFormatInfo.ShortTimePattern.
        /// </summary>
        ShortTimePattern = 5,

        /// <summary>
        /// DateTimeFormatInfo.MonthDayPattern.
        /// </summary>
        MonthDayPattern = 6,

        /// <summary>
        /// DateTimeFormatInfo.YearMonthPattern.
        /// </summary>
        YearMonthPattern = 7,

        /// <summary>
        /// DateTimeFormatInfo.FullDateTimePattern.
        /// </summary>
        FullDateTimePattern = 8,

        /// <summary>
        /// DateTimeFormatInfo.RFC1123Pattern.
        /// </summary>
        RFC1123Pattern = 9,

        /// <summary>
        /// DateTimeFormatInfo.SortableDateTimePattern.
        /// </summary>
        SortableDateTimePattern = 10,

        /// <summary>
        /// DateTimeFormatInfo.UniversalSortableDateTimePattern.
        /// </summary>
        UniversalSortableDateTimePattern = 11
    }
}
