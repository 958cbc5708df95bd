#region Imports
using System;
using System.Resources;
using System.Reflection;
using Foundation.Common.Entity;
#endregion

namespace CymeZa.Common.People.Enum
{
	/// <summary>
	/// Provides access to the localized data item resources
	/// </summary>
	public static class Resource
	{
		///<summary />
		public static ResourceManager MaritalStatus = new ResourceManager("CymeZa.Common.Resources.DataItem.MaritalStatus", Assembly.GetExecutingAssembly());
	}

	//----------------------------------------------------------------------------------------------------
	/// <summary>
	/// Represents the verbose data item mappings for MaritalStatusList. Use <see cref="Foundation.Common.Entity.DataItem.GetByValue"/> to map an MaritalStatusList value to the verbose data item.
	/// </summary>
	[System.Serializable]
	public class MaritalStatusList
	{
		///<summary />
		public static readonly DataItem ChildYouth			= new DataItem(CymeZa.Common.People.Enum.Resource.MaritalStatus.GetString("MaritalStatusList.ChildYouth"),		"Child/Yth") ;
		///<summary />
		public static readonly DataItem Divorced			= new DataItem(CymeZa.Common.People.Enum.Resource.MaritalStatus.GetString("MaritalStatusList.Divorced"),			"Divorced") ;
		///<summary />
		public static readonly DataItem Married				= new DataItem(CymeZa.Common.People.Enum.Resource.MaritalStatus.GetString("MaritalStatusList.Married"),				"Married") ;
		///<summary />
		public static readonly DataItem Separated			= new DataItem(CymeZa.Common.People.Enum.Resource.MaritalStatus.GetString("MaritalStatusList.Separated"),			"Separated") ;
		///<summary />
		public static readonly DataItem Single				= new DataItem(CymeZa.Common.People.Enum.Resource.MaritalStatus.GetString("MaritalStatusList.Single"),				"Single") ;
		///<summary />
		public static readonly DataItem Widow				= new DataItem(CymeZa.Common.People.Enum.Resource.MaritalStatus.GetString("MaritalStatusList.Widow"),				"Widow") ;
		///<summary />
		public static readonly DataItem Widower				= new DataItem(CymeZa.Common.People.Enum.Resource.MaritalStatus.GetString("MaritalStatusList.Widower"),				"Widower") ;
		///<summary />
		public static readonly DataItem[] DataSource		= new DataItem[] { ChildYouth, Divorced, Married, Separated, Single, Widow, Widower } ;
	}

	//----------------------------------------------------------------------------------------------------
	/// <summary>
	/// OBSOLETED: Use MaritalStatusNameValueList instead.
	/// </summary>
	[System.Serializable]
	[System.ObsoleteAttribute("OldMaritalStatusNameValueList is obsolete, use MaritalStatusNameValueList for all new code")]
	public class OldMaritalStatusNameValueList
	{
		///<summary />
		public static readonly DataItem Married				= new DataItem(CymeZa.Common.People.Enum.Resource.MaritalStatus.GetString("OldMaritalStatusNameValueList.Married"), "1") ;
		///<summary />
		public static readonly DataItem Single				= new DataItem(CymeZa.Common.People.Enum.Resource.MaritalStatus.GetString("OldMaritalStatusNameValueList.Single"),	"2") ;
		///<summary />
		public static readonly DataItem[] DataSource		= new DataItem[] { Married, Single } ;
	}

	//----------------------------------------------------------------------------------------------------
	/// <summary>
	/// Represents the verbose data item mappings for MaritalStatusNameValueList. Use <see cref="Foundation.Common.Entity.DataItem.GetByValue"/> to map an MaritalStatusNameValueList value to the verbose data item.
	/// </summary>
	[System.Serializable]
	public class MaritalStatusNameValueList
	{
		/// <summary>
		/// Matches the verbose marital status data item based on the data item value.
		/// </summary>
		/// <param name="value">The data item value to match.</param>
		/// <returns>The verbose data item.</returns>
		public static string GetDataItemText(string value)
		{
			// An empty string, not null, is returned when nothing matches.
			string itemText = string.Empty;

			// DataSource is declared after the items it lists. Static initializers run in textual
			// order, so moving it above them would fill it with nulls.
			foreach (DataItem item in DataSource)
			{
				// The match is ordinal and case-sensitive. A null value matches nothing and does
				// not throw.
				if (item.Value.Equals(value))
				{
					// The text was fetched from the resource manager once, at type initialization,
					// in the UI culture of the thread that first touched the class.
					itemText = item.Text;

					break;
				}
			}

			return itemText;
		}

		/// <summary />
		public static DataItem GetDataItem(int itemID)
		{
			DataItem returnDataItem = new DataItem();

			foreach (DataItem item in DataSource)
			{
				// 0 matches MarriedOrSingle. Any ID outside 0 to 2 falls through to the empty
				// default.
				if (item.Value == itemID.ToString())
				{
					returnDataItem = item;
					break;
				}
			}

			return returnDataItem;

		} 

		///<summary />
		public static readonly DataItem MarriedOrSingle		= new DataItem(CymeZa.Common.People.Enum.Resource.MaritalStatus.GetString("MaritalStatusNameValueList.MarriedOrSingle"), "0" ) ;
		///<summary />
		public static readonly DataItem Married				= new DataItem(CymeZa.Common.People.Enum.Resource.MaritalStatus.GetString("MaritalStatusNameValueList.Married"),			"1" ) ;
		///<summary />
		public static readonly DataItem Single				= new DataItem(CymeZa.Common.People.Enum.Resource.MaritalStatus.GetString("MaritalStatusNameValueList.Single"),			"2" ) ;
		///<summary />
		public static readonly DataItem[] DataSource		= new DataItem[] { MarriedOrSingle, Married, Single } ;
	}
}
