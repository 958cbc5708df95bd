using System;
using System.Xml.Serialization;
using Foundation.Common;

namespace CymeZa.Common.Church.Entity {
/// <summary>
/// A collection of departments.
/// </summary>
[Serializable()]
public class DepartmentCollection : FTCollection {
	/// <summary>
	/// Default constructor for class
	/// </summary>
	public DepartmentCollection() {}

	// Methods

	/// <summary>
	/// Overridden method. Use a more specific method whenever possible.
	/// </summary>
	public override int Add(object obj) {
		// Only Department instances are added. Anything else, null included, is skipped, and
		// Int32.MinValue comes back.
		if (obj is Department) {
			return Add((Department) obj);
		}
		else return System.Int32.MinValue;
	}

	/// <summary>
	/// Adds a department to the collection.
	/// </summary>
	public int Add(Department department) {
		return base.Add(department);
	}

	/// <summary>
	/// Finds department within the collection by it's ID.  
	/// </summary>
	/// <param name="ID">The ID.</param>
	/// <returns>Department object if found, else null</returns>
	public Department FindByID(int ID) {
		Department returnDepartment = null;
		// The first department with this ID in Items order is returned. Null comes back when none
		// matches.
		foreach (Department department in Items) {
			if ( department.DepartmentID == ID ) {
				returnDepartment = department;
				break;
			}
		}
		return returnDepartment;
	}

	/// <summary>
	/// Gets or sets the Department at the specified position in this collection
	/// </summary>
	public new Department this[int index] {
		get { return (Department)base[index]; }
		set { base[index] = value; }
	}
}
}
