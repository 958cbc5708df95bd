/*
 * Fixed list of integration module types as static DataItem values, each pairing a display name
 * with a numeric string value. DataSource gathers them for binding and lookup, and FindByID turns
 * each value into an integer and returns the first one that matches.
 */
using System;
using FoundationCommon = Foundation.Common;
using Foundation.Common;
using Foundation.Common.Entity;

namespace CymeZa.Common.Church.Enum {
/// <summary>
/// Module type
/// </summary>
[Serializable()]
public class IntegrationModuleTypeList {
    // Members

    public static readonly DataItem ActivityFinder = new DataItem("Activity Finder", "1");
    public static readonly DataItem ContactRequest = new DataItem("Contact Request", "2");
    public static readonly DataItem EventRegistration = new DataItem("Event Registration", "3");
    public static readonly DataItem Giving = new DataItem("Giving", "4");
    public static readonly DataItem SmallGroups = new DataItem("Small Groups", "5");
    public static readonly DataItem VolunteerApplication = new DataItem("Volunteer Application", "6");
    public static readonly DataItem Login = new DataItem("Login", "7");
    public static readonly DataItem Error = new DataItem("Error", "8");
    public static readonly DataItem IndividualRelationship = new DataItem("Individual Relationship", "9");
    /// <summary>
    /// FindByID searches only this array, so a new DataItem field must also be added here to be
    /// found.
    /// </summary>
    public static readonly DataItem[] DataSource = new DataItem[]{ActivityFinder, ContactRequest,
            EventRegistration, Giving, SmallGroups, VolunteerApplication, Login, Error, IndividualRelationship};

    /// <summary>
    /// Finds the data item with the given ID
    /// </summary>
    public static DataItem FindByID(int ID) {
        // When nothing matches, a default-constructed DataItem is returned, not null, so a null
        // check does not detect a miss.
        DataItem dataItem = new DataItem();
        foreach (DataItem listItem in DataSource) {
            // Every value is parsed on each call. For example, ID 4 parses "1", "2", "3", then "4"
            // from Giving and stops there.
            if (Int32.Parse(listItem.Value) == ID) {
                dataItem = listItem;
                break;
            }
        }
        return dataItem;
    }
}
}
