using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the class for the VolunteerOpportunityInstanceNote Entity.
	/// </summary>
	[Serializable()]
	public class VolunteerOpportunityInstanceNote : FTEntity
	{
		/// <summary>
		/// Both IDs start at int.MinValue, meaning not set, and the note starts null. No link to an
		/// instance exists until VolunteerOpportunityInstanceID is assigned.
		/// </summary>
		private int _volunteerOpportunityInstanceNoteID = int.MinValue;
		private int _volunteerOpportunityInstanceID = int.MinValue;
		private string _note = null;

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public VolunteerOpportunityInstanceNote() : base()
		{
		}
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Get or set VolunteerOpportunityInstanceNoteID
		/// </summary>
		public int VolunteerOpportunityInstanceNoteID
		{
			get
			{
				return _volunteerOpportunityInstanceNoteID;
			}
			set
			{
				_volunteerOpportunityInstanceNoteID = value;
			}
		}

		/// <summary>
		/// Get or set VolunteerOpportunityInstanceID
		/// </summary>
		public int VolunteerOpportunityInstanceID
		{
			get
			{
				return _volunteerOpportunityInstanceID;
			}
			set
			{
				_volunteerOpportunityInstanceID = value;
			}
		}

		/// <summary>
		/// Get or set Note
		/// </summary>
		public string Note
		{
			get
			{
				return _note;
			}
			set
			{
				_note = value;
			}
		}
		#endregion Public Properties
	}
}
