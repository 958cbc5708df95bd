using System;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Contribution.QueryObject
{
    /// <summary>
    /// ContributionAttributeQO
    /// Description:
	///	<p>QueryObject object for the Contribution Attribute module.</p>
    ///	<p>
	///	EntityName:  ContributionAttribute
	///	EntityProperty:  ContributionAttributeID (int), ContributionAttributeName (string), ContributionAttributeGroupID (int), ContributionAttributeDescription (string)	///	</p>
    /// </summary>
    [Serializable]
	public class ContributionAttributeQO : FTQueryObject	{
		#region Attributes
			/// <summary>
			/// Every integer key here starts at Int32.MinValue, so 0 is left free as an ordinary
			/// assigned value.
			/// </summary>
			int _contributionAttributeID = Int32.MinValue;
			/// <summary>
			/// Name and description start null, which is distinct from an empty string.
			/// </summary>
			string _contributionAttributeName = null;
			string _contributionAttributeDescription = null;
			/// <summary>
			/// Same key as ContributionAttributeGroupQO.ContributionAttributeGroupID, with the same
			/// Int32.MinValue starting value; the setter stores any int as given.
			/// </summary>
			int _contributionAttributeGroupID = Int32.MinValue;
		#endregion
		
		
		#region Operations
		#endregion
		#region Accessors
		/// <summary>
		/// ContributionAttributeID mapped to database field contribution_attribute.contribution_attribute.contribution_attribute_id.
		/// </summary>
		public int ContributionAttributeID
		{
			set{ _contributionAttributeID = value; }
			get{ return _contributionAttributeID; }
		}
		
		/// <summary>
		/// ContributionAttributeName mapped to database field contribution_attribute.contribution_attribute.contribution_attribute_name.
		/// </summary>
		public string ContributionAttributeName
		{
			set{ _contributionAttributeName = value; }
			get{ return _contributionAttributeName; }
		}
		
		/// <summary>
		/// ContributionAttributeDescription mapped to database field contribution_attribute.contribution_attribute.contribution_attribute_description.
		/// </summary>
		public string ContributionAttributeDescription
		{
			set{ _contributionAttributeDescription = value; }
			get{ return _contributionAttributeDescription; }
		}
		
		/// <summary>
		/// ContributionAttributeGroupID mapped to database field contribution_attribute.contribution_attribute.contribution_attribute_group_id.
		/// </summary>
		public int ContributionAttributeGroupID
		{
			set{ _contributionAttributeGroupID = value; }
			get{ return _contributionAttributeGroupID; }
		}
		
		#endregion
	}
}
