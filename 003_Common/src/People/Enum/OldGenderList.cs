#region Imports
using System;
using Foundation.Common.Entity;
#endregion

namespace CymeZa.Common.People.Enum
{
	//----------------------------------------------------------------------------------------------------
	/// <summary>
	/// OBSOLETED: Use GenderList instead.
	/// </summary>
	[System.Serializable]
	[System.ObsoleteAttribute("OldGenderList is obsolete, use GenderList for all new code")]
	public class OldGenderList
	{
		///<summary />
		public static readonly DataItem Male			= new DataItem("Male",			"Male") ;
		///<summary />
		public static readonly DataItem Female			= new DataItem("Female",			"Female") ;
		///<summary />
		public static readonly DataItem[] DataSource	= new DataItem[] { Male, Female } ;
	}
}
