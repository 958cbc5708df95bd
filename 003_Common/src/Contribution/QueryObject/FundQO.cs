using System;
using System.Collections;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;
using CymeZa.Common.Contribution.Enum;

namespace CymeZa.Common.Contribution.QueryObject
{
	[Serializable]
	public class FundQO : FTQueryObject
	{
		#region public static class OrderByColumn
		/// <summary>
		/// The constant is copied into callers at compile time, so changing its value needs them
		/// rebuilt.
		/// </summary>
		public class OrderByColumn
		{
			/// <summary>
			/// Maps to the database name of Name
			/// </summary>
			public const string FundName = "fund_name";
		}
		#endregion
		
		#region Attributes
		int _fundID = Int32.MinValue;
		string _fundName = null;
		ArrayList _fundNames = null;
		string _glAccount = null;
		/// <summary>
		/// Defaults to FundType.All rather than to an unset marker.
		/// </summary>
		FundType _fundType = FundType.All;
		/// <summary>
		/// Plain bool: an untouched object carries false, the same as an explicit false.
		/// PledgeDriveQO.IsWebActive is a TriBool instead.
		/// </summary>
		bool _isWebActive = false;
		int _ppAccountReferenceID = Int32.MinValue;
		SubFundQO _subFundQO = null;
		PledgeDriveQO _pledgeDriveQO = null;
		/// <summary>
		/// Untyped list beside the single FundID; null by default, which differs from an empty
		/// list.
		/// </summary>
		ArrayList _fundIDs = null;
		#endregion
		
		#region Operations
		#endregion
		
		#region Accessors
		/// <summary>
		/// FundID mapped to database field contribution_fund.fund_id.
		/// </summary>
		public int FundID
		{
			set{ _fundID = value; }
			get{ return _fundID; }
		}
		
		/// <summary>
		/// FundName mapped to database field contribution_fund.fund_name.
		/// </summary>
		public string FundName
		{
			set{ _fundName = value; }
			get{ return _fundName; }
		}
		
		public ArrayList FundNames
		{
			set{ _fundNames = value; }
			get{ return _fundNames; }
		}

		/// <summary>
		/// GLAccount mapped to database field contribution_fund.gl_account.
		/// </summary>
		public string GLAccount
		{
			set{ _glAccount = value; }
			get{ return _glAccount; }
		}

		public FundType FundType
		{
			set{ _fundType = value; }
			get{ return _fundType; }
		}

		public bool IsWebActive
		{
			set{ _isWebActive = value; }
			get{ return _isWebActive; }
		}

		/// <summary>
		/// PPAccountReferenceID mapped to database field contribution_fund.pp_account_reference_id.
		/// </summary>
		public int PPAccountReferenceID
		{
			set { _ppAccountReferenceID = value; }
			get { return _ppAccountReferenceID; }
		}
		
		/// <summary>
		/// SubFundQO mapped to database Sub Fund fields.
		/// </summary>
		public SubFundQO SubFundQO
		{
			set { _subFundQO = value; }
			get { return _subFundQO; }
		}
		
		public PledgeDriveQO PledgeDriveQO {
			get { return _pledgeDriveQO; }
			set { _pledgeDriveQO = value; }
		}
		
		public ArrayList FundIDs
		{
			set { _fundIDs = value; }
			get { return _fundIDs; }
		}
		
		/// <summary>
		/// The cast throws InvalidCastException if CloneQueryObject returns anything but a FundQO.
		/// </summary>
		public FundQO Clone()
		{
			return (FundQO) CloneQueryObject();
		}
		#endregion
	}
}
