/*
 * Supplies requirement status names with their string codes, and maps RequirementStatus values to
 * their member names.
 */
using System;
using System.Collections;

namespace CymeZa.Common.People.Enum
{
	//---------------------------------------------------------------------------
	/// <summary>
	/// Defines a list of Requirement Status Items
	/// </summary>
	[Serializable]
	public class RequirementStatusItems
	{
		
		/// <summary>
		/// Builds a new SortedList on each call; it orders by name, so enumeration runs Approved,
		/// Completed, Conditional, Expired, Not Approved, Pending.
		/// </summary>
		public static SortedList DataSource()
		{

		    SortedList requirementStatusItems = new SortedList();
			
			requirementStatusItems.Add("Pending","1");
			requirementStatusItems.Add("Approved","2");
			requirementStatusItems.Add("Not Approved","3");
            requirementStatusItems.Add("Expired", "4");
			requirementStatusItems.Add("Completed", "5");
            requirementStatusItems.Add("Conditional", "6");
			
			return requirementStatusItems;
		}

        /// <summary>
        /// Returns null for a value that has no named member.
        /// </summary>
        public static string ItemName(RequirementStatus requirementStatus)
        {
            return System.Enum.GetName(typeof(RequirementStatus), requirementStatus);
        }
	}
}
