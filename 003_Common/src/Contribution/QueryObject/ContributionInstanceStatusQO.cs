using System;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Contribution.QueryObject
{
    /// <summary>
    /// ContributionInstanceStatusQO
    /// Description:
	///	<p>QueryObject object for the Contribution Instance Status module.</p>
    ///	<p>
	///	EntityName:  ContributionInstanceStatus
	///	EntityProperty:  ContributionInstanceStatusID (int), ContributionInstanceStatusName (string)	///	</p>
    /// </summary>
    [Serializable]
	public class ContributionInstanceStatusQO : FTQueryObject	{
		#region Attributes
			/// <summary>
			/// Starts at Int32.MinValue, so an unassigned status ID differs from any real one,
			/// including 0.
			/// </summary>
			int _contributionInstanceStatusID = Int32.MinValue;
			/// <summary>
			/// Null until set, which differs from an empty name.
			/// </summary>
			string _contributionInstanceStatusName = null;
		#endregion
		
		
		#region Operations
		#endregion
		#region Accessors
		/// <summary>
		/// ContributionInstanceStatusID mapped to database field contribution_instance_status.contribution_instance_status_id.
		/// </summary>
		public int ContributionInstanceStatusID
		{
			set{ _contributionInstanceStatusID = value; }
			get{ return _contributionInstanceStatusID; }
		}
		
		/// <summary>
		/// ContributionInstanceStatusName mapped to database field contribution_instance_status.contribution_instance_status_name.
		/// </summary>
		public string ContributionInstanceStatusName
		{
			set{ _contributionInstanceStatusName = value; }
			get{ return _contributionInstanceStatusName; }
		}
		
		#endregion
	}
}
