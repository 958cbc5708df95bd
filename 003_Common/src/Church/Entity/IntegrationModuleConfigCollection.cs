using System;
using System.Xml.Serialization;
using Foundation.Common;

namespace CymeZa.Common.Church.Entity {
/// <summary>
/// A collection of integration module configurations.
/// </summary>
[XmlInclude(typeof(CymeZa.Common.Church.Entity.IntegrationModuleConfig))]
[Serializable()]
public class IntegrationModuleConfigCollection : FTCollection {
	/// <summary>
	/// Default constructor for class
	/// </summary>
	public IntegrationModuleConfigCollection() {}

	// Methods

	/// <summary>
	/// Overridden method. Use a more specific method whenever possible.
	/// </summary>
	public override int Add(object obj) {
		// Only IntegrationModuleConfig instances are added. Anything else, null included, is
		// skipped, and Int32.MinValue comes back instead of an index.
		if (obj is IntegrationModuleConfig) {
			return Add((IntegrationModuleConfig) obj);
		}
		else return System.Int32.MinValue;
	}

	/// <summary>
	/// Adds a module configuration to the collection.
	/// </summary>
	public int Add(IntegrationModuleConfig moduleConfig) {
		return base.Add(moduleConfig);
	}

	/// <summary>
	/// Finds module configuration within the collection by it's ID.  
	/// </summary>
	/// <param name="ID">The ID.</param>
	/// <returns>IntegrationModuleConfig object if found, else null</returns>
	public IntegrationModuleConfig FindByID(int ID) {
		IntegrationModuleConfig returnModule = null;
		foreach (IntegrationModuleConfig moduleConfig in Items) {
            // This matches the configuration's own ID, not its module type. The first match in
            // Items order wins, and null comes back when none matches.
            if (moduleConfig.ModuleConfigID == ID) {
                returnModule = moduleConfig;
				break;
			}
		}
		return returnModule;
	}


	/// <summary>
	/// Finds module configuration within the collection by its module type ID.  
	/// </summary>
	/// <param name="ID">The module type ID.</param>
	/// <returns>IntegrationModuleConfig object if found, else null</returns>
	public IntegrationModuleConfig FindByModuleTypeID(int ID) {
		IntegrationModuleConfig returnModule = null;
		foreach (IntegrationModuleConfig moduleConfig in Items) {
            // When several configurations share a module type, only the first in Items order is
            // returned.
            if (moduleConfig.IntegrationModuleTypeID == ID) {
                returnModule = moduleConfig;
				break;
			}
		}
		return returnModule;
	}

    /// <summary>
    /// Checks whether the collection holds a configuration of the module type.  
    /// </summary>
    /// <param name="integrationModuleTypeID">The module type ID.</param>
    /// <returns>true/false</returns>
    public bool HasIntegrationModuleType(int integrationModuleTypeID) {
        bool hasModule = false;
        foreach (IntegrationModuleConfig moduleConfig in Items) {
            // This gives the same answer as FindByModuleTypeID(id) != null, stopping at the first
            // match.
            if (moduleConfig.IntegrationModuleTypeID == integrationModuleTypeID) {
                hasModule = true;
                break;
            }
        }
        return hasModule;
    }

	/// <summary>
	/// Gets or sets the module configuration at the specified position in this collection
	/// </summary>
	public new IntegrationModuleConfig this[int index] {
		get { return (IntegrationModuleConfig)base[index]; }
		set { base[index] = value; }
	}
}
}
