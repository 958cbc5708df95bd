/*
 * Stores a culture record's integer ID and three strings as get/set properties over FTQueryObject:
 * culture name, identifier and language-country text. No value is checked or converted.
 */
using System;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Church.QueryObject
{
    /// <summary>
    /// Summary description for CultureInfoQO.
    /// </summary>
    [Serializable]
    public class CultureInfoQO : FTQueryObject
    {
        #region Private Fields

        /// <summary>
        /// Starts at Int32.MinValue, and the three strings below start null, so a fresh instance
        /// has every property in its unassigned state.
        /// </summary>
        private int _cultureInfoID = Int32.MinValue;
        private string _cultureName = null;
        private string _cultureIdentifier = null;
        private string _languageCountry = null;

        #endregion

        #region Public Constructor

        public CultureInfoQO()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Any value, including Int32.MinValue itself, is stored unchanged.
        /// </summary>
        public int CultureInfoID
        {
            get { return _cultureInfoID; }
            set { _cultureInfoID = value; }
        }

        public string CultureName
        {
            get { return _cultureName; }
            set { _cultureName = value; }
        }

        public string CultureIdentifier
        {
            get { return _cultureIdentifier; }
            set { _cultureIdentifier = value; }
        }

        public string LanguageCountry
        {
            get { return _languageCountry; }
            set { _languageCountry = value; }
        }

        #endregion

    }
}
