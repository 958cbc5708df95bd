using System;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Contribution.QueryObject
{
    /// <summary>
    /// ContributionAttributeGroupQO
    /// Description:
	///	<p>QueryObject object for the Contribution Attribute module.</p>
    ///	<p>
	///	EntityName:  ContributionAttributeGroup
	///	EntityProperty:  ContributionAttributeGroupID (int), ContributionAttributeGroupName (string)	///	</p>
    /// </summary>
    [Serializable]
	public class ContributionAttributeGroupQO : FTQueryObject	{
		#region Attributes
			/// <summary>
			/// Starts at Int32.MinValue rather than 0, so an ID that was never assigned stays apart
			/// from a real ID of 0.
			/// </summary>
			int _contributionAttributeGroupID = Int32.MinValue;
			/// <summary>
			/// Null until set; an empty string is a different, assigned value.
			/// </summary>
			string _contributionAttributeGroupName = null;
		#endregion
		
		
		#region Operations
		#endregion
		#region Accessors
		/// <summary>
		/// ContributionAttributeGroupID mapped to database field contribution_attribute_group.contribution_attribute_group_id.
		/// </summary>
		public int ContributionAttributeGroupID
		{
			set{ _contributionAttributeGroupID = value; }
			get{ return _contributionAttributeGroupID; }
		}
		
		/// <summary>
		/// ContributionAttributeGroupName mapped to database field contribution_attribute_group.contribution_attribute_group_name.
		/// </summary>
		public string ContributionAttributeGroupName
		{
			set{ _contributionAttributeGroupName = value; }
			get{ return _contributionAttributeGroupName; }
		}
		
		#endregion
	}
}
