using System;
using System.Collections;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject
{
	[Serializable]
	public class PledgeDriveQO : FTQueryObject
	{
		#region public static class OrderByColumn
		/// <summary>
		/// The constant is copied into callers at compile time, so changing its value needs them
		/// rebuilt.
		/// </summary>
		public class OrderByColumn
		{
			/// <summary>
			/// Maps to the database name of a pledge drive.
			/// </summary>
			public const string PledgeDriveName = "pledge_drive_name";
		}
		#endregion
		
		#region Attributes
		int _pledgeDriveID = Int32.MinValue;
		string _pledgeDriveName = null;
		ArrayList _pledgeDriveNames = null;
		/// <summary>
		/// Both dates start at NullUtil.DateTimeNull; nothing here keeps StartDate on or before
		/// EndDate.
		/// </summary>
		DateTime _startDate = NullUtil.DateTimeNull;
		DateTime _endDate = NullUtil.DateTimeNull;
		/// <summary>
		/// Goal starts at Double.MinValue so a goal of 0 stays an assigned value.
		/// </summary>
		double _goal = Double.MinValue;
		int _rolloverPledgeDriveID = Int32.MinValue;
		/// <summary>
		/// An int, not a bool, starting at Int32.MinValue like the ID fields.
		/// </summary>
		int _roundPledgeStatementDollar = Int32.MinValue;
		int _fundID = Int32.MinValue;
		int _subFundID = Int32.MinValue;
		/// <summary>
		/// Untyped list beside the single PledgeDriveID; null by default, distinct from an empty
		/// list.
		/// </summary>
		ArrayList _pledgeDriveIDs = null;
		/// <summary>
		/// TriBool, so it can be left unset, unlike the plain bool FundQO.IsWebActive.
		/// </summary>
		TriBool _isWebActive = TriBool.Null;
		#endregion
		
		#region Operations
		#endregion
		
		#region Accessors
		/// <summary>
		/// PledgeDriveID mapped to database field contribution_pledge_drive.pledge_drive_id.
		/// </summary>
		public int PledgeDriveID
		{
			set{ _pledgeDriveID = value; }
			get{ return _pledgeDriveID; }
		}
		
		/// <summary>
		/// PledgeDriveName mapped to database field contribution_pledge_drive.pledge_drive_name.
		/// </summary>
		public string PledgeDriveName
		{
			set{ _pledgeDriveName = value; }
			get{ return _pledgeDriveName; }
		}
		
		public ArrayList PledgeDriveNames
		{
			set{ _pledgeDriveNames = value; }
			get{ return _pledgeDriveNames; }
		}

		/// <summary>
		/// StartDate mapped to database field contribution_pledge_drive.start_date.
		/// </summary>
		public DateTime StartDate
		{
			set{ _startDate = value; }
			get{ return _startDate; }
		}

		/// <summary>
		/// EndDate mapped to database field contribution_pledge_drive.end_date.
		/// </summary>
		public DateTime EndDate
		{
			set{ _endDate = value; }
			get{ return _endDate; }
		}
		
		/// <summary>
		/// Goal mapped to database field contribution_pledge_drive.goal.
		/// </summary>
		public double Goal
		{
			set { _goal = value; }
			get { return _goal; }
		}
		
		public int RolloverPledgeDriveID
		{
			set { _rolloverPledgeDriveID = value; }
			get { return _rolloverPledgeDriveID; }
		}

		public int RoundPledgeStatementDollar
		{
			set { _roundPledgeStatementDollar = value; }
			get { return _roundPledgeStatementDollar; }
		}

		/// <summary>
		/// FundID mapped to database field contribution_pledge_drive.fund_id.
		/// </summary>
		public int FundID
		{
			set { _fundID = value; }
			get { return _fundID; }
		}

		public int SubFundID
		{
			set { _subFundID = value; }
			get { return _subFundID; }
		}

		public System.Collections.ArrayList PledgeDriveIDs
		{
			get { return _pledgeDriveIDs; }
			set { _pledgeDriveIDs = value; }
		}

		public TriBool IsWebActive
		{
			get { return _isWebActive; }
			set { _isWebActive = value; }
		}
		#endregion
	}
}
