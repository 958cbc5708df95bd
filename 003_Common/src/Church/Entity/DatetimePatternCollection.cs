using System;
using System.Xml.Serialization;
using Foundation.Common;

namespace CymeZa.Common.Church.Entity {
/// <summary>
/// A collection of types.
/// </summary>
[XmlInclude(typeof(CymeZa.Common.Church.Entity.DatetimePattern))]
[Serializable()]
public class DatetimePatternCollection : FTCollection {
	/// <summary>
	/// Default constructor for class
	/// </summary>
    public DatetimePatternCollection() { }

	/// <summary>
	/// Overridden method. Use a more specific method whenever possible.
	/// </summary>
	public override int Add(object obj) {
		// Only DatetimePattern instances are added. Anything else, null included, returns
		// Int32.MinValue.
		if (obj is DatetimePattern) {
            return Add((DatetimePattern)obj);
		}
		else return System.Int32.MinValue;
	}

	/// <summary>
	/// Adds a to the collection.
	/// </summary>
	public int Add(DatetimePattern datetimePattern) {
		return base.Add(datetimePattern);
	}

	/// <summary>
	/// Finds  within the collection by it's ID.  
	/// </summary>
	/// <param name="ID">The ID.</param>
	/// <returns> object if found, else null</returns>
	public DatetimePattern FindByID(int ID) {
		DatetimePattern returnDatetimePattern = null;
		foreach (DatetimePattern datetimePattern in Items) {
			if ( datetimePattern.DatetimePatternID == ID ) {
				returnDatetimePattern = datetimePattern;
				break;
			}
		}
		return returnDatetimePattern;
	}


	/// <summary>
	/// Finds by pattern string. 
	/// </summary>
	/// <param name="ID"> The pattern string.</param>
	/// <returns>DatetimePattern object if found, else null</returns>
	public DatetimePattern FindByDateTimePattern(string ID) {
		DatetimePattern returnDatetimePattern = null;
		foreach (DatetimePattern datetimePattern in Items) {
			// Only the stored pattern is trimmed, not ID. A stored "MM/dd/yyyy " matches
			// "MM/dd/yyyy", but an argument with surrounding spaces never matches. A null stored
			// pattern throws NullReferenceException.
			if ( datetimePattern.DatetimePatternString.Trim() == ID ) {
				returnDatetimePattern = datetimePattern;
				break;
			}
		}
		return returnDatetimePattern;
	}

	/// <summary>
	/// Gets or sets the DatetimePattern at the specified position in this collection
	/// </summary>
	public new DatetimePattern this[int index] {
		get { return (DatetimePattern)base[index]; }
		set { base[index] = value; }
	}
}
}
