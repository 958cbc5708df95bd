using System;
using TimeZoneInfo = CymeZa.Common.Church.Entity.TimeZoneInfo;

namespace CymeZa.Common.Util
{
    /// <summary>
    /// Converts times between UTC and the time zones kept as TimeZoneInfo entities, from their
    /// own bias and standard/daylight change dates (the Win32 TIME_ZONE_INFORMATION rules:
    /// UTC = local time + Bias + StandardBias or DaylightBias).
    /// </summary>
    public static class TimeZone
    {
        /// <summary>
        /// Converts a time in one time zone to the same moment in another.
        /// </summary>
        public static DateTime Convert(TimeZoneInfo fromTimeZone, TimeZoneInfo toTimeZone, DateTime time)
        {
            return ToLocalTime(toTimeZone, ToUniversalTime(fromTimeZone, time));
        }

        public static DateTime ToUniversalTime(TimeZoneInfo timeZone, DateTime localTime)
        {
            // Biases are in minutes and UTC = local + bias. With Bias 300, StandardBias 0 and
            // DaylightBias -60, 12:00 standard is 17:00 UTC and 12:00 daylight is 16:00 UTC.
            int bias = timeZone.Bias + timeZone.StandardBias;
            // The local time is compared with the StandardDate as given, in daylight time. So the
            // repeated hour at the change counts as daylight, and the skipped hour at the start
            // counts as daylight too.
            if (IsDaylightTime(timeZone, localTime, timeZone.GetStandardDateTime(localTime.Year)))
            {
                bias = timeZone.Bias + timeZone.DaylightBias;
            }
            // The Kind of the input is not checked; the result is always marked Utc.
            return DateTime.SpecifyKind(localTime.AddMinutes(bias), DateTimeKind.Utc);
        }

        public static DateTime ToLocalTime(TimeZoneInfo timeZone, DateTime utcTime)
        {
            // Standard time is worked out first to find the year and to compare against the
            // boundaries.
            DateTime standardTime = DateTime.SpecifyKind(utcTime.AddMinutes(-(timeZone.Bias + timeZone.StandardBias)), DateTimeKind.Unspecified);
            if (timeZone.ObservesDaylightTime)
            {
                // daylight time ends at the StandardDate given in daylight time; in standard time that is earlier by the difference of the biases
                DateTime daylightEnd = timeZone.GetStandardDateTime(standardTime.Year).AddMinutes(timeZone.DaylightBias - timeZone.StandardBias);
                // With the biases above, a daylight end at 02:00 daylight time is 01:00 in
                // standard time.
                if (IsDaylightTime(timeZone, standardTime, daylightEnd))
                {
                    return DateTime.SpecifyKind(utcTime.AddMinutes(-(timeZone.Bias + timeZone.DaylightBias)), DateTimeKind.Unspecified);
                }
            }
            return standardTime;
        }

        /// <summary>
        /// The caller passes the daylight end in the clock that time is measured in. The start is
        /// taken for the same year as time.
        /// </summary>
        private static bool IsDaylightTime(TimeZoneInfo timeZone, DateTime time, DateTime daylightEnd)
        {
            if (!timeZone.ObservesDaylightTime)
            {
                return false;
            }
            DateTime daylightStart = timeZone.GetDaylightDateTime(time.Year);
            if (daylightStart < daylightEnd)
            {
                return time >= daylightStart && time < daylightEnd;
            }
            // southern hemisphere: daylight time spans the turn of the year
            return time >= daylightStart || time < daylightEnd;
        }
    }
}
