using System;
using System.Xml.Serialization;

using Fellowship = CymeZa.Common;
using CymeZa.Common.FTSystem.Entity;

namespace CymeZa.Common.Church.Entity {
	/// <summary>
	/// The Country Code - class containing basic information for a current countrycode.
	/// </summary>
	[Serializable]
    public class CountryCode : Fellowship.Entity.FTEntity {
		// Members
		private int _countryCodeID = System.Int32.MinValue;
		/// <summary>
		/// Strings start null, so readers must allow for a code or name never being loaded.
		/// </summary>
		private string _countryCodeString = null;
        private string _countryCodeName = null;
		
		// Constructors

		/// <summary>
		/// Default constructor for class
		/// </summary>
		public CountryCode() : base() {}
		
		// Properties

		public int CountryCodeID {
			// Int32.MinValue until set, marking a record not yet loaded.
			get { return _countryCodeID; }
			set { _countryCodeID = value; }
		}
		/// <summary>
		/// The CountryCode Description
		/// </summary>
		public string CountryCodeString {
			get{return _countryCodeString;}
			set{_countryCodeString = value;}
		}
        /// <summary>
        /// The CountryCode Description
        /// </summary>
        public string CountryCodeName {
            get { return _countryCodeName; }
            set { _countryCodeName = value; }
        }
	}
}
