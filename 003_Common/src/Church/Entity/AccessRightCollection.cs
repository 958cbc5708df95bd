using System;
using System.Collections.Generic;
using Foundation.Common;
using Fellowship = CymeZa.Common;
using CymeZa.Common.Church;
using CymeZa.Common.Church.Enum;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity {
/// <summary>
/// A collection of AccessRight types
/// </summary>
[Serializable()]
public class AccessRightCollection : FTCollection {
	/// <summary>
	/// Default constructor for class
	/// </summary>
	public AccessRightCollection() {}

	// Methods

	/// <summary>
	/// Overridden method. Use a more specific method whenever possible.
	/// </summary>
	public override int Add(object obj) {
		// Anything that is not an AccessRight, null included, is not added. Int32.MinValue is
		// returned in place of an index.
		if (obj is AccessRight) {
			return Add((AccessRight) obj);
		}
		else return System.Int32.MinValue;
	}

	/// <summary>
	/// Adds an AccessRight to the collection.
	/// </summary>
	public int Add(AccessRight accessRight) {
		return base.Add(accessRight);
	}

	/// <summary>
	/// Finds AccessRight within the collection by it's ID.  
	/// </summary>
	/// <param name="accessRight">The AccessRight to find.</param>
	/// <returns>AccessRight object if found, else null</returns>
	public AccessRight FindByID(Fellowship.Church.Enum.AccessRight accessRight) {
		// The enum member's underlying integer is used as the ID, so enum values must equal the
		// stored AccessRightID values.
		return FindByID((int)accessRight);
	}

	/// <summary>
	/// Overloaded method that finds by ID. 
	/// </summary>
	/// <param name="ID"> The ID.</param>
	/// <returns>AccessRight object if found, else null</returns>
	public AccessRight FindByID(int ID) {
		AccessRight returnAccessRight = null;
		// This is a linear scan. With duplicate IDs the first in Items order wins, and null comes
		// back when nothing matches.
		foreach (AccessRight accessRight in Items) {
			if ( accessRight.AccessRightID == ID ) {
				returnAccessRight = accessRight;
				break;
			}
		}
		return returnAccessRight;
	}

    /// <summary>
    /// Checks whether the AccessRight is within the collection.  
    /// </summary>
    /// <param name="accessRight">The AccessRight to find.</param>
    /// <returns>true/false</returns>
    public bool HasAccessRight(Fellowship.Church.Enum.AccessRight accessRight) {
        bool hasAccessRight = false;
        foreach (AccessRight ar in Items) {
            // Only the ID is compared here. Data rights are not checked.
            if (ar.AccessRightID == (int)accessRight) {
                hasAccessRight = true;
                break;
            }
        }
        return hasAccessRight;
    }

    /// <summary>
    /// Finds AccessRight by ID and checks if data privilege matches.  
    /// </summary>
    /// <param name="accessRight">The AccessRight to find.</param>
    /// <param name="dataPrivilageID">The data privilage to check</param>
    /// <returns>true/false</returns>
    public bool HasAccessRight(Fellowship.Church.Enum.AccessRight accessRight, int dataPrivilageID) {
        bool hasAccessRight = false;
        foreach (AccessRight ar in Items) {
            if (ar.AccessRightID == (int)accessRight) {
				// Data rights are looked up by string value, so a privilege of 7 is searched for
				// as "7".
				if (ar.DataRights.FindByValue(dataPrivilageID.ToString()) != null) {
                    hasAccessRight = true;
				}
                // Only the first right with this ID is examined. If it lacks the privilege the
                // result is false, even when a later right with the same ID has it.
                break;
            }
        }
        return hasAccessRight;
    }


    /// <summary>
    /// Returns boolean stating whether or not AccessRight  has one of the list of passed data privileges.  
    /// </summary>
    /// <param name="accessRight">The AccessRight to find.</param>
    /// <param name="dataPrivilageIDs">The data privilages to check</param>
    /// <returns>true/false</returns>
    public bool HasOneOfDataPrivilege(Fellowship.Church.Enum.AccessRight accessRight, List<int> dataPrivilageIDs) {
        foreach (AccessRight ar in Items) {
            // Every right with this ID is examined, and the first privilege found returns true. An
            // empty list yields false. A null list throws once a matching right is found.
            if (ar.AccessRightID == (int)accessRight) {
                foreach (int privilageID in dataPrivilageIDs) {
					if (ar.DataRights.FindByValue(privilageID.ToString()) != null) {
                        return true;
                    }
                }
            }
        }
        return false;
	}

    /// <summary>
    /// Finds AccessRight within the collection by its security group.  
    /// </summary>
    /// <param name="accessRightGroupType">The AccessRightGroupType to find.</param>
    /// <returns>true/false</returns>
    public bool HasAccessRight(AccessRightGroupType accessRightGroupType) {
        bool hasAccessRight = false;
        foreach (AccessRight ar in Items) {
	        // This matches on the group ID, so true means at least one right in the collection
	        // belongs to that group.
	        if (ar.AccessRightGroupID == (int)accessRightGroupType) {
                hasAccessRight = true;
                break;
            }
        }
        return hasAccessRight;
    }

    /// <summary>
    /// Gets a collection of AccessRight IDs from this collection 
    /// </summary>
    /// <returns>The IDs</returns>
    public List<int> IDs {
        get {
            // A new list is built on each read, in collection order with duplicates kept. Changing
            // it does not change the collection.
            List<int> IDs = new List<int>();
            foreach (AccessRight accessRight in Items) {
                IDs.Add(accessRight.AccessRightID);
            }
            return IDs;
        }
    }


    /// <summary>
    /// Gets or sets the AccessRight at the specified position in this collection
    /// </summary>
    public new AccessRight this[int index] {
        get { return (AccessRight)base[index]; }
        set { base[index] = value; }
    }
}
}
