using System;
using System.Runtime.InteropServices;

namespace CymeZa.Common.Church.Entity
{
    /// <summary>
    /// The Win32 SYSTEMTIME structure, as TimeZoneInfo keeps its standard and daylight change dates.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct SystemTime
    {
        public short Year;
        public short Month;
        public short DayOfWeek;
        public short Day;
        public short Hour;
        public short Minute;
        public short Second;
        public short Milliseconds;
    }
}
