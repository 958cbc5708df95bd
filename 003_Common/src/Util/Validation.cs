using System;
using System.Globalization;

namespace CymeZa.Common.Util
{
    public static class Validation
    {
        /// <summary>
        /// Whether the text is an amount of money in the current culture (currency symbol and group separators allowed).
        /// </summary>
        public static bool IsMoney(string value)
        {
            decimal amount;
            // The parsed amount is discarded; only whether the text parses counts. Null or empty
            // text gives false.
            return decimal.TryParse(value, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount);
        }

        /// <summary>
        /// Whether the text is a number.
        /// </summary>
        public static bool IsNumeric(string value)
        {
            double number;
            // Float allows a sign, a decimal point, an exponent and surrounding white space, but
            // no group separators.
            return double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out number);
        }
    }
}
