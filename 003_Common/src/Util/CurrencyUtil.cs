using System;

namespace CymeZa.Common.Util
{
	public class CurrencyUtil
	{
        public CurrencyUtil()
		{
		}

        #region Converts an object to currency
        #region Converts an int to currency
        /// <summary>
        /// Converts an int to currency.
        /// </summary>
        /// <param name="value">The value to convert to currency.</param>
        /// <returns>Returns the converted value.</returns>
        public static string ConvertToCurrency(int value)
        {
            string rtn = "";
            if (!NullUtil.IsNull(value))
            {
                // The check reads the value's current-culture text; when it fails the empty string
                // is returned.
                if (Validation.IsMoney(value.ToString()) || Validation.IsNumeric(value.ToString()))
                {
                    rtn = ConvertCurrency(value);
                }
            }
            return rtn;
        }

        /// <summary>
        /// Converts an int to currency.
        /// </summary>
        /// <param name="value">The value to convert to currency.</param>
        /// <returns>Returns the converted value.</returns>
        public static string ConvertToCurrency(int? value)
        {
            // Nullable overloads return null for a null or rejected value, while the non-nullable
            // overloads return an empty string.
            string rtn = null;
            if (value != null)
            {
                if (Validation.IsMoney(value.ToString()) || Validation.IsNumeric(value.ToString()))
                {
                    rtn = ConvertCurrency(value.Value);
                }
            }
            return rtn;
        }
        #endregion

        #region Converts a decimal to currency
        /// <summary>
        /// Converts a decimal to currency.
        /// </summary>
        /// <param name="value">The value to convert to currency.></param>
        /// <returns>Returns the converted value.</returns>
        public static string ConvertToCurrency(decimal value)
        {
            string rtn = "";
            if (!NullUtil.IsNull(value))
            {
                if (Validation.IsMoney(value.ToString()) || Validation.IsNumeric(value.ToString()))
                {
                    rtn = ConvertCurrency(value);
                }
            }
            return rtn;
        }

        /// <summary>
        /// Converts a decimal to currency.
        /// </summary>
        /// <param name="value">The value to convert to currency.></param>
        /// <returns>Returns the converted value.</returns>
        public static string ConvertToCurrency(decimal? value)
        {
            string rtn = null;
            if (value != null)
            {
                if (Validation.IsMoney(value.ToString()) || Validation.IsNumeric(value.ToString()))
                {
                    rtn = ConvertCurrency(value.Value);
                }
            }
            return rtn;
        }
        #endregion

        #region Converts a double to currency
        /// <summary>
        /// Converts a double to currency.
        /// </summary>
        /// <param name="value">The value to convert to currency.></param>
        /// <returns>Returns the converted value.</returns>
        public static string ConvertToCurrency(double value)
        {
            string rtn = "";
            if (!NullUtil.IsNull(value))
            {
                if (Validation.IsMoney(value.ToString()) || Validation.IsNumeric(value.ToString()))
                {
                    rtn = ConvertCurrency(value);
                }
            }
            return rtn;
        }

        /// <summary>
        /// Converts a double to currency.
        /// </summary>
        /// <param name="value">The value to convert to currency.></param>
        /// <returns>Returns the converted value.</returns>
        public static string ConvertToCurrency(double? value)
        {
            string rtn = null;
            if (value != null)
            {
                if (Validation.IsMoney(value.ToString()) || Validation.IsNumeric(value.ToString()))
                {
                    rtn = ConvertCurrency(value.Value);
                }
            }
            return rtn;
        }
        #endregion

        #region Converts a string to currency
        /// <summary>
        /// Converts a string to currency.
        /// </summary>
        /// <param name="value">The value to convert to currency.</param>
        /// <returns>Returns the converted value.</returns>
        public static string ConvertToCurrency(string value)
        {
            string rtn = "";
            if (!NullUtil.IsNull(value))
            {
                if (Validation.IsMoney(value.ToString()) || Validation.IsNumeric(value.ToString()))
                {
                    rtn = ConvertCurrency(value);
                }
            }
            return rtn;
        }
        #endregion
        #endregion

        #region Private Methods

        /// <summary>
        /// Takes object so all public overloads share one formatting path.
        /// </summary>
        private static string ConvertCurrency(object value)
        {
            string rtn = "";
            // Every overload ends here, so the value becomes a double first. Decimals beyond about
            // 15 significant digits lose precision. "c" then uses the current culture's symbol and
            // digits, e.g. 1234.5 gives "$1,234.50" under en-US.
            rtn = Convert.ToDouble(value).ToString("c");

            return rtn;
        }
        #endregion
	}
}
