/*
 * Callers store a type's MinValue, or null, false or Guid.Empty, in place of a missing value. They
 * test it with the IsNull overload that the argument's static type selects. The overloads differ
 * in what counts as null: a string counts when it is empty too, an object only when null or
 * DBNull, and a byte whenever it is 0.
 */
using System;
using CymeZa.Common.Ministry.Enum;

namespace CymeZa.Common.Util
{
    /// <summary>
    /// The values that stand for "no value" in entities and query objects (the type's MinValue),
    /// and the tests for them.
    /// </summary>
    public static class NullUtil
    {
        public static readonly DateTime DateTimeNull = DateTime.MinValue;
        public const int IntNull = int.MinValue;
        /// <summary>
        /// Int, NullInteger and NullI hold the same value as IntNull under other names.
        /// </summary>
        public const int Int = int.MinValue;
        public const int NullInteger = int.MinValue;
        public const int NullI = int.MinValue;
        public const decimal DecimalNull = decimal.MinValue;
        public const byte ByteNull = byte.MinValue;
        /// <summary>
        /// Each enum sentinel is int.MinValue cast to that enum. An enum passed to IsNull binds the
        /// object overload, which returns false for it, so compare these with == instead.
        /// </summary>
        public const FormType EnumFormType = (FormType)int.MinValue;
        public const FormItemType EnumFormItemType = (FormItemType)int.MinValue;
        public const FormRelationshipType EnumFormRelationshipType = (FormRelationshipType)int.MinValue;
        public const FormIndividualStatusType EnumFormIndividualStatusType = (FormIndividualStatusType)int.MinValue;

        public static string String()
        {
            return null;
        }

        public static bool Bool()
        {
            return false;
        }

        public static bool IsNull(int value)
        {
            return value == int.MinValue;
        }

        public static bool IsNull(short value)
        {
            return value == short.MinValue;
        }

        public static bool IsNull(long value)
        {
            return value == long.MinValue;
        }

        public static bool IsNull(decimal value)
        {
            return value == decimal.MinValue;
        }

        public static bool IsNull(double value)
        {
            return value == double.MinValue;
        }

        public static bool IsNull(byte value)
        {
            // byte.MinValue is 0, so any zero byte counts as null.
            return value == byte.MinValue;
        }

        public static bool IsNull(DateTime value)
        {
            return value == DateTime.MinValue;
        }

        public static bool IsNull(string value)
        {
            // An empty string counts as null here, while the object overload returns false for it.
            return string.IsNullOrEmpty(value);
        }

        public static bool IsNull(Guid value)
        {
            return value == Guid.Empty;
        }

        /// <summary>
        /// Only null and DBNull match; a boxed sentinel such as int.MinValue does not.
        /// </summary>
        public static bool IsNull(object value)
        {
            return value == null || value == DBNull.Value;
        }
    }
}
