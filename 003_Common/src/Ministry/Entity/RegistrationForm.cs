using System;
using System.Xml.Serialization;

using CymeZa.Common.Util;
using CymeZa.Common.Enum;
using CymeZa.Common.Entity;
using CymeZa.Common.Ministry.Enum;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the class for the RegistrationForm Entity.
	/// </summary>
	[Serializable()]
	public class RegistrationForm : Form
	{
		/// <summary>
		/// int.MinValue marks an ID or age that has not been set.
		/// </summary>
		private int _activityID = int.MinValue;
		private string _activityName = null;
		private int _activityDetailID = int.MinValue;
		private string _activityDetailName = null;
		/// <summary>
		/// The start and end ages are not checked against each other or against any range here.
		/// </summary>
		private int _activityStartAge = int.MinValue;
		private int _activityEndAge = int.MinValue;
		private int _individualGroupID = int.MinValue;
		private bool _isConfidentialActivity = false;
		/// <summary>
		/// Starts as an empty collection, so readers can enumerate without a null check until the
		/// setter assigns null.
		/// </summary>
		private RegistrationScheduleCollection _registrationSchedules = new RegistrationScheduleCollection();

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public RegistrationForm()
			: base()
		{
			// Runs after the base constructor, so this value replaces any FormType the base class
			// assigns.
			FormType = FormType.RegistrationForm;
		}
		#endregion Constructors

		#region Public Properties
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
		/// Get or set ActivityName
		/// </summary>
		public string ActivityName
		{
			get
			{
				return _activityName;
			}
			set
			{
				_activityName = value;
			}
		}

		/// <summary>
		/// Get or set IsConfidentialActivity
		/// </summary>
		public bool IsConfidentialActivity
		{
			get
			{
				return _isConfidentialActivity;
			}
			set
			{
				_isConfidentialActivity = value;
			}
		}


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
		/// Get or set ActivityDetailName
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
		/// Get or set ActivityStartAge
		/// </summary>
		public int ActivityStartAge
		{
			get
			{
				return _activityStartAge;
			}
			set
			{
				_activityStartAge = value;
			}
		}

		/// <summary>
		/// Get or set ActivityEndAge
		/// </summary>
		public int ActivityEndAge
		{
			get
			{
				return _activityEndAge;
			}
			set
			{
				_activityEndAge = value;
			}
		}

		/// <summary>
		/// Get or set IndividualGroupID
		/// </summary>
		public int IndividualGroupID
		{
			get
			{
				return _individualGroupID;
			}
			set
			{
				_individualGroupID = value;
			}
		}

		/// <summary>
		/// Get or set RegistrationSchedules
		/// </summary>
		public RegistrationScheduleCollection RegistrationSchedules
		{
			get
			{
				return _registrationSchedules;
			}
			set
			{
				_registrationSchedules = value;
			}
		}
		#endregion Public Properties
	}
}
