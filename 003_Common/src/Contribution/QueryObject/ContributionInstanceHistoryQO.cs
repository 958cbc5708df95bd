using System;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Contribution.QueryObject
{
    /// <summary>
    /// ContributionInstanceHistoryQO
    /// Description:
	///	<p>QueryObject object for the Scheduled Contribution module.</p>
    ///	<p>
	///	EntityName:  ContributionInstanceHistory
	///	EntityProperty:  ContributionInstanceHistoryID (int), PpReasonCodeID (int), ScheduledContributionInstanceID (int), ContributionInstanceStatusID (int)///	</p>
    /// </summary>
    [Serializable]
	public class ContributionInstanceHistoryQO : FTQueryObject	{
		#region Attributes

		/// <summary>
		/// Primary key and identity column; it holds Int32.MinValue until a caller assigns it.
		/// </summary>
		int _contributionInstanceHistoryID = Int32.MinValue;
		/// <summary>
		/// Every key here starts at Int32.MinValue, so an unassigned key is distinct from 0.
		/// </summary>
		int _ppReasonCodeID = Int32.MinValue;
		int _scheduledContributionInstanceID = Int32.MinValue;
		/// <summary>
		/// Same key as ContributionInstanceStatusQO.ContributionInstanceStatusID; the setter stores
		/// any int without checking it.
		/// </summary>
		int _contributionInstanceStatusID = Int32.MinValue;
		#endregion
		
		#region Operations
		#endregion
		#region Accessors
		/// <summary>
		/// <p>
		/// ContributionInstanceHistoryID mapped to database field contribution_instance_history.contribution_instance_history_id
		/// </p>
		/// <ul>
		/// <li> Primary Key</li> 
		/// <li> Identity Column</li> 
		/// </ul>
		/// </summary>
		public int ContributionInstanceHistoryID
		{
			set{ _contributionInstanceHistoryID = value; }
			get{ return _contributionInstanceHistoryID; }
		}
		
		/// <summary>
		/// PpReasonCodeID mapped to database field contribution_instance_history.pp_reason_code_id
		/// </summary>
		public int PpReasonCodeID
		{
			set{ _ppReasonCodeID = value; }
			get{ return _ppReasonCodeID; }
		}
		
		/// <summary>
		/// ScheduledContributionInstanceID mapped to database field contribution_instance_history.scheduled_contribution_instance_id.
		/// </summary>
		public int ScheduledContributionInstanceID
		{
			set{ _scheduledContributionInstanceID = value; }
			get{ return _scheduledContributionInstanceID; }
		}
		
		/// <summary>
		/// ContributionInstanceStatusID mapped to database field contribution_instance_history.contribution_instance_status_id.
		/// </summary>
		public int ContributionInstanceStatusID
		{
			set{ _contributionInstanceStatusID = value; }
			get{ return _contributionInstanceStatusID; }
		}
		
		#endregion
	}
}
