/*
 * Extends FormQO with activity, activity detail and individual group IDs, plus an optional nested
 * registration schedule query object, and fixes the form type at construction.
 */
using System;
using CymeZa.Common.Ministry.Enum;

namespace CymeZa.Common.Ministry.QueryObject
{
	/// <summary>
	/// Summary description for RegistrationFormQO.
	/// </summary>
	[ Serializable ]
	public class RegistrationFormQO : FormQO
	{
		private int _activityID = Int32.MinValue;
		private int _activityDetailID = Int32.MinValue;
		private int _individualGroupID = Int32.MinValue;

		private RegistrationScheduleQO _registrationScheduleQO = null;

		public RegistrationFormQO()
		{
			// The inherited FormType is set here, so every new instance starts as
			// FormType.RegistrationForm rather than FormQO's own default.
			this.FormType = FormType.RegistrationForm;
		}

		public int ActivityID
		{
			get { return _activityID; }
			set { _activityID = value; }
		}

		public int ActivityDetailID
		{
			get { return _activityDetailID; }
			set { _activityDetailID = value; }
		}

		public int IndividualGroupID
		{
			get { return _individualGroupID; }
			set { _individualGroupID = value; }
		}

		public RegistrationScheduleQO RegistrationScheduleQO
		{
			get { return _registrationScheduleQO; }
			set { _registrationScheduleQO = value; }
		}
	}
}
