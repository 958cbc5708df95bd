/*
 * Holds one contribution receipt as serializable get/set properties on FTEntity, with no logic of
 * its own. Every int and double field starts at its type's MinValue and every DateTime field at
 * NullUtil.DateTimeNull, so a new receipt carries these markers rather than zero. Strings and
 * object references start null. The ID fields and the related Fund and ReferenceImage objects are
 * stored separately, and nothing here keeps them in step. ContributionReceiptCollection stores
 * these objects and filters them by IndividualID, HouseholdID and Fund.
 */
using System;

using CymeZa.Common.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.Contribution.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.Contribution.Entity
{
	[Serializable()]
	public class ContributionReceipt : FTEntity
	{
		/// <summary>
		/// Does no work, so a new receipt carries only the field initializers below.
		/// </summary>
		public ContributionReceipt()
		{ ; }

		#region Property
		/// <summary>
		/// ContributionReceiptCollection.ContributionReceiptIDs copies this value through
		/// unchanged, so a receipt whose ID was never assigned appears there as int.MinValue.
		/// </summary>
		private int _contributionReceiptID = int.MinValue;
		public int ContributionReceiptID
		{
			get { return _contributionReceiptID; }
			set { _contributionReceiptID = value; }
		}
		
		/// <summary>
		/// Starts at FTApplicationFeature.Null rather than at any real feature value.
		/// </summary>
		private FTApplicationFeature _sourceFeature = FTApplicationFeature.Null;
		public FTApplicationFeature SourceFeature
		{
			get { return _sourceFeature; }
			set { _sourceFeature = value; }
		}

		/// <summary>
		/// FundID is stored apart from the Fund property below, and assigning one does not change
		/// the other. Code that reads both must set both.
		/// </summary>
		private int _fundID = int.MinValue;
		public int FundID
		{
			get { return _fundID; }
			set { _fundID = value; }
		}

		private int _subFundID = int.MinValue;
		public int SubFundID
		{
			get { return _subFundID; }
			set { _subFundID = value; }
		}

		private int _accountID = int.MinValue;
        public int AccountID
		{
			get { return _accountID; }
			set { _accountID = value; }
		}

		private int _batchID = int.MinValue;
		public int BatchID
		{
			get { return _batchID; }
			set { _batchID = value; }
		}

		/// <summary>
		/// HouseholdID, CompanyID and IndividualID are separate owner IDs, each starting at
		/// int.MinValue. ContributionReceiptCollection filters on HouseholdID and IndividualID by
		/// exact match, so an unassigned receipt matches only a search for int.MinValue.
		/// </summary>
		private int _householdID = int.MinValue;
		public int HouseholdID
		{
			get { return _householdID; }
			set { _householdID = value; }
		}

        private int _companyID = int.MinValue;
        public int CompanyID
        {
            get { return _companyID; }
            set { _companyID = value; }
        }

		private int _individualID = int.MinValue;
		public int IndividualID
		{
			get { return _individualID; }
			set { _individualID = value; }
		}

        /// <summary>
        /// The backing field is named _accountReferenceNumber while the property is
        /// AccountReference. Both refer to the same string, which starts null.
        /// </summary>
        private string _accountReferenceNumber = null;
        public string AccountReference
        {
            get { return _accountReferenceNumber; }
            set { _accountReferenceNumber = value; }
        }

        /// <summary>
        /// Amount is a double that starts at double.MinValue, a huge negative number, so any total
        /// over receipts must skip amounts still at that value.
        /// </summary>
        private double _amount = double.MinValue;
		public double Amount
		{
			get { return _amount; }
			set { _amount = value; }
		}

		private int _transferID = int.MinValue;
        public int TransferID
		{
			get { return _transferID; }
			set { _transferID = value; }
		}

		/// <summary>
		/// ReceivedDate, TransmitDate, ReturnDate, RetransmitDate and GLPostDate are each set
		/// independently. No order between them is enforced here.
		/// </summary>
		private DateTime _receivedDate = NullUtil.DateTimeNull;
		public DateTime ReceivedDate
		{
			get { return _receivedDate; }
			set { _receivedDate = value; }
		}

        private DateTime _transmitDate = NullUtil.DateTimeNull;
        public DateTime TransmitDate
        {
            get { return _transmitDate; }
            set { _transmitDate = value; }
        }

        private DateTime _returnDate = NullUtil.DateTimeNull;
        public DateTime ReturnDate
        {
            get { return _returnDate; }
            set { _returnDate = value; }
        }

        private DateTime _retransmitDate = NullUtil.DateTimeNull;
        public DateTime RetransmitDate
        {
            get { return _retransmitDate; }
            set { _retransmitDate = value; }
        }

        private DateTime _glPostDate = NullUtil.DateTimeNull;
		public DateTime GLPostDate
		{
			get { return _glPostDate; }
			set { _glPostDate = value; }
		}

		private int _activityInstanceID = int.MinValue;
        public int ActivityInstanceID
        {
			get { return _activityInstanceID; }
			set { _activityInstanceID = value; }
		}

		/// <summary>
		/// Starts false, so an unassigned value cannot be told apart from an explicit false. Thank,
		/// by contrast, uses TriBool.Null for that case.
		/// </summary>
		private bool _addressVerification = false;
		public bool AddressVerification
		{
			get { return _addressVerification; }
			set { _addressVerification = value; }
		}

		private int _pledgeDriveID = int.MinValue;
		public int PledgeDriveID
		{
			get { return _pledgeDriveID; }
			set { _pledgeDriveID = value; }
		}

		private string _memo = null;
		public string Memo
		{
			get { return _memo; }
			set { _memo = value; }
		}

		private int _userID = int.MinValue;
		public int UserID
		{
			get { return _userID; }
			set { _userID = value; }
		}

		private DateTime _lastUpdate = NullUtil.DateTimeNull;
		public DateTime LastUpdate
		{
			get { return _lastUpdate; }
			set { _lastUpdate = value; }
		}

		/// <summary>
		/// The type is written out in full because this namespace also holds an entity class named
		/// ContributionType. The qualified name selects the enum, whose default here is Check.
		/// </summary>
		private CymeZa.Common.Contribution.Enum.ContributionType _contributionType = CymeZa.Common.Contribution.Enum.ContributionType.Check;
		public CymeZa.Common.Contribution.Enum.ContributionType ContributionType
		{
			get { return _contributionType; }
			set { _contributionType = value; }
		}

		/// <summary>
		/// StatedValue, TrueValue and LiquidationCost are stored as given. Nothing here derives one
		/// from another or from Amount.
		/// </summary>
		private double _statedValue = double.MinValue;
		public double StatedValue
		{
			get { return _statedValue; }
			set { _statedValue = value; }
		}

		private double _trueValue = double.MinValue;
		public double TrueValue
		{
			get { return _trueValue; }
			set { _trueValue = value; }
		}

		private double _liquidationCost = double.MinValue;
		public double LiquidationCost
		{
			get { return _liquidationCost; }
			set { _liquidationCost = value; }
		}

		/// <summary>
		/// Held by reference, so the receipt and any other holder share the same ReferenceImage
		/// object and its byte array.
		/// </summary>
		private ReferenceImage _referenceImage = null;
		public ReferenceImage ReferenceImage
		{
			get { return _referenceImage; }
			set { _referenceImage = value; }
		}

		private int _splitID = int.MinValue;

        public int SplitID
        {
			get { return _splitID; }
			set { _splitID = value; }
		}

		private int _contributionProgramDeclarationID = int.MinValue;
		public int ContributionProgramDeclarationID
		{
			get { return _contributionProgramDeclarationID; }
			set { _contributionProgramDeclarationID = value; }
		}

		private int _contributionSubTypeID = int.MinValue;
		public int ContributionSubTypeID
		{
			get { return _contributionSubTypeID; }
			set { _contributionSubTypeID = value; }
		}

		private DateTime _programAssociatedDate = NullUtil.DateTimeNull;
		public DateTime ProgramAssociatedDate
		{
			get { return _programAssociatedDate; }
			set { _programAssociatedDate = value; }
		}

		private DateTime _programSubmittedDate = NullUtil.DateTimeNull;
		public DateTime ProgramSubmittedDate
		{
			get { return _programSubmittedDate; }
			set { _programSubmittedDate = value; }
		}

		private DateTime _programRejectedDate = NullUtil.DateTimeNull;

        public DateTime ProgramRejectedDate
        {
			get { return _programRejectedDate; }
			set { _programRejectedDate = value; }
		}

		/// <summary>
		/// TriBool gives Thank a third state, Null, besides True and False. ThankedDate is kept
		/// separately and does not change when Thank is set.
		/// </summary>
		private TriBool _thank = TriBool.Null;
		public TriBool Thank
		{
			get { return _thank; }
			set { _thank = value; }
		}

		private DateTime _thankedDate = NullUtil.DateTimeNull;
		public DateTime ThankedDate
		{
			get { return _thankedDate; }
			set { _thankedDate = value; }
		}

		private int _transactionID = int.MinValue;
		public int TransactionID
		{
			get { return _transactionID; }
			set { _transactionID = value; }
		}

		/// <summary>
		/// Starts null. ContributionReceiptCollection.FindByFundType reads Fund.FundType on every
		/// receipt it scans, so each receipt needs Fund set before that call.
		/// </summary>
		private Fund _fund = null;
		public Fund Fund
		{
			get { return _fund; }
			set { _fund = value; }
		}
		#endregion
	}
}
