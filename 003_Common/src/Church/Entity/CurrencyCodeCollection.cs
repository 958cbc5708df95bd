using System;
using System.Xml.Serialization;
using Foundation.Common;

namespace CymeZa.Common.Church.Entity {
/// <summary>
/// A collection of types.
/// </summary>
[XmlInclude(typeof(CymeZa.Common.Church.Entity.CurrencyCode))]
[Serializable()]
public class CurrencyCodeCollection : FTCollection {
	/// <summary>
	/// Default constructor for class
	/// </summary>
    public CurrencyCodeCollection() { }

	/// <summary>
	/// Overridden method. Use a more specific method whenever possible.
	/// </summary>
	public override int Add(object obj) {
		// Only CurrencyCode instances are added. Anything else, null included, returns
		// Int32.MinValue and leaves the collection unchanged.
		if (obj is CurrencyCode) {
            return Add((CurrencyCode)obj);
		}
		else return System.Int32.MinValue;
	}

	/// <summary>
	/// Adds a to the collection.
	/// </summary>
	public int Add(CurrencyCode currencyCode) {
		return base.Add(currencyCode);
	}

	/// <summary>
	/// Finds  within the collection by it's ID.  
	/// </summary>
	/// <param name="ID">The ID.</param>
	/// <returns> object if found, else null</returns>
	public CurrencyCode FindByID(int ID) {
		CurrencyCode returnCurrencyCode = null;
		// This is a linear scan that returns the first item with this ID in Items order, or null.
		foreach (CurrencyCode currencyCode in Items) {
			if ( currencyCode.CurrencyCodeID == ID ) {
				returnCurrencyCode = currencyCode;
				break;
			}
		}
		return returnCurrencyCode;
	}

	/// <summary>
	/// Gets or sets the CurrencyCode at the specified position in this collection
	/// </summary>
	public new CurrencyCode this[int index] {
		get { return (CurrencyCode)base[index]; }
		set { base[index] = value; }
	}
}
}
