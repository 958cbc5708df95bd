/*
 * Holds one country code record as settable properties over FTQueryObject: an integer ID, a code
 * string and a display name. It has no behavior beyond storing and returning values.
 */
using System;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Church.QueryObject
{
    /// <summary>
    /// Summary description for CountryCodeQO.
    /// </summary>
    [Serializable]
    public class CountryCodeQO : FTQueryObject
    {
        #region Private Fields
        /// <summary>
        /// The ID starts at Int32.MinValue and both strings start at null until a caller assigns
        /// them.
        /// </summary>
        private int _countryCodeID = Int32.MinValue;
        private string _countryCode = null;
        private string _countryCodeName = null;
        #endregion

        #region Public Constructor
        public CountryCodeQO()
        {
        }
        #endregion

        #region Public Properties

        public int CountryCodeID
        {
            get { return _countryCodeID; }
            set { _countryCodeID = value; }
        }

        public string CountryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
        }

        public string CountryCodeName
        {
            get { return _countryCodeName; }
            set { _countryCodeName = value; }
        }

        #endregion
    }
}
