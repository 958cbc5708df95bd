/*
 * Serializable entity for one culture record with an ID, name, identifier and language-country
 * string. It has the same name as System.Globalization.CultureInfo, so code that imports both
 * namespaces must qualify which one it means.
 */
using System;
using System.Xml.Serialization;

using Fellowship = CymeZa.Common;
using CymeZa.Common.FTSystem.Entity;

namespace CymeZa.Common.Church.Entity {
	/// <summary>
	/// The CultureInfo - class containing basic information for a culture.
	/// </summary>
	[Serializable]
    public class CultureInfo : Fellowship.Entity.FTEntity {
		// Members
		private int _cultureInfoID = System.Int32.MinValue;
		private string _cultureName = null;
		private string _cultureIdentifier = null;
		private string _languageCountry = null;

		public CultureInfo() : base() {}
		
		// Properties

		public int CultureInfoID {
			get { return _cultureInfoID; }
			set { _cultureInfoID = value; }
		}
		/// <summary>
		/// CultureInfoCollection.FindByCultureName compares this with ==, which is ordinal and
		/// case-sensitive, so "en-US" does not match "en-us".
		/// </summary>
		public string CultureName {
			get{return _cultureName;}
			set{_cultureName = value;}
		}
		public string CultureIdentifier {
			get{return _cultureIdentifier;}
			set{_cultureIdentifier = value;}
		}
        public string LanguageCountry {
            get { return _languageCountry; }
            set { _languageCountry = value; }
        }
	}
}
