using System;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;
using CymeZa.Common.Contribution.Enum;
using CymeZa.Common.Enum;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace CymeZa.Common.Contribution.QueryObject
{
    /// <summary>
    /// ScheduledContributionInstanceQO
    /// Description:
	///	<p>QueryObject object for the Scheduled Contribution module.</p>
    ///	<p>
	///	EntityName:  ScheduledContributionInstance
	///	EntityProperty:  ScheduledContributionInstanceID (int), ScheduleDate (DateTime), ScheduledContributionID (int), RetryCount (int), ContributionReceiptID (int), Complete (TriBool), DateCreated (DateTime), PpReasonCodeID (int)///	</p>
    /// </summary>
    [Serializable]
	public class ScheduledContributionInstanceQO : FTQueryObject	{
		#region Attributes
		/// <summary>
		/// Integer fields start at Int32.MinValue and dates at NullUtil.DateTimeNull, so unset
		/// values differ from 0 or a real date.
		/// </summary>
		int _scheduledContributionInstanceID = Int32.MinValue;
		DateTime _scheduleDate = NullUtil.DateTimeNull;
		int _scheduledContributionID = Int32.MinValue;
		/// <summary>
		/// Int32.MinValue here is distinct from a RetryCount of 0.
		/// </summary>
		int _retryCount = Int32.MinValue;
		int _contributionReceiptID = Int32.MinValue;
		/// <summary>
		/// TriBool, so Complete can be true, false or left at TriBool.Null.
		/// </summary>
		TriBool _complete = TriBool.Null;
		DateTime _dateCreated = NullUtil.DateTimeNull;
		int _ppReasonCodeID = Int32.MinValue;
		/// <summary>
		/// No initializer, so this reference field defaults to null. It backs the
		/// ContributionInstanceHistoryQO property despite the shorter name.
		/// </summary>
		ContributionInstanceHistoryQO _contributionHistoryQO;
		/// <summary>
		/// Plain bool, false by default, so an untouched object and an explicit false look the
		/// same.
		/// </summary>
		bool _isDelete = false;
		#endregion
		
		#region Operations
		#endregion
		
		#region Accessors
		/// <summary>
		/// ScheduledContributionInstanceID mapped to database field scheduled_contribution_instance.scheduled_contribution_instance_id
		/// </summary>
		public int ScheduledContributionInstanceID
		{
			set{ _scheduledContributionInstanceID = value; }
			get{ return _scheduledContributionInstanceID; }
		}
		
		/// <summary>
		/// ScheduleDate mapped to database field scheduled_contribution_instance.schedule_date.
		/// </summary>
		public DateTime ScheduleDate
		{
			set{ _scheduleDate = value; }
			get{ return _scheduleDate; }
		}
		
		/// <summary>
		/// ScheduledContributionID mapped to database field scheduled_contribution_instance.scheduled_contribution_id.
		/// </summary>
		public int ScheduledContributionID
		{
			set{ _scheduledContributionID = value; }
			get{ return _scheduledContributionID; }
		}
		
		/// <summary>
		/// RetryCount mapped to database field scheduled_contribution_instance.retry_count.
		/// </summary>
		public int RetryCount
		{
			set{ _retryCount = value; }
			get{ return _retryCount; }
		}
		
		/// <summary>
		/// ContributionReceiptID mapped to database field scheduled_contribution_instance.contribution_receipt_id.
		/// </summary>
		public int ContributionReceiptID
		{
			set{ _contributionReceiptID = value; }
			get{ return _contributionReceiptID; }
		}
		
		/// <summary>
		/// Complete mapped to database field scheduled_contribution_instance.complete.
		/// </summary>
		public TriBool Complete
		{
			set{ _complete = value; }
			get{ return _complete; }
		}
		
		/// <summary>
		/// DateCreated mapped to database field scheduled_contribution_instance.date_created.
		/// </summary>
		public DateTime DateCreated
		{
			set{ _dateCreated = value; }
			get{ return _dateCreated; }
		}
		
		/// <summary>
		/// PpReasonCodeID mapped to database field scheduled_contribution_instance.pp_reason_code_id.
		/// </summary>
		public int PpReasonCodeID
		{
			set{ _ppReasonCodeID = value; }
			get{ return _ppReasonCodeID; }
		}
		
		/// <summary>
		/// ContributionInstanceHistoryQO mapped to database ContributionInstanceHistory fields.
		/// </summary>
		public ContributionInstanceHistoryQO ContributionInstanceHistoryQO
		{
			set{ _contributionHistoryQO = value; }
			get{ return _contributionHistoryQO; }
		}
		
		public bool IsDelete
		{
			set{ _isDelete = value; }
			get{ return _isDelete; }
		}
		
		#endregion
	}
}
