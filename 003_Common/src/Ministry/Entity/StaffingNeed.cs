using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.Util;


namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the class for the StaffingNeed Entity.
	/// </summary>
	[Serializable()]
	public class StaffingNeed : FTEntity
	{
		/// <summary>
		/// int.MinValue marks each ID and the count as not yet assigned, so a StaffCount of zero is
		/// a real value distinct from unset.
		/// </summary>
		private int _jobID = int.MinValue;
		private int _activityID = int.MinValue;
		private int _activityTimeID = int.MinValue;
		private int _staffCount = int.MinValue;

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public StaffingNeed() : base()
		{
		}
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Get or set JobID
		/// </summary>
		public int JobID
		{
			get
			{
				return _jobID;
			}
			set
			{
				_jobID = value;
			}
		}

		/// <summary>
		/// Get or set ActivityID
		/// </summary>
		public int ActivityID
		{
			get
			{
				return _activityID;
			}
			set
			{
				_activityID = value;
			}
		}

		/// <summary>
		/// Get or set ActivityTimeID
		/// </summary>
		public int ActivityTimeID
		{
			get
			{
				return _activityTimeID;
			}
			set
			{
				_activityTimeID = value;
			}
		}

		/// <summary>
		/// Get or set StaffCount
		/// </summary>
		public int StaffCount
		{
			get
			{
				return _staffCount;
			}
			set
			{
				// StaffCount is stored as given; no range check is made here.
				_staffCount = value;
			}
		}
		#endregion Public Properties
	}
}
