using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.People.Enum;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the Entity for the RegistrationScheduleCollection.
	/// </summary>
	[Serializable()]
	public class RegistrationScheduleCollection : FTCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public RegistrationScheduleCollection()
			: base()
		{
		}

		#endregion Constructors

		#region Public Methods
		/// <summary>
		/// Add RegistrationSchedule. This helper function allows you to add an generic object
		/// </summary>
		/// <param name="obj">object to add to ArrayList</param>
		/// <returns>index of added object</returns>
		public override int Add(Object obj)
		{
			// Only RegistrationSchedule instances are stored. Null and other types fail the type
			// test.
			if (obj is RegistrationSchedule)
			{
				return Add((RegistrationSchedule)obj);
			}
			// int.MinValue means the object was rejected and must not be used as an index.
			return int.MinValue;
		}

		/// <summary>
		/// Gets or sets the element at the specified index.
		///  [C#] In C#, the indexer for this class is the this[] keyword.
		/// </summary>
		/// <param name="index">The zero-based index of the element to get or set.</param>
		/// <value>The element at the specified index.</value>
		public RegistrationSchedule this[int index]
		{
			get
			{
				// The explicit cast throws InvalidCastException if a non-null entry of another
				// type is present.
				return ((RegistrationSchedule)(base[index]));
			}
			set
			{
				base[index] = value;
			}
		}

		/// <summary>
		/// Add the specified RegistrationSchedule.
		/// </summary>
		/// <param name="registrationSchedule">The RegistrationSchedule to add.</param>
		/// <returns>The index within the collection at which to insert the Object. </returns>
		public int Add(RegistrationSchedule registrationSchedule)
		{
			return base.Add(registrationSchedule);
		}

		/// <summary>
		/// Find by ActivityInstanceID
		/// </summary>
		/// <param name="ID"></param>
		/// <param name="formID">FormID
		/// </param>
		/// <returns></returns>
		public RegistrationSchedule FindByActivityInstanceID(int ID, int formID)
		{
			RegistrationSchedule registrationSchedule = null;
			foreach (RegistrationSchedule registrationScheduleTemp in Items)
			{
				// Both the instance ID and the form must match, so the same instance under another
				// form is skipped. The first match wins, and the result is null when none matches.
				if (registrationScheduleTemp.ActivityInstanceID == ID && registrationScheduleTemp.FormID == formID)
				{
					registrationSchedule = registrationScheduleTemp;
					break;
				}
			}
			return registrationSchedule;
		}

		/// <summary>
		/// Find by ActivityTimeID
		/// </summary>
		/// <param name="ID"></param>
		/// <param name="formID"></param>
		/// <returns></returns>

		public RegistrationSchedule FindByActivityTimeID(int ID, int formID)
		{
			RegistrationSchedule registrationSchedule = null;
			foreach (RegistrationSchedule registrationScheduleTemp in Items)
			{
				// Same rule keyed on ActivityTimeID: the form must match too, the first hit wins,
				// and the result is null otherwise.
				if (registrationScheduleTemp.ActivityTimeID == ID && registrationScheduleTemp.FormID == formID)
				{
					registrationSchedule = registrationScheduleTemp;
					break;
				}
			}
			return registrationSchedule;
		}

        /// <summary>
        /// Find by ID
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public RegistrationSchedule FindByID(int ID)
		{
			RegistrationSchedule registrationSchedule = null;
			foreach (RegistrationSchedule registrationScheduleTemp in Items)
			{
				// Matches ActivityRegistrationScheduleID rather than any activity ID. The result
				// is null when none matches.
				if (registrationScheduleTemp.ActivityRegistrationScheduleID == ID)
				{
					registrationSchedule = registrationScheduleTemp;
					break;
				}
			}
			return registrationSchedule;
		}

		#endregion Public Methods
	}
}
