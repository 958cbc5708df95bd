using System;
using Foundation.Common.Entity;

namespace CymeZa.Common.People.Enum
{
	//----------------------------------------------------------------------------------------------------
	/// <summary>
	/// Represents the verbose data item mappings for HouseholdMemberTypeList. Use <see cref="Foundation.Common.Entity.DataItem.GetByValue"/> to map an HouseholdMemberTypeList value to the verbose data item.
	/// </summary>
	[System.Serializable]
	public class HouseholdMemberTypeList
	{
		///<summary />
		public static readonly DataItem Head = new DataItem("Head", "1", "Husband");
		///<summary />
		public static readonly DataItem Spouse = new DataItem("Spouse", "2", "Wife");
		///<summary />
		public static readonly DataItem Child = new DataItem("Child", "3", "Child") ;
		///<summary />
		public static readonly DataItem Other = new DataItem("Other (extended family)", "4", "Other (extended family)") ;
		///<summary />
		public static readonly DataItem Visitor = new DataItem("Visitor", "101", "Friend of Family");

		///<summary />
		public static readonly DataItem[] DataSource = new DataItem[] 
		{
			Head,
			Spouse,
			Child,
			Other,
			Visitor
		};

		#region Utility methods
		/// <summary>
		/// <para>
		/// Get item text from the DataSource.
		/// </para>
		/// <para>
		/// This method will only provide general item text and will not account for modifations based on Tenant values.
		/// </para>
		/// </summary>
		/// <param name="itemID">Item ID to retrieve</param>
		/// <returns>Item text</returns>
		public static string GetItemText(int itemID)
		{
			// Null is returned when no item has this ID.
			string itemText = null;

			foreach (DataItem item in DataSource)
			{
				// The ID is compared as decimal text, e.g. 101 matches "101".
				if (item.Value == itemID.ToString())
				{
					itemText = item.Text;
					break;
				}
			}

			return itemText;
		}

		/// <summary>
		/// Gets the weblink text for an item
		/// - If the marital status is not Married and the item is Head or Spouse, return "Single Adult"
		/// - Otherwise, return the DataItem's ExtendedValue
		/// </summary>
		/// <param name="itemID">Item ID to retrieve text for</param>
		/// <param name="maritalStatus">Marital status for item</param>
		/// <returns>Item weblink text</returns>
		public static string GetWeblinkText(int itemID, string maritalStatus)
		{
			// GetDataItem never returns null. An unknown ID yields a default-constructed DataItem,
			// so its ExtendedValue is used.
			DataItem dataItem = GetDataItem(itemID);

			// 1 and 2 are the values of Head and Spouse. The "Married" test is case-sensitive, so
			// a null or differently cased status also gives "Single Adult".
			string itemText =
				maritalStatus != "Married"
				&& (itemID == 1 || itemID == 2)
				? "Single Adult"
				: dataItem.ExtendedValue;

			return itemText;
		}

		/// <summary>
		/// <para>
		/// Get DataItem from the DataSource.
		/// </para>
		/// <para>
		/// This method will only provide general DataItem and will not account for modifations based on Tenant values.
		/// </para>
		/// </summary>
		/// <param name="itemID">Item ID to retrieve</param>
		/// <returns>Item DataItem</returns>
		public static DataItem GetDataItem(int itemID)
		{
			// This default is returned unchanged when no value matches, so callers never get null.
			DataItem returnDataItem = new DataItem();

			foreach (DataItem item in DataSource)
			{
				if (item.Value == itemID.ToString())
				{
					returnDataItem = item;
					break;
				}
			}

			return returnDataItem;
		} 
		#endregion
	}
}
