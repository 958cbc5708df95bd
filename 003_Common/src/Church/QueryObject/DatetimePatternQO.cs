/*
 * Carries a date-time pattern record as get/set properties over FTQueryObject: an integer ID, the
 * pattern text, a name and a description.
 */
using System;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Church.QueryObject
{
    /// <summary>
    /// Summary description for DatetimePatternQO.
    /// </summary>
    [Serializable]
    public class DatetimePatternQO : FTQueryObject
    {
        #region Private Fields
        /// <summary>
        /// Starts at Int32.MinValue until assigned.
        /// </summary>
        private int _datetimePatternID = Int32.MinValue;
        /// <summary>
        /// The pattern is stored as opaque text, and nothing here parses it or checks it against
        /// DateTime format rules, so any string, including null, is accepted.
        /// </summary>
        private string _datetimePattern = null;
        private string _datetimePatternDescription = null;
        private string _datetimePatternName = null;
        #endregion

        #region Public Constructor
        public DatetimePatternQO()
        {
        }
        #endregion

        #region Public Properties

        public int DatetimePatternID
        {
            get { return _datetimePatternID; }
            set { _datetimePatternID = value; }
        }

        public string DatetimePattern
        {
            get { return _datetimePattern; }
            set { _datetimePattern = value; }
        }

        public string DatetimePatternDescription
        {
            get { return _datetimePatternDescription; }
            set { _datetimePatternDescription = value; }
        }

        public string DatetimePatternName
        {
            get { return _datetimePatternName; }
            set { _datetimePatternName = value; }
        }

        #endregion
    }
}
