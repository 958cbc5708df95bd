/*
 * Holds filter values for volunteer opportunity instance notes: the note's ID, its instance ID and
 * the note text. The IDs start at Int32.MinValue and the text at null, each behind a plain
 * accessor.
 */
#region Namespaces

using CymeZa.Common.QueryObject;

using System;

#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
    /// <summary>
    /// Defines a VolunteerOpportunityInstanceNoteQO object.
    /// </summary>
    [Serializable]
    public class VolunteerOpportunityInstanceNoteQO : FTQueryObject
    {
        public VolunteerOpportunityInstanceNoteQO()
        {
        }

        #region Properties

        /// <summary>
        /// The note ID and the instance ID are independent. Either can be set alone, and
        /// Int32.MinValue marks the one left unassigned.
        /// </summary>
        int _volunteerOpportunityInstanceNoteID = Int32.MinValue;
        int _volunteerOpportunityInstanceID = Int32.MinValue;
        /// <summary>
        /// Starts null, which differs from an empty string. No length or content check is made.
        /// </summary>
        string _note = null;

        /// <summary>
        /// VolunteerOpportunityInstanceNoteID
        /// </summary>
        public int VolunteerOpportunityInstanceNoteID
        {
            get { return _volunteerOpportunityInstanceNoteID; }
            set { _volunteerOpportunityInstanceNoteID = value; }
        }

        /// <summary>
        /// VolunteerOpportunityInstanceID
        /// </summary>
        public int VolunteerOpportunityInstanceID
        {
            get { return _volunteerOpportunityInstanceID; }
            set { _volunteerOpportunityInstanceID = value; }
        }

        /// <summary>
        /// Note
        /// </summary>
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }

        #endregion
    }
}
