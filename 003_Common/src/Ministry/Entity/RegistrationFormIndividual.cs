using System;
using System.Xml.Serialization;

using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the class for the RegistrationFormIndividual Entity.
	/// </summary>
	[Serializable()]
	public class RegistrationFormIndividual : FormIndividual
	{
		/// <summary>
		/// Every field starts at its unset sentinel: int.MinValue for IDs, null for the name, and
		/// NullUtil.DateTimeNull for the dates.
		/// </summary>
		private int _activityTimeID = int.MinValue;
		private string _activityTimeName = null;
		/// <summary>
		/// The start and end dates are independent values, and no order between them is enforced
		/// here.
		/// </summary>
		private DateTime _activityStartDate = NullUtil.DateTimeNull;
		private DateTime _activityEndDate = NullUtil.DateTimeNull;
		/// <summary>
		/// Nothing ties ActivityInstanceID to ActivityTimeID, so either may be set while the other
		/// stays unset.
		/// </summary>
		private int _activityInstanceID = int.MinValue;
		private DateTime _activityInstanceStartDateTime = NullUtil.DateTimeNull;
		private int _individualPrefID = int.MinValue;

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public RegistrationFormIndividual() : base()
		{
		}
		#endregion Constructors

		#region Public Properties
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
		/// Get or set ActivityTimeName
		/// </summary>
		public string ActivityTimeName
		{
			get
			{
				return _activityTimeName;
			}
			set
			{
				_activityTimeName = value;
			}
		}

		/// <summary>
		/// Get or set ActivityStartDate
		/// </summary>
		public DateTime ActivityStartDate
		{
			get
			{
				return _activityStartDate;
			}
			set
			{
				_activityStartDate = value;
			}
		}

		/// <summary>
		/// Get or set ActivityEndDate
		/// </summary>
		public DateTime ActivityEndDate
		{
			get
			{
				return _activityEndDate;
			}
			set
			{
				_activityEndDate = value;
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
		/// Get or set ActivityInstanceStartDateTime
		/// </summary>
		public DateTime ActivityInstanceStartDateTime
		{
			get
			{
				return _activityInstanceStartDateTime;
			}
			set
			{
				_activityInstanceStartDateTime = value;
			}
		}

		/// <summary>
		/// Get or set IndividualPrefID
		/// </summary>
		public int IndividualPrefID
		{
			get
			{
				return _individualPrefID;
			}
			set
			{
				_individualPrefID = value;
			}
		}
		#endregion Public Properties
	}
}
