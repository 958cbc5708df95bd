using System;
using System.Collections;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Contribution.QueryObject
{
    /// <summary>
    /// ContributionSubTypeQO
    /// Description:
	///	<p>QueryObject object for the Contribution module.</p>
    ///	<p>
	///	EntityName:  ContributionSubType
	///	EntityProperty:  ContributionSubTypeID (int), ContributionTypeID (int), ContributionSubTypeName (string), ContributionSubTypeDescription (string)	///	</p>
    /// </summary>
    [Serializable]
	public class ContributionSubTypeQO : FTQueryObject	{
		#region Attributes
		/// <summary>
		/// Integer keys start at Int32.MinValue so 0 stays an ordinary assigned value.
		/// </summary>
		int _contributionSubTypeID = Int32.MinValue;
		int _contributionTypeID = Int32.MinValue;
		string _contributionSubTypeName = null;
		/// <summary>
		/// Untyped list of names beside the single ContributionSubTypeName. It is null by default,
		/// which differs from an empty list, and it accepts elements of any type.
		/// </summary>
		ArrayList _contributionSubTypeNames = null;
		string _contributionSubTypeDescription = null;
		/// <summary>
		/// Starts at Int32.MinValue like the other keys; the setter stores any int as given.
		/// </summary>
		int _contributionProgramID = Int32.MinValue;
		#endregion
		
		
		#region Operations
		#endregion
		#region Accessors
		/// <summary>
		/// ContributionSubTypeID mapped to database field contribution_sub_type.contribution_sub_type_id.
		/// </summary>
		public int ContributionSubTypeID
		{
			set{ _contributionSubTypeID = value; }
			get{ return _contributionSubTypeID; }
		}
		
		/// <summary>
		/// ContributionTypeID mapped to database field contribution_sub_type.contribution_type_id.
		/// </summary>
		public int ContributionTypeID
		{
			set{ _contributionTypeID = value; }
			get{ return _contributionTypeID; }
		}

		/// <summary>
		/// ContributionSubTypeName mapped to database field contribution_sub_type.contribution_sub_type_name.
		/// </summary>
		public string ContributionSubTypeName
		{
			set{ _contributionSubTypeName = value; }
			get{ return _contributionSubTypeName; }
		}

		/// <summary>
		/// List of contribution_sub_type_names
		/// </summary>
		public ArrayList ContributionSubTypeNames
		{
			set { _contributionSubTypeNames = value; }
			get { return _contributionSubTypeNames; }
		}
		
		/// <summary>
		/// ContributionSubTypeDescription mapped to database field contribution_sub_type.contribution_sub_type_description.
		/// </summary>

		public string ContributionSubTypeDescription
		{
			set{ _contributionSubTypeDescription = value; }
			get{ return _contributionSubTypeDescription; }
		}

		/// <summary>
		/// ContributionProgramID mapped to database field contribution_type.contribution_program_id.
		/// </summary>
		public int ContributionProgramID
		{
			set{ _contributionProgramID = value; }
			get{ return _contributionProgramID; }
		}
		#endregion
	}
}
