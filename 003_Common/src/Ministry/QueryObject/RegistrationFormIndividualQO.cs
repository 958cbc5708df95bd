/*
 * Extends FormIndividualQO with an activity time ID and an activity instance ID, both starting at
 * Int32.MinValue and read and written through plain properties.
 */
using System;

namespace CymeZa.Common.Ministry.QueryObject
{
	/// <summary>
	/// Summary description for RegistrationFormIndividualQO.
	/// </summary>
	[ Serializable ]
	public class RegistrationFormIndividualQO : FormIndividualQO
	{
		private int _activityTimeID = Int32.MinValue;
		private int _activityInstanceID = Int32.MinValue;

		public RegistrationFormIndividualQO()
		{}

		public int ActivityTimeID
		{
			set { _activityTimeID = value; }
			get { return _activityTimeID; }
		}

		public int ActivityInstanceID
		{
			set { _activityInstanceID = value; }
			get { return _activityInstanceID; }
		}
	}
}
