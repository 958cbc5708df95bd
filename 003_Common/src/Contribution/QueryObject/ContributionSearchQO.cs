/*
 * Holds the criteria for a contribution search as a serializable FTQueryObject made only of
 * get/set pairs. No property validates its value or depends on another, and each setter stores
 * what it is given. Each criterion starts at a fixed default that a caller can compare against.
 */
using System;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Contribution.Enum;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject
{
	[Serializable]
	public class ContributionSearchQO
		: FTQueryObject
	{	
		/// <summary>
		/// Numeric criteria start at Int32.MinValue or Double.MinValue, the same starting values
		/// the other query objects in this namespace use for their fields.
		/// </summary>
		private int _householdID = Int32.MinValue;
		private int _individualID = Int32.MinValue;
		/// <summary>
		/// The search date type starts at its Null member, as the two TriBool criteria below start
		/// at TriBool.Null.
		/// </summary>
		private ContributionSearchDateType _contributionSearchDateType = ContributionSearchDateType.Null;
		private double _fromAmount = Double.MinValue;
		private double _toAmount = Double.MinValue;
		/// <summary>
		/// Both dates start at DateTime.MinValue rather than NullUtil.DateTimeNull, which the other
		/// query objects here use for their dates.
		/// </summary>
		private DateTime _startDate = DateTime.MinValue;
		private DateTime _endDate = DateTime.MinValue;
		private int _batchID = Int32.MinValue;
		private string _batchName = null;
		private int _fundID = Int32.MinValue;
		private int _subFundID = Int32.MinValue;
		private int _contributionTypeID = Int32.MinValue;
		private int _contributionSubTypeID = Int32.MinValue;
		private int _contributionAttributeID = Int32.MinValue;
		private string _accountReference = null;
		/// <summary>
		/// TriBool has a Null state besides True and False, so these two filters can be left unset.
		/// </summary>
		private TriBool _needToBeThanked = TriBool.Null;
		private TriBool _needToBeSubmittedToProgram = TriBool.Null;
		/// <summary>
		/// Paging defaults to 1, and the setter accepts any int, including zero or negative values.
		/// </summary>
		private int _pageNumber = 1;
		/// <summary>
		/// Unlike the enum above, FundType defaults to All, so a new search carries FundType.All
		/// unless it is set.
		/// </summary>
		private FundType _fundType = FundType.All;

		public FundType FundType
		{
			set { _fundType = value; }
			get { return _fundType; }
		}
		
		public int HouseholdID
		{
			set{ _householdID = value; }
			get{ return _householdID; }
		}		

		public int IndividualID
		{
			set{ _individualID = value; }
			get{ return _individualID; }
		}		
		
		public ContributionSearchDateType SearchDateType
		{
			set{ _contributionSearchDateType = value; }
			get{ return _contributionSearchDateType; }
		}
		
		/// <summary>
		/// FromAmount and ToAmount are stored separately and nothing orders them, so a From of 500
		/// with a To of 100 is kept as given.
		/// </summary>
		public double FromAmount
		{
			set{ _fromAmount = value; }
			get{ return _fromAmount; }
		}
		
		public double ToAmount
		{
			set{ _toAmount = value; }
			get{ return _toAmount; }
		}
		
		public DateTime StartDate
		{
			set{ _startDate = value; }
			get{ return _startDate; }
		}
		
		public DateTime EndDate
		{
			set{ _endDate = value; }
			get{ return _endDate; }
		}
		
		public int BatchID
		{
			set{ _batchID = value; }
			get{ return _batchID; }
		}

		public string BatchName
		{
			set{ _batchName = value; }
			get{ return _batchName; }
		}
		
		public int FundID
		{
			set{ _fundID = value; }
			get{ return _fundID; }
		}
		
		public int SubFundID
		{
			set{_subFundID = value;}
			get{ return _subFundID; }
		}
		
		public int ContributionTypeID
		{
			set{ _contributionTypeID = value; }
			get{ return _contributionTypeID; }
		}

		public int ContributionSubTypeID
		{
			set{ _contributionSubTypeID = value; }
			get{ return _contributionSubTypeID; }
		}
		
		public int ContributionAttributeID
		{
			set{ _contributionAttributeID = value; }
			get{ return _contributionAttributeID; }
		}
		
		public string AccountReference
		{
			set{ _accountReference = value; }
			get{ return _accountReference; }
		}

		public TriBool NeedToBeThanked
		{
			set{ _needToBeThanked = value; }
			get{ return _needToBeThanked; }
		}

		public TriBool NeedToBeSubmittedToProgram
		{
			set { _needToBeSubmittedToProgram = value; }
			get { return _needToBeSubmittedToProgram; }
		}
		
		public int PageNumber
		{
			set{ _pageNumber = value; }
			get{ return _pageNumber; }
		}		
	}
}
