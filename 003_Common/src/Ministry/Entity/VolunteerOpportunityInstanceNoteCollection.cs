/*
 * Typed list of VolunteerOpportunityInstanceNote on FTCollection. Add filters by type, FindByID
 * does a first-match search on the note's own ID, and the indexer casts stored items back to the
 * note type.
 */
#region Using Directives

using System;
using System.Xml.Serialization;

#endregion
namespace CymeZa.Common.Ministry.Entity
{
	[Serializable, XmlInclude(typeof(VolunteerOpportunityInstanceNote))]
	public class VolunteerOpportunityInstanceNoteCollection : FTCollection
	{
		#region Constructors

		public VolunteerOpportunityInstanceNoteCollection()
		{
		}

		#endregion

		#region Methods

        /// <param name="obj">obj</param>
		public override int Add(object obj)
		{
			// Anything that is not a VolunteerOpportunityInstanceNote, null included, is refused
			// with int.MinValue and nothing is added.
			if (obj is VolunteerOpportunityInstanceNote)
			{
				return this.Add((VolunteerOpportunityInstanceNote) obj);
			}
			else
			{
				return int.MinValue;
			}
		}

        /// <param name="volunteerOpportunityInstanceNote">volunteerOpportunityInstanceNote</param>
		public int Add(VolunteerOpportunityInstanceNote volunteerOpportunityInstanceNote)
		{
			// Passes the note to base.Add and returns whatever that call returns.
			return base.Add(volunteerOpportunityInstanceNote);
		}

        /// <param name="ID">ID</param>
		public VolunteerOpportunityInstanceNote FindByID(int ID)
		{
			// Walks this.Items in order and stops at the first note whose
			// VolunteerOpportunityInstanceNoteID equals ID.
			foreach (VolunteerOpportunityInstanceNote volunteerOpportunityInstanceNote in this.Items)
			{
				if (volunteerOpportunityInstanceNote.VolunteerOpportunityInstanceNoteID == ID)
				{
					return volunteerOpportunityInstanceNote;
				}
			}
			// Reached only when no note matches, including when the list is empty.
			return null;
		}

		#endregion

		#region Properties

		public VolunteerOpportunityInstanceNote this[int index]
		{
			get
			{
				// The cast succeeds for items stored through this class's Add and indexer, because
				// both accept only notes.
				return (VolunteerOpportunityInstanceNote) base[index];
			}
			set
			{
				base[index] = value;
			}
		}

		#endregion
	}
}
