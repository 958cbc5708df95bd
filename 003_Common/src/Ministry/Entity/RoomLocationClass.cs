using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Enum;

using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the class for the RoomLocationClass Entity.
	/// </summary>
	[Serializable()]
	public class RoomLocationClass : FTEntity
	{
		/// <summary>
		/// Each ID starts at int.MinValue, meaning not set.
		/// </summary>
		private int _activityDetailID = int.MinValue;
		private string _activityDetailName;
		private int _activityID = int.MinValue;
		private int _activityGroupID = int.MinValue;
		private int _defaultRoomID = int.MinValue;
		/// <summary>
		/// This field has no initializer, so it starts null, as does ActivityDetailName.
		/// </summary>
		private string _otherLocation;
		/// <summary>
		/// TriBool fields start Null, which is neither True nor False.
		/// </summary>
		private TriBool _checkinAutoOpen = TriBool.Null;
		/// <summary>
		/// Check-in starts enabled, while the pager flag, which has no initializer, starts false.
		/// </summary>
		private bool _checkinEnabled = true;
		private bool _pagerEnabled;
		/// <summary>
		/// int.MinValue means no default capacity has been set, which is not the same as a capacity
		/// of zero.
		/// </summary>
		private int _defaultCapacity = int.MinValue;
		/// <summary>
		/// The age-range dates start at NullUtil.DateTimeNull, and either bound may stay unset. No
		/// order between them is enforced.
		/// </summary>
		private DateTime _startAgeDate = NullUtil.DateTimeNull;
		private DateTime _endAgeDate = NullUtil.DateTimeNull;
		/// <summary>
		/// double.MinValue is the most negative double, not the smallest positive one. Here it
		/// serves as an unset marker that no real age can equal.
		/// </summary>
		private double _defaultAge = double.MinValue;
		private TriBool _hasNameTag = TriBool.Null;
		private TriBool _hasReceipt = TriBool.Null;
		private int _defaultIndividualGroupID = int.MinValue;
		private int _activityTimeID = int.MinValue;

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public RoomLocationClass() : base()
		{
		}
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Get or set ActivityDetailID
		/// </summary>
		public int ActivityDetailID
		{
			get
			{
				return _activityDetailID;
			}
			set
			{
				_activityDetailID = value;
			}
		}

		/// <summary>
		///  Get or set ActivityDetailName
		/// </summary>
		public string ActivityDetailName
		{
			get
			{
				return _activityDetailName;
			}
			set
			{
				_activityDetailName = value;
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
		/// Get or set ActivityGroupID
		/// </summary>
		public int ActivityGroupID
		{
			get
			{
				return _activityGroupID;
			}
			set
			{
				_activityGroupID = value;
			}
		}

		/// <summary>
		/// Get or set DefaultRoomID
		/// </summary>
		public int DefaultRoomID
		{
			get
			{
				return _defaultRoomID;
			}
			set
			{
				_defaultRoomID = value;
			}
		}

		/// <summary>
		/// Get or set OtherLocation
		/// </summary>
		public string OtherLocation
		{
			get
			{
				return _otherLocation;
			}
			set
			{
				_otherLocation = value;
			}
		}

		/// <summary>
		/// Get or set CheckinAutoOpen
		/// </summary>
		public TriBool CheckinAutoOpen
		{
			get
			{
				return _checkinAutoOpen;
			}
			set
			{
				_checkinAutoOpen = value;
			}
		}

		/// <summary>
		/// Get or set CheckinEnabled
		/// </summary>
		public bool CheckinEnabled
		{
			get
			{
				return _checkinEnabled;
			}
			set
			{
				_checkinEnabled = value;
			}
		}

        /// <summary>
        /// Gets or sets a value indicating whether [pager enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [pager enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool PagerEnabled
        {
            get { return _pagerEnabled; }
            set { _pagerEnabled = value; }
        }

		/// <summary>
		/// Get or set DefaultCapacity
		/// </summary>
		public int DefaultCapacity
		{
			get
			{
				return _defaultCapacity;
			}
			set
			{
				_defaultCapacity = value;
			}
		}

		/// <summary>
		/// Get or set StartAgeDate
		/// </summary>
		public DateTime StartAgeDate
		{
			get
			{
				return _startAgeDate;
			}
			set
			{
				_startAgeDate = value;
			}
		}

		/// <summary>
		/// Get or set EndAgeDate
		/// </summary>
		public DateTime EndAgeDate
		{
			get
			{
				return _endAgeDate;
			}
			set
			{
				_endAgeDate = value;
			}
		}

		/// <summary>
		/// Get or set DefaultAge
		/// </summary>
		public double DefaultAge
		{
			get
			{
				return _defaultAge;
			}
			set
			{
				_defaultAge = value;
			}
		}

		/// <summary>
		/// Get or set HasNameTag
		/// </summary>
		public TriBool HasNameTag
		{
			get
			{
				return _hasNameTag;
			}
			set
			{
				_hasNameTag = value;
			}
		}

		/// <summary>
		/// Get or set HasReceipt
		/// </summary>
		public TriBool HasReceipt
		{
			get
			{
				return _hasReceipt;
			}
			set
			{
				_hasReceipt = value;
			}
		}

		/// <summary>
		/// Get or set DefaultIndividualGroupID
		/// </summary>
		public int DefaultIndividualGroupID
		{
			get
			{
				return _defaultIndividualGroupID;
			}
			set
			{
				_defaultIndividualGroupID = value;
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
		#endregion Public Properties
	}
}
