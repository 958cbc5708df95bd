/*
 * Holds a currency record as plain properties over FTQueryObject: an integer ID, a name, and
 * alphabetic and numeric codes. Nothing here converts between the two code forms.
 */
using System;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Church.QueryObject
{
    /// <summary>
    /// Summary description for CurrencyCodeQO.
    /// </summary>
    [Serializable]
    public class CurrencyCodeQO : FTQueryObject
    {
        #region Private Fields
        private int _currencyCodeID = Int32.MinValue;
        private string _currencyName = null;
        private string _currencyCodeAlpha = null;
        /// <summary>
        /// The numeric code is kept as a string, so a value with leading zeros is kept exactly as
        /// assigned and no numeric check is made.
        /// </summary>
        private string _currencyCodeNumeric = null;
        #endregion

        #region Public Constructor
        public CurrencyCodeQO()
        {
        }
        #endregion

        #region Public Properties

        public int CurrencyCodeID
        {
            get { return _currencyCodeID; }
            set { _currencyCodeID = value; }
        }

        public string CurrencyName
        {
            get { return _currencyName; }
            set { _currencyName = value; }
        }

        public string CurrencyCodeAlpha
        {
            get { return _currencyCodeAlpha; }
            set { _currencyCodeAlpha = value; }
        }

        public string CurrencyCodeNumeric
        {
            get { return _currencyCodeNumeric; }
            set { _currencyCodeNumeric = value; }
        }

        #endregion
    }
}
