/*
 * Describes one pledge drive through plain serializable properties with no logic.
 * PledgeDriveCollection looks drives up by PledgeDriveID and filters them by IsWebActive and
 * EndDate.
 */
using System;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Contribution.Entity
{
	[Serializable()]
	public class PledgeDrive : FTEntity
	{
		public PledgeDrive()
		{ ; }

		#region Property
		private int _pledgeDriveID = int.MinValue;
		public int PledgeDriveID
		{
			get { return _pledgeDriveID; }
			set { _pledgeDriveID = value; }
		}

		private string _pledgeDriveName = null;
		public string PledgeDriveName
		{
			get { return _pledgeDriveName; }
			set { _pledgeDriveName = value; }
		}

		private DateTime _startDate = NullUtil.DateTimeNull;
		public DateTime StartDate
		{
			get { return _startDate; }
			set { _startDate = value; }
		}

		/// <summary>
		/// EndDate starts at NullUtil.DateTimeNull. PledgeDriveCollection.FindByIsNotExpired
		/// compares this value against the date it is given.
		/// </summary>
		private DateTime _endDate = NullUtil.DateTimeNull;
        public DateTime EndDate
        {
			get { return _endDate; }
			set { _endDate = value; }
		}

		private double _goal = double.MinValue;
		public double Goal
		{
			get { return _goal; }
			set { _goal = value; }
		}

		/// <summary>
		/// Holds another drive's ID as a plain int; no PledgeDrive object is loaded or checked
		/// here.
		/// </summary>
		private int _rolloverPledgeDriveID = int.MinValue;
		public int RolloverPledgeDriveID
		{
			get { return _rolloverPledgeDriveID; }
			set { _rolloverPledgeDriveID = value; }
		}

		private int _roundPledgeStatementDollar = int.MinValue;
		public int RoundPledgeStatementDollar
		{
			get { return _roundPledgeStatementDollar; }
			set { _roundPledgeStatementDollar = value; }
		}

		/// <summary>
		/// FundID and SubFundID are plain IDs, independent of any Fund object.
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

		private bool _isWebActive = false;
		public bool IsWebActive
		{
			get { return _isWebActive; }
			set { _isWebActive = value; }
		}
		#endregion
	}
}
