using System;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Contribution.QueryObject
{
    /// <summary>
    /// ContributionProgramQO
    /// Description:
	///	<p>QueryObject object for the Contribution module.</p>
    ///	<p>
	///	EntityName:  ContributionProgram
	///	EntityProperty:  ContributionProgramID (int), ContributionProgramName (string), ContributionProgramDescription (string)	///	</p>
    /// </summary>
    [Serializable]
	public class ContributionProgramQO : FTQueryObject	{
		#region Attributes
			/// <summary>
			/// Starts at Int32.MinValue so 0 remains an ordinary assigned ID rather than the
			/// default.
			/// </summary>
			int _contributionProgramID = Int32.MinValue;
			/// <summary>
			/// Name and description are null until set; an empty string is a different, assigned
			/// value.
			/// </summary>
			string _contributionProgramName = null;
			string _contributionProgramDescription = null;
		#endregion
		
		
		#region Operations
		#endregion
		#region Accessors
		/// <summary>
		/// ContributionProgramID mapped to database field contribution_program.contribution_program_id.
		/// </summary>
		public int ContributionProgramID
		{
			set{ _contributionProgramID = value; }
			get{ return _contributionProgramID; }
		}
		
		/// <summary>
		/// ContributionProgramName mapped to database field contribution_program.contribution_program_name.
		/// </summary>
		public string ContributionProgramName
		{
			set{ _contributionProgramName = value; }
			get{ return _contributionProgramName; }
		}
		
		/// <summary>
		/// ContributionProgramDescription mapped to database field contribution_program.contribution_program_description.
		/// </summary>
		public string ContributionProgramDescription
		{
			set{ _contributionProgramDescription = value; }
			get{ return _contributionProgramDescription; }
		}	
		
		#endregion
	}
}
