using System;
using System.Xml.Serialization;
using Foundation.Common;

namespace CymeZa.Common.Church.Entity {
/// <summary>
/// A collection of Churches.
/// </summary>
[XmlInclude(typeof(CymeZa.Common.Church.Entity.Church))]
[Serializable()]
public class ChurchCollection : FTCollection {
	/// <summary>
	/// Default constructor for class
	/// </summary>
	public ChurchCollection() {}

	// Methods

	/// <summary>
	/// Overridden method. Use a more specific method whenever possible.
	/// </summary>
	public override int Add(object obj) {
		// Objects that are not a Church, null included, are not added. Int32.MinValue is returned
		// in their place.
		if (obj is Church) {
			return Add((Church) obj);
		}
		else return System.Int32.MinValue;
	}

	/// <summary>
	/// Adds a Church to the collection.
	/// </summary>
	public int Add(Church church) {
		return base.Add(church);
	}

	/// <summary>
	/// Finds church within the collection by it's ID.  
	/// </summary>
	/// <param name="ID">The ID.</param>
	/// <returns>Church object if found, else null</returns>
	public Church FindByID(int ID) {
		Church returnChurch = null;
		// The first match in Items order wins. Null comes back when no church has this ID.
		foreach (Church church in Items) {
			if ( church.ChurchID == ID ) {
				returnChurch = church;
				break;
			}
		}
		return returnChurch;
	}

	/// <summary>
	/// Gets or sets the church at the specified position in this collection
	/// </summary>
	public new Church this[int index] {
		get { return (Church)base[index]; }
		set { base[index] = value; }
	}
}
}
