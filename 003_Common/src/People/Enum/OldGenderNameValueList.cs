#region Imports
using System;
using Foundation.Common.Entity;
#endregion

namespace CymeZa.Common.People.Enum
{
	//----------------------------------------------------------------------------------------------------
	/// <summary>
	/// OBSOLETED: Use GenderNameValueList instead.
	/// </summary>
	[System.Serializable]
	[System.ObsoleteAttribute("OldGenderNameValueList is obsolete, use GenderNameValueList for all new code")]
	public class OldGenderNameValueList
	{
		///<summary />
		public static readonly DataItem Male				= new DataItem("Male",			"1") ;
		///<summary />
		public static readonly DataItem Female				= new DataItem("Female",		"2") ;
		///<summary />
		public static readonly DataItem[] DataSource		= new DataItem[] { Male, Female } ;
	}
}
