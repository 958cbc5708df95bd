/*
 * Carries a scheduled contribution as a serializable FTQueryObject: the household, individual and
 * company IDs, fund and sub fund, card or check ID, the amount, frequency and schedule, and update
 * tracking fields. Value fields start at NullUtil values or TriBool.Null, and four nested query
 * objects for an instance, card, check and fund start null. The nested objects are separate from
 * the matching ID fields, so code that loads them keeps both in step. Properties only store and
 * return values.
 */
using System;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;
using CymeZa.Common.Contribution.QueryObject.PaymentProcessing;

namespace CymeZa.Common.Contribution.QueryObject {
	[Serializable]
	public class ScheduledContributionQO : FTQueryObject {
		#region Internal Data
		private int _scheduledContributionID = NullUtil.IntNull;
		private int _householdID = NullUtil.IntNull;
		private int _individualID = NullUtil.IntNull;
		private int _companyID = NullUtil.IntNull;
		private int _contributionFrequencyID = NullUtil.IntNull;
		private int _fundID = NullUtil.IntNull;
		/// <summary>
		/// CcID and CheckID are both kept; nothing here ensures that only one is set for a
		/// schedule.
		/// </summary>
		private int _ccID = NullUtil.IntNull;
		private decimal _amount = NullUtil.DecimalNull;
		private DateTime _nextPaymentDate = NullUtil.DateTimeNull;
		/// <summary>
		/// PaymentsLeft and IsForever are independent fields; nothing here clears one when the
		/// other is set.
		/// </summary>
		private int _paymentsLeft = NullUtil.IntNull;
		private TriBool _isForever = TriBool.Null;
		private DateTime _lastUpdate = NullUtil.DateTimeNull;
		private int _subFundID = NullUtil.IntNull;
		private int _reasonCode = NullUtil.IntNull;
		private int _pledgeDriveID = NullUtil.IntNull;
		private int _checkID = NullUtil.IntNull;
		/// <summary>
		/// IsDeleted is a TriBool, so TriBool.Null here means the flag was not given, not that the
		/// record is live.
		/// </summary>
		private TriBool _isDeleted = TriBool.Null;
		private int _originalFtApplicationID = NullUtil.IntNull;
		private int _lastUpdateFtApplicationID = NullUtil.IntNull;
		/// <summary>
		/// OldCompanyID is a second company ID beside CompanyID; the setter for one never touches
		/// the other.
		/// </summary>
		private int _oldCompanyID = NullUtil.IntNull;
		/// <summary>
		/// Nested query objects start null and are filled only by whoever assigns them; any
		/// non-null one is serialized with this object, so its type must be serializable too.
		/// </summary>
		private ScheduledContributionInstanceQO _scheduledContributionInstanceQO = null;
		private CommonCCQO _commonCCQO = null;
		private CommonCheckQO _commonCheckQO = null;
		private FundQO _fundQO = null;
		#endregion
		#region Constructor(s)
		/// <summary>
		/// Constructor
		/// </summary>
		public ScheduledContributionQO() {
		}
		#endregion
		#region Property Methods
		public int ScheduledContributionID {
			get { return _scheduledContributionID; }
			set { _scheduledContributionID = value; }
		}
		public int HouseholdID {
			get { return _householdID; }
			set { _householdID = value; }
		}
		public int IndividualID {
			get { return _individualID; }
			set { _individualID = value; }
		}
		public int CompanyID {
			get { return _companyID; }
			set { _companyID = value; }
		}
		public int ContributionFrequencyID {
			get { return _contributionFrequencyID; }
			set { _contributionFrequencyID = value; }
		}
		public int FundID {
			get { return _fundID; }
			set { _fundID = value; }
		}
		public int CcID {
			get { return _ccID; }
			set { _ccID = value; }
		}
		public decimal Amount {
			get { return _amount; }
			set { _amount = value; }
		}
		public DateTime NextPaymentDate {
			get { return _nextPaymentDate; }
			set { _nextPaymentDate = value; }
		}
		public int PaymentsLeft {
			get { return _paymentsLeft; }
			set { _paymentsLeft = value; }
		}
		public TriBool IsForever {
			get { return _isForever; }
			set { _isForever = value; }
		}
		public DateTime LastUpdate {
			get { return _lastUpdate; }
			set { _lastUpdate = value; }
		}
		public int SubFundID {
			get { return _subFundID; }
			set { _subFundID = value; }
		}
		public int ReasonCode {
			get { return _reasonCode; }
			set { _reasonCode = value; }
		}
		public int PledgeDriveID {
			get { return _pledgeDriveID; }
			set { _pledgeDriveID = value; }
		}
		public int CheckID {
			get { return _checkID; }
			set { _checkID = value; }
		}
		public TriBool IsDeleted {
			get { return _isDeleted; }
			set { _isDeleted = value; }
		}
		public int OriginalFtApplicationID {
			get { return _originalFtApplicationID; }
			set { _originalFtApplicationID = value; }
		}
		public int LastUpdateFtApplicationID {
			get { return _lastUpdateFtApplicationID; }
			set { _lastUpdateFtApplicationID = value; }
		}
		public int OldCompanyID {
			get { return _oldCompanyID; }
			set { _oldCompanyID = value; }
		}
		public ScheduledContributionInstanceQO ScheduledContributionInstanceQO {
			get { return _scheduledContributionInstanceQO; }
			set { _scheduledContributionInstanceQO = value; }
		}
		public CommonCCQO CommonCCQO {
			get { return _commonCCQO; }
			set { _commonCCQO = value; }
		}
		public CommonCheckQO CommonCheckQO {
			get { return _commonCheckQO; }
			set { _commonCheckQO = value; }
		}
		public FundQO FundQO {
			get { return _fundQO; }
			set { _fundQO = value; }
		}
		#endregion
	}
}
