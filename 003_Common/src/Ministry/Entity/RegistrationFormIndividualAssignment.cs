using System;
using System.Xml.Serialization;

using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the class for the RegistrationFormIndividualAssignment Entity.
	/// </summary>
	[Serializable()]
	public class RegistrationFormIndividualAssignment : People.Entity.IndividualAssignment
	{
		/// <summary>
		/// int.MinValue marks FormIndividualID as unset. Everything else comes from
		/// IndividualAssignment.
		/// </summary>
		private int _formIndividualID = int.MinValue;

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public RegistrationFormIndividualAssignment() : base()
		{
		}
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Get or set FormIndividualID
		/// </summary>
		public int FormIndividualID
		{
			get
			{
				return _formIndividualID;
			}
			set
			{
				_formIndividualID = value;
			}
		}

		#endregion Public Properties
	}
}
