using System;
using System.Xml.Serialization;
using Foundation.Common;

namespace CymeZa.Common.Church.Entity {
/// <summary>
/// A collection of cultures.
/// </summary>
[XmlInclude(typeof(CymeZa.Common.Church.Entity.CultureInfo))]
[Serializable()]
public class CultureInfoCollection : FTCollection {
	/// <summary>
	/// Default constructor for class
	/// </summary>
    public CultureInfoCollection() { }

	/// <summary>
	/// Overridden method. Use a more specific method whenever possible.
	/// </summary>
	public override int Add(object obj) {
		// CultureInfo here is this namespace's entity, not System.Globalization.CultureInfo.
		// Framework culture objects fall to the Int32.MinValue branch.
		if (obj is CultureInfo) {
            return Add((CultureInfo)obj);
		}
		else return System.Int32.MinValue;
	}

	/// <summary>
	/// Adds a cultureInfo to the collection.
	/// </summary>
	public int Add(CultureInfo cultureInfo) {
		return base.Add(cultureInfo);
	}

	/// <summary>
	/// Finds CultureInfo within the collection by it's ID.  
	/// </summary>
	/// <param name="ID">The ID.</param>
	/// <returns>CultureInfo object if found, else null</returns>
	public CultureInfo FindByID(int ID) {
		CultureInfo returnCultureInfo = null;
		foreach (CultureInfo cultureInfo in Items) {
			if ( cultureInfo.CultureInfoID == ID ) {
				returnCultureInfo = cultureInfo;
				break;
			}
		}
		return returnCultureInfo;
	}

	/// <summary>
	/// Finds by culture name. 
	/// </summary>
	/// <param name="ID"> The culture name.</param>
	/// <returns>CultureInfo object if found, else null</returns>
	public CultureInfo FindByCultureName(string ID) {
		CultureInfo returnCultureInfo = null;
		foreach (CultureInfo cultureInfo in Items) {
			// The comparison is ordinal and case-sensitive with no trimming, so "en-us" does not
			// find "en-US".
			if ( cultureInfo.CultureName == ID ) {
				returnCultureInfo = cultureInfo;
				break;
			}
		}
		return returnCultureInfo;
	}
	/// <summary>
	/// Gets or sets the cultureInfo at the specified position in this collection
	/// </summary>
	public new CultureInfo this[int index] {
		get { return (CultureInfo)base[index]; }
		set { base[index] = value; }
	}
}
}
