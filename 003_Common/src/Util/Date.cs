using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace CymeZa.Common.Util
{
    /// <summary>
    /// Reads and writes dates in a given culture.
    /// </summary>
    public static class Date
    {
        public static DateTime Parse(string value, CultureInfo culture)
        {
            // Field order follows the culture, so "03/04" is 3 April under en-GB and 4 March under
            // en-US. Text that does not fit the culture throws FormatException.
            return DateTime.Parse(value, culture);
        }

        /// <summary>
        /// The culture's format string for the kind of date/time asked for. Input is the culture's
        /// short date with two-digit day and month and a four-digit year, for typing a date in.
        /// </summary>
        public static string DateTimeFormat(DateTimeFormatType formatType, CultureInfo culture)
        {
            DateTimeFormatInfo format = culture.DateTimeFormat;
            switch (formatType)
            {
                case DateTimeFormatType.LongDatePattern:
                    return format.LongDatePattern;
                case DateTimeFormatType.LongDateTimePattern:
                    // Date and time patterns are joined with one space, e.g. en-US "dddd, MMMM d,
                    // yyyy h:mm:ss tt".
                    return format.LongDatePattern + " " + format.LongTimePattern;
                case DateTimeFormatType.ShortDatePattern:
                    return format.ShortDatePattern;
                case DateTimeFormatType.ShortDateTimePattern:
                    return format.ShortDatePattern + " " + format.ShortTimePattern;
                case DateTimeFormatType.LongTimePattern:
                    return format.LongTimePattern;
                case DateTimeFormatType.ShortTimePattern:
                    return format.ShortTimePattern;
                case DateTimeFormatType.MonthDayPattern:
                    return format.MonthDayPattern;
                case DateTimeFormatType.YearMonthPattern:
                    return format.YearMonthPattern;
                case DateTimeFormatType.FullDateTimePattern:
                    return format.FullDateTimePattern;
                case DateTimeFormatType.RFC1123Pattern:
                    return format.RFC1123Pattern;
                case DateTimeFormatType.SortableDateTimePattern:
                    return format.SortableDateTimePattern;
                case DateTimeFormatType.UniversalSortableDateTimePattern:
                    return format.UniversalSortableDateTimePattern;
                case DateTimeFormatType.Input:
                    // Runs of d, M and y are widened in turn. en-US "M/d/yyyy" becomes
                    // "MM/dd/yyyy", and "d.M.yy" becomes "dd.MM.yyyy". The match is
                    // case-sensitive, so minutes ("m") are left alone.
                    string pattern = Regex.Replace(format.ShortDatePattern, "d+", "dd");
                    pattern = Regex.Replace(pattern, "M+", "MM");
                    return Regex.Replace(pattern, "y+", "yyyy");
                default:
                    // A DateTimeFormatType member with no case here throws, so each new member
                    // needs one.
                    throw new ArgumentOutOfRangeException("formatType");
            }
        }

        /// <summary>
        /// Writes the date as the invariant culture does, for storing and sending.
        /// </summary>
        public static string ConvertToInvariant(DateTime value)
        {
            // Uses the invariant general format, "MM/dd/yyyy HH:mm:ss". Read it back with the
            // invariant culture, not a user's.
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
