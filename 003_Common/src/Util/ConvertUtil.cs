/*
 * Each method tests NullUtil.IsNull(object) first and returns a sentinel. Any other value goes to
 * System.Convert, which throws on values it cannot convert.
 */
using System;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Util
{
    /// <summary>
    /// Converts data reader column values, giving the NullUtil value for null or DBNull.
    /// </summary>
    public static class ConvertUtil
    {
        public static int ConvertToInt32(object value)
        {
            return NullUtil.IsNull(value) ? NullUtil.IntNull : Convert.ToInt32(value);
        }

        public static short ConvertToInt16(object value)
        {
            // Returns short.MinValue directly, the value that NullUtil.IsNull(short) treats as
            // null.
            return NullUtil.IsNull(value) ? short.MinValue : Convert.ToInt16(value);
        }

        public static string ConvertToString(object value)
        {
            // Returns null rather than an empty string, so NullUtil.IsNull(string) still reports
            // it as null.
            return NullUtil.IsNull(value) ? null : Convert.ToString(value);
        }

        public static DateTime ConvertToDateTime(object value)
        {
            return NullUtil.IsNull(value) ? NullUtil.DateTimeNull : Convert.ToDateTime(value);
        }

        public static bool ConvertToBoolean(object value)
        {
            // A missing value gives false and cannot be told apart from a stored false.
            // ConvertToTriBool keeps the two apart.
            return NullUtil.IsNull(value) ? false : Convert.ToBoolean(value);
        }

        public static TriBool ConvertToTriBool(object value)
        {
            if (NullUtil.IsNull(value))
            {
                return TriBool.Null;
            }
            return Convert.ToBoolean(value) ? TriBool.True : TriBool.False;
        }
    }
}
