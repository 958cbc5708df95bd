using System;

namespace System
{
    /// <summary>
    /// Extensions to the Integer type
    /// </summary>
    public static class IntegerExtensions
    {
        /// <summary>
        /// Converts an integer into an ordinal representation
        /// </summary>
        public static String ToOrdinalString(this int number)
        {
            // Zero gets no suffix and comes back as "0".
            if (number == 0)  
            { 
                return number.ToString(); 
            }
            else
            {
                string stringNum = number.ToString();

                // 11, 12 and 13 take "th" whatever their last digit, so 112 gives "112th" and 111
                // gives "111th".
                switch ((number % 100))
                {
                    case 11:
                    case 12:
                    case 13:
                        return stringNum + "th";
                    default:
                        switch ((number % 10))
                        {
                            case 1:
                                return stringNum + "st";
                            case 2:
                                return stringNum + "nd";
                            case 3:
                                return stringNum + "rd";
                            default:
                                return stringNum + "th";
                        }
                }
            }
        }

        /// <summary>
        /// Converts an integer into a string representation with appropriate
        /// comma placements for groups of 3 numbers
        /// </summary>
        public static String ToStringWithCommas(this int number)
        {
            // The "#,#" format renders zero as an empty string, so zero is handled here.
            if (number == 0) return "0";
            // Groups follow the current culture, e.g. 1234567 gives "1,234,567" with a comma
            // separator.
            return string.Format("{0:#,#}", number);
        }

        /// <summary>
        /// Converts an nullable integer into a string representation with appropriate
        /// comma placements for groups of 3 numbers.  The value will be zero if the number is null
        /// </summary>
        public static String ToStringWithCommas(this int? number)
        {
            // Null is shown as "0", the same as zero.
            if (!number.HasValue) return "0";
            return number.Value.ToStringWithCommas();
        }
    }
}
