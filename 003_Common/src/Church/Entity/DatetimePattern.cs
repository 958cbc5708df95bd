/*
 * Serializable entity for one stored date-time pattern with an ID, pattern string, name and
 * description, plus a nested struct of constant pattern-name keys. DatetimePatternCollection finds
 * entries by ID or by the trimmed pattern string.
 */
using System;
using System.Xml.Serialization;

using Fellowship = CymeZa.Common;
using CymeZa.Common.FTSystem.Entity;

namespace CymeZa.Common.Church.Entity {
	/// <summary>
	/// The DatetimePattern - class containing basic information for a current datetime pattern.
	/// </summary>
	[Serializable]
    public class DatetimePattern : Fellowship.Entity.FTEntity {
		// Members
		private int _datetimePatternID = System.Int32.MinValue;
		private string _datetimePatternString = null;
		private string _datetimePatternName = null;
		private string _datetimePatternDescription = null;
		
		// Constructors

		/// <summary>
		/// Default constructor for class
		/// </summary>
		public DatetimePattern() : base() {}
		
		// Properties

		public int DatetimePatternID {
			get { return _datetimePatternID; }
			set { _datetimePatternID = value; }
		}
		/// <summary>
		/// FindByDateTimePattern trims this stored value but not the search argument, so a stored
		/// "h:mm " matches "h:mm", while a search for " h:mm" matches nothing.
		/// </summary>
		public string DatetimePatternString {
			get{return _datetimePatternString;}
			set{_datetimePatternString = value;}
		}

		public string DatetimePatternName {
			get{return _datetimePatternName;}
			set{_datetimePatternName = value;}
		}

        public string DatetimePatternDescription {
            get { return _datetimePatternDescription; }
            set { _datetimePatternDescription = value; }
        }

        /// <summary>
        /// These constants equal the names of DateTimeFormatInfo properties. Const values are
        /// copied into calling code at compile time, so changing one means rebuilding its callers.
        /// </summary>
        public struct PatternNames {
            public const string LongTimePattern = "LongTimePattern";
            public const string MonthDayPattern = "MonthDayPattern";
            public const string ShortTimePattern = "ShortTimePattern";
        }
	}
}
