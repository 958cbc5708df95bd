using System;
using System.Xml.Serialization;
using Foundation.Common;

namespace CymeZa.Common.Church.Entity {
/// <summary>
/// A collection of confirmation message configurations.
/// </summary>
[XmlInclude(typeof(CymeZa.Common.Church.Entity.ConfirmationMessageConfig))]
[Serializable()]
public class ConfirmationMessageConfigCollection : FTCollection {
	/// <summary>
	/// Default constructor for class
	/// </summary>
	public ConfirmationMessageConfigCollection() {}

	// Methods

	/// <summary>
	/// Adds a configuration to the collection.
	/// </summary>
	public int Add(ConfirmationMessageConfig confirmationMessageConfig) {
		return base.Add(confirmationMessageConfig);
	}

	/// <summary>
	/// Finds a configuration within the collection by it's ID.  
	/// </summary>
	/// <param name="ID">The ID.</param>
	/// <returns>ConfirmationMessageConfig object if found, else null</returns>
	public ConfirmationMessageConfig FindByID(int ID) {
		ConfirmationMessageConfig returnConfirmationChurch = null;
		foreach (ConfirmationMessageConfig confirmationMessageConfig in Items) {
            // This matches the config's own ID. With duplicates the first in Items order is
            // returned, and null when none matches.
            if (confirmationMessageConfig.ConfirmationMessageConfigId == ID) {
                returnConfirmationChurch = confirmationMessageConfig;
				break;
			}
		}
		return returnConfirmationChurch;
	}


	/// <summary>
	/// Finds a configuration within the collection by its message type ID.  
	/// </summary>
	/// <param name="ID">The message type ID.</param>
	/// <returns>ConfirmationMessageConfig object if found, else null</returns>
	public ConfirmationMessageConfig FindByMessageTypeID(int ID) {
		ConfirmationMessageConfig returnConfirmationChurch = null;
		foreach (ConfirmationMessageConfig confirmationMessageConfig in Items) {
            // This matches the message type, not the config ID. When several configs share a type,
            // only the first in Items order is returned, and null when none does.
            if (confirmationMessageConfig.ConfirmationMessageTypeId == ID) {
                returnConfirmationChurch = confirmationMessageConfig;
				break;
			}
		}
		return returnConfirmationChurch;
	}

	/// <summary>
	/// Gets or sets the configuration at the specified position in this collection
	/// </summary>
	public new ConfirmationMessageConfig this[int index] {
		get { return (ConfirmationMessageConfig)base[index]; }
		set { base[index] = value; }
	}
}
}
