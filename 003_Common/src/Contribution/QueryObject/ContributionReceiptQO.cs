using System;
using System.Collections;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;
using CymeZa.Common.Contribution.Enum;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject
{
	/// <summary>
	/// Query object for contribution_receipt. Most fields start at a MinValue, null or
	/// NullUtil.DateTimeNull, so an unset member differs from an assigned 0, empty string or real
	/// date. The bool, enum and TriBool members follow their own rules, noted below.
	/// </summary>
	[Serializable]
	public class ContributionReceiptQO : FTQueryObject
	{
		#region Attributes
		int _contributionReceiptID = Int32.MinValue;
		/// <summary>
		/// Untyped ArrayList: it accepts elements of any type and defaults to null, which differs
		/// from an empty list. It sits beside the single ContributionReceiptID and both can be set
		/// at once.
		/// </summary>
		ArrayList _contributionReceiptIDs = null;
		int _fundID = Int32.MinValue;
		int _subFundID = Int32.MinValue;
		int _accountID = Int32.MinValue;
		int _batchID = Int32.MinValue;
		int _householdID = Int32.MinValue;
		int _companyID = Int32.MinValue;
		int _individualID = Int32.MinValue;
		/// <summary>
		/// IndividualIDs and HouseholdIDs are list forms of IndividualID and HouseholdID; each list
		/// and its single-value field are set independently.
		/// </summary>
		ArrayList _individualIDs = null;
		ArrayList _householdIDs = null;
		string _accountReference = null;
		/// <summary>
		/// Double.MinValue is the starting value, so an amount of 0 stays a real, assigned amount.
		/// </summary>
		double _amount = Double.MinValue;
		int _transferID = Int32.MinValue;
		DateTime _receivedDate = NullUtil.DateTimeNull;
		DateTime _transmitDate = NullUtil.DateTimeNull;
		DateTime _returnDate = NullUtil.DateTimeNull;
		DateTime _retransmitDate = NullUtil.DateTimeNull;
		DateTime _glPostDate = NullUtil.DateTimeNull;
		int _activityInstanceID = Int32.MinValue;
		/// <summary>
		/// A plain bool has no unset state; an untouched object carries false, the same as an
		/// explicit false.
		/// </summary>
		bool _addressVerification = false;
		int _pledgeDriveID = Int32.MinValue;
		string _memo = null;
		DateTime _lastUpdate = NullUtil.DateTimeNull;
		/// <summary>
		/// Unlike the other fields this enum starts at a real value: an untouched object already
		/// holds ContributionType.Check.
		/// </summary>
		ContributionType _contributionType = ContributionType.Check;
		/// <summary>
		/// StatedValue, TrueValue and LiquidationCost all start at Double.MinValue, so 0 stays an
		/// assigned value.
		/// </summary>
		double _statedValue = Double.MinValue;
		double _trueValue = Double.MinValue;
		double _liquidationCost = Double.MinValue;
		/// <summary>
		/// Nested reference image criteria; null until set.
		/// </summary>
		ReferenceImageQO _referenceImageQO = null;
		int _splitID = Int32.MinValue;
		/// <summary>
		/// Plain bool, false by default, so it cannot be told apart from an explicit false.
		/// </summary>
		bool _unmatchedContributionsOnly = false;
		int _contributionProgramDeclarationID = Int32.MinValue;
		int _contributionSubTypeID = Int32.MinValue;
		DateTime _programAssociatedDate = NullUtil.DateTimeNull;
		DateTime _programSubmittedDate = NullUtil.DateTimeNull;
		DateTime _programRejectedDate = NullUtil.DateTimeNull;		
		/// <summary>
		/// TriBool keeps true, false and TriBool.Null apart, so Thank can be left unset, unlike the
		/// bool members above.
		/// </summary>
		TriBool _thank = TriBool.Null;	
		/// <summary>
		/// Nested fund criteria; null until set.
		/// </summary>
		FundQO _fundQO = null;
		#endregion
		
		#region Operations
		/// <summary>
		/// Column-name constants. A const is copied into callers at compile time, so changing the
		/// value needs those callers rebuilt.
		/// </summary>
		public class OrderByColumn
		{
			public const string ContributionReceiptID = "contribution_receipt_id";
		}
		#endregion
		
		#region Accessors
		/// <summary>
		/// ContributionReceiptID mapped to database field contribution_receipt.contribution_receipt_id.
		/// </summary>
		public int ContributionReceiptID
		{
			set{ _contributionReceiptID = value; }
			get{ return _contributionReceiptID; }
		}

		public System.Collections.ArrayList ContributionReceiptIDs
		{
			get { return _contributionReceiptIDs; }
			set { _contributionReceiptIDs = value; }
		}

		/// <summary>
		/// FundID mapped to database field contribution_receipt.fund_id.
		/// </summary>
		public int FundID
		{
			set{ _fundID = value; }
			get{ return _fundID; }
		}

		/// <summary>
		/// SubFundID mapped to database field contribution_receipt.sub_fund_id.
		/// </summary>
		public int SubFundID
		{
			set { _subFundID = value; }
			get { return _subFundID; }
		}

		/// <summary>
		/// AccountID mapped to database field contribution_receipt.account_id.
		/// </summary>
		public int AccountID
		{
			set{ _accountID = value; }
			get{ return _accountID; }
		}

		/// <summary>
		/// BatchID mapped to database field contribution_receipt.batch_id.
		/// </summary>
		public int BatchID
		{
			set{ _batchID = value; }
			get{ return _batchID; }
		}

		/// <summary>
		/// HouseholdID mapped to database field contribution_receipt.household_id.
		/// </summary>
		public int HouseholdID
		{
		    set{ _householdID = value; }
		    get{ return _householdID; }
		}
		
		public System.Collections.ArrayList IndividualIDs
		{
			get { return _individualIDs; }
			set { _individualIDs = value; }
		}

		public System.Collections.ArrayList HouseholdIDs
		{
			get { return _householdIDs; }
			set { _householdIDs = value; }
		}
		
		/// <summary>
		/// CompanyID mapped to database field contribution_receipt.company_id.
		/// </summary>
		public int CompanyID
		{
			set{ _companyID = value; }
			get{ return _companyID; }
		}

		/// <summary>
		/// IndividualID mapped to database field contribution_receipt.individual_id.
		/// </summary>
		public int IndividualID
		{
			set{ _individualID = value; }
			get{ return _individualID; }
		}

		/// <summary>
		/// AccountReference mapped to database field contribution_receipt.account_reference.
		/// </summary>
		public string AccountReference
		{
			set{ _accountReference = value; }
			get{ return _accountReference; }
		}
		
		/// <summary>
		/// Amount mapped to database field contribution_receipt.amount.
		/// </summary>
		public double Amount
		{
			set{ _amount = value; }
			get{ return _amount; }
		}
		
		/// <summary>
		/// TransferID mapped to database field contribution_receipt.transfer_id.
		/// </summary>
		public int TransferID
		{
			set{ _transferID = value; }
			get{ return _transferID; }
		}
		
		/// <summary>
		/// ReceivedDate mapped to database field contribution_receipt.received_date.
		/// </summary>
		public DateTime ReceivedDate
		{
			set{ _receivedDate = value; }
			get{ return _receivedDate; }
		}
		
		/// <summary>
		/// TransmitDate mapped to database field contribution_receipt.transmit_date.
		/// </summary>
		public DateTime TransmitDate
		{
			set{ _transmitDate = value; }
			get{ return _transmitDate; }
		}
		
		/// <summary>
		/// ReturnDate mapped to database field contribution_receipt.return_date.
		/// </summary>
		public DateTime ReturnDate
		{
			set { _returnDate = value; }
			get { return _returnDate; }
		}

		/// <summary>
		/// RetransmitDate mapped to database field contribution_receipt.retransmit_date.
		/// </summary>
		public DateTime RetransmitDate
		{
			set { _retransmitDate = value; }
			get { return _retransmitDate; }
		}
		
		/// <summary>
		/// GLPostDate mapped to database field contribution_receipt.gl_post_date.
		/// </summary>
		public DateTime GLPostDate
		{
			set{ _glPostDate = value; }
			get{ return _glPostDate; }
		}
		
		/// <summary>
		/// ActivityInstanceID mapped to database field contribution_receipt.activity_instance_id.
		/// </summary>
		public int ActivityInstanceID
		{
			set{ _activityInstanceID = value; }
			get{ return _activityInstanceID; }
		}
		
		/// <summary>
		/// AddressVerification mapped to database field contribution_receipt.address_verification.
		/// </summary>
		public bool AddressVerification
		{
			set{ _addressVerification = value; }
			get{ return _addressVerification; }
		}
		
		/// <summary>
		/// PledgeDriveID mapped to database field contribution_receipt.pledge_drive_id.
		/// </summary>
		public int PledgeDriveID
		{
			set{ _pledgeDriveID = value; }
			get{ return _pledgeDriveID; }
		}
		
		/// <summary>
		/// Memo mapped to database field contribution_receipt.memo.
		/// </summary>
		public string Memo
		{
			set{ _memo = value; }
			get{ return _memo; }
		}
		
		/// <summary>
		/// LastUpdate mapped to database field contribution_receipt.last_update.
		/// </summary>
		public DateTime LastUpdate
		{
			set{ _lastUpdate = value; }
			get{ return _lastUpdate; }
		}	
			
		/// <summary>
		/// The contribution type (<see cref="CymeZa.Common.Contribution.Enum.ContributionType"/>) associated with the contribution.
		/// </summary>
		public ContributionType ContributionType
		{
			set{ _contributionType = value; }
			get{ return _contributionType; }
		}
				
		/// <summary>
		/// The stated value of any in kind contribution.
		/// </summary>
		public double StatedValue
		{
			set{ _statedValue = value; }
			get{ return _statedValue; }
		}

		/// <summary>
		/// The true value of any in kind contribution.
		/// </summary>
		public double TrueValue
		{
			set{ _trueValue = value; }
			get{ return _trueValue; }
		}
				
		/// <summary>
		/// The liquidation cost of any in kind contribution.
		/// </summary>
		public double LiquidationCost
		{
			set{ _liquidationCost = value; }
			get{ return _liquidationCost; }
		}
		
		public int ContributionProgramDeclarationID {
			get { return _contributionProgramDeclarationID; }
			set { _contributionProgramDeclarationID = value; }
		}
		
		/// <summary>
		/// ContributionSubTypeID mapped to database field contribution_receipt.contribution_sub_id.
		/// </summary>
		public int ContributionSubTypeID {
			get { return _contributionSubTypeID; }
			set { _contributionSubTypeID = value; }
		}
		
		public DateTime ProgramAssociatedDate {
			get { return _programAssociatedDate; }
			set { _programAssociatedDate = value; }
		}
		
		public DateTime ProgramSubmittedDate {
			get { return _programSubmittedDate; }
			set { _programSubmittedDate = value; }
		}
		
		public DateTime ProgramRejectedDate {
			get { return _programRejectedDate; }
			set { _programRejectedDate = value; }
		}		

		/// <summary>
		/// An associated reference image.
		/// </summary>
		public ReferenceImageQO ReferenceImageQO
		{
			set{ _referenceImageQO = value; }
			get{ return _referenceImageQO; }
		}

		/// <summary>
		/// An associated contribution_receipt split id
		/// </summary>
		public int SplitID
		{
			set { _splitID = value; }
			get { return _splitID; }
		}

		public bool UnmatchedContributionsOnly
		{
			set { _unmatchedContributionsOnly = value; }
			get { return _unmatchedContributionsOnly; }
		}

		/// <summary>
		/// NeedToBeThanked mapped to database field contribution_receipt.need_to_be_thanked.
		/// </summary>
		public TriBool Thank
		{
			set { _thank = value; }
			get { return _thank; }
		}	
		
		public FundQO FundQO
		{
			set { _fundQO = value; }
			get { return _fundQO; }
		}	
		
		/// <summary>
		/// Typed wrapper over CloneQueryObject; the cast throws InvalidCastException if that call
		/// returns anything other than a ContributionReceiptQO.
		/// </summary>
		public ContributionReceiptQO Clone()
		{
			return (ContributionReceiptQO) CloneQueryObject();
		}
		#endregion
	}
}
