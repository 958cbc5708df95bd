using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the class for the RegistrationSchedule Entity.
	/// </summary>
	[Serializable()]
	public class RegistrationSchedule : FTEntity
	{
		/// <summary>
		/// Each ID starts at int.MinValue, meaning not yet set.
		/// </summary>
		private int _activityRegistrationScheduleID = int.MinValue;
		private int _formID = int.MinValue;
		private int _activityTimeID = int.MinValue;
		private int _activityInstanceID = int.MinValue;
        /// <summary>
        /// This field has no initializer, so it starts null.
        /// </summary>
        private string _activityTimeName;
        /// <summary>
        /// The times start at NullUtil.DateTimeNull so an unset value is distinguishable from a
        /// real time. Start and end are not checked against each other.
        /// </summary>
        private DateTime _activityStartTime = NullUtil.DateTimeNull;
        private DateTime _activityEndTime = NullUtil.DateTimeNull;
        private DateTime _instanceStartDateTime = NullUtil.DateTimeNull;

        #region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public RegistrationSchedule() : base()
		{
		}
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Get or set ActivityRegistrationScheduleID
		/// </summary>
		public int ActivityRegistrationScheduleID
		{
			get
			{
				return _activityRegistrationScheduleID;
			}
			set
			{
				_activityRegistrationScheduleID = value;
			}
		}

		/// <summary>
		/// Get or set FormID
		/// </summary>
		public int FormID
		{
			get
			{
				return _formID;
			}
			set
			{
				_formID = value;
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
		/// Get or set ActivityInstanceID
		/// </summary>
		public int ActivityInstanceID
		{
			get
			{
				return _activityInstanceID;
			}
			set
			{
				_activityInstanceID = value;
			}
		}

		/// <summary>
		/// Get or set the ActivityTimeName
		/// </summary>
		public string ActivityTimeName
		{
			get { return _activityTimeName; }
			set { _activityTimeName = value; }
		}

		/// <summary>
		/// Get or set the ActivityStartTime
		/// </summary>
		public DateTime ActivityStartTime
        {
            get { return _activityStartTime; }
            set { _activityStartTime = value; }
        }

		/// <summary>
		/// Get or set the ActivityEndTime
		/// </summary>
		public DateTime ActivityEndTime
        {
            get { return _activityEndTime; }
            set { _activityEndTime = value; }
        }

		/// <summary>
		/// Get of set the InstanceStartDateTime
		/// </summary>
		public DateTime InstanceStartDateTime
		{
			get { return _instanceStartDateTime; }
			set { _instanceStartDateTime = value; }
		}

		#endregion Public Properties
	}
}
