using System;
using System.Xml.Serialization;
using Foundation.Common;

namespace CymeZa.Common.Church.Entity {
/// <summary>
/// A collection of types.
/// </summary>
[XmlInclude(typeof(CymeZa.Common.Church.Entity.CountryCode))]
[Serializable()]
public class CountryCodeCollection : FTCollection {
	/// <summary>
	/// Default constructor for class
	/// </summary>
    public CountryCodeCollection() { }

	/// <summary>
	/// Overridden method. Use a more specific method whenever possible.
	/// </summary>
	public override int Add(object obj) {
		// Only CountryCode instances are added. Anything else, null included, leaves the
		// collection unchanged and returns Int32.MinValue.
		if (obj is CountryCode) {
            return Add((CountryCode)obj);
		}
		else return System.Int32.MinValue;
	}

	/// <summary>
	/// Adds a to the collection.
	/// </summary>
	public int Add(CountryCode countryCode) {
		return base.Add(countryCode);
	}

	/// <summary>
	/// Finds  within the collection by it's ID.  
	/// </summary>
	/// <param name="ID">The ID.</param>
	/// <returns> object if found, else null</returns>
	public CountryCode FindByID(int ID) {
		CountryCode returnCountryCode = null;
		foreach (CountryCode countryCode in Items) {
			// The first match in Items order wins. Null comes back when none matches.
			if ( countryCode.CountryCodeID == ID ) {
				returnCountryCode = countryCode;
				break;
			}
		}
		return returnCountryCode;
	}


	/// <summary>
	/// Finds by country code string. 
	/// </summary>
	/// <param name="ID"> The country code.</param>
	/// <returns>CountryCode object if found, else null</returns>
	public CountryCode FindByCountryCode(string ID) {
		CountryCode returnCountryCode = null;
		foreach (CountryCode countryCode in Items) {
			// String == is ordinal and case-sensitive, so "us" does not find "US". A null argument
			// matches an item whose code is null.
			if ( countryCode.CountryCodeString == ID ) {
				returnCountryCode = countryCode;
				break;
			}
		}
		return returnCountryCode;
	}

	/// <summary>
	/// Gets or sets the CountryCode at the specified position in this collection
	/// </summary>
	public new CountryCode this[int index] {
		get { return (CountryCode)base[index]; }
		set { base[index] = value; }
	}
}
}
