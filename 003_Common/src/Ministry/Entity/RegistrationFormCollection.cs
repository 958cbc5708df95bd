using System;
using System.Xml.Serialization;
using System.Collections;

using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the Entity for the RegistrationFormCollection.
	/// </summary>
	[Serializable()]
	public class RegistrationFormCollection : FTCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public RegistrationFormCollection()
			: base()
		{
		}

		#endregion Constructors

		#region Public Methods
		/// <summary>
		/// Add RegistrationForm. This helper function allows you to add an generic object
		/// </summary>
		/// <param name="obj">object to add to ArrayList</param>
		/// <returns>index of added object</returns>
		public override int Add(Object obj)
		{
			// Anything that is not a RegistrationForm, including null, is not added. The call
			// returns int.MinValue, so callers must check the result.
			if (obj is RegistrationForm)
			{
				return Add((RegistrationForm)obj);
			}
			return int.MinValue;
		}

		/// <summary>
		/// Add the specified RegistrationForm.
		/// </summary>
		/// <param name="registrationForm">The RegistrationForm to add.</param>
		/// <returns>The index within the collection at which to insert the Object. </returns>
		public int Add(RegistrationForm registrationForm)
		{
			return base.Add(registrationForm);
		}

		/// <summary>
		/// Finds the RegistrationForm with the matching ID.
		/// </summary>
		/// <param name="ID">ID to match.</param>
		/// <returns>RegistrationForm with the matching ID.</returns>
		public RegistrationForm FindByID(int ID)
		{
			RegistrationForm registrationForm = null;
			foreach (RegistrationForm registrationFormTemp in Items)
			{
				// Matches on FormID from the base Form. Returns the first match, or null when none
				// matches.
				if (registrationFormTemp.FormID == ID)
				{
					registrationForm = registrationFormTemp;
					break;
				}
			}
			return registrationForm;
		}
		#endregion Public Methods
	}
}
