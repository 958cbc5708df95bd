using System;
using System.Collections;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Contribution.QueryObject
{
    /// <summary>
    /// ContributionTypeQO
    /// Description:
	///	<p>QueryObject object for the Contribution module.</p>
    ///	<p>
	///	EntityName:  ContributionType
	///	EntityProperty:  ContributionTypeID (int), ContributionTypeName (string)	///	</p>
    /// </summary>
    [Serializable]
	public class ContributionTypeQO : FTQueryObject	{
		#region Attributes
		int _contributionTypeID = Int32.MinValue;
		string _contributionTypeName = null;
		/// <summary>
		/// List form of ContributionTypeName. It is null by default, distinct from an empty list,
		/// and untyped, so elements of any type are accepted.
		/// </summary>
		ArrayList _contributionTypeNames = null;
		/// <summary>
		/// Nested sub type criteria; null until set.
		/// </summary>
		ContributionSubTypeQO _contributionSubTypeQO = null;
		#endregion
		
		#region Operations
		#endregion
		#region Accessors
		/// <summary>
		/// ContributionTypeID mapped to database field contribution_type.contribution_type_id.
		/// </summary>
		public int ContributionTypeID
		{
			set{ _contributionTypeID = value; }
			get{ return _contributionTypeID; }
		}
		
		/// <summary>
		/// ContributionTypeName mapped to database field contribution_type.contribution_type_name.
		/// </summary>
		public string ContributionTypeName
		{
			set{ _contributionTypeName = value; }
			get{ return _contributionTypeName; }
		}

		/// <summary>
		/// List of contribution_type_names
		/// </summary>
		public ArrayList ContributionTypeNames
		{
			set { _contributionTypeNames = value; }
			get { return _contributionTypeNames; }
		}
		
		public ContributionSubTypeQO ContributionSubTypeQO
		{
			set { _contributionSubTypeQO = value; }
			get { return _contributionSubTypeQO; }
		}
		#endregion
	}
}
