using System;
using System.Xml.Serialization;

using Fellowship = CymeZa.Common;
using CymeZa.Common.FTSystem.Entity;

namespace CymeZa.Common.Church.Entity {
	/// <summary>
	/// The Currency Code - class containing basic information for a current currencycode.
	/// </summary>
	[Serializable]
    public class CurrencyCode : Fellowship.Entity.FTEntity {
		// Members
		private int _currencyCodeID = System.Int32.MinValue;
		/// <summary>
		/// Strings stay null until set.
		/// </summary>
		private string _currencyName = null;
		private string _currencyCodeAlpha = null;
        /// <summary>
        /// Held as a string, so any leading zeros in the numeric code survive.
        /// </summary>
        private string _currencyCodeNumeric = null;
		
		// Constructors

		/// <summary>
		/// Default constructor for class
		/// </summary>
		public CurrencyCode() : base() {}
		
		// Properties

		public int CurrencyCodeID {
			// Int32.MinValue until set, since the int cannot be null.
			get { return _currencyCodeID; }
			set { _currencyCodeID = value; }
		}
        /// <summary>
        /// The CurrencyCode Description
        /// </summary>
        public string CurrencyName {
            get { return _currencyName; }
            set { _currencyName = value; }
        }
		/// <summary>
		/// The CurrencyCode Description
		/// </summary>
		public string CurrencyCodeAlpha {
			get{return _currencyCodeAlpha;}
			set{_currencyCodeAlpha = value;}
		}

        /// <summary>
        /// The CurrencyCode Description
        /// </summary>
        public string CurrencyCodeNumeric {
            get { return _currencyCodeNumeric; }
            set { _currencyCodeNumeric = value; }
        }
	}
}
