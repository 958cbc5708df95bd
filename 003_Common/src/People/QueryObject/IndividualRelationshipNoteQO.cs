/*
 * Holds the values for a note keyed to an individual relationship: the note's own ID, the
 * relationship and member IDs, a role ID, a start and an end date, the note text, and the IDs of
 * the web users recorded as creator and last updater. Each property reads or writes its field
 * directly, with no validation, and every field starts at a NullUtil sentinel or null.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Contribution.QueryObject;
 
namespace CymeZa.Common.People.QueryObject
{        
    [Serializable()]
    public class IndividualRelationshipNoteQO : FTQueryObject
    {
        // Constructor
        public IndividualRelationshipNoteQO()
        {} 
 
        // Member Variables
        private int _individualRelationshipNoteID = NullUtil.IntNull;
        private int _individualRelationshipID = NullUtil.IntNull;
        private int _individualRelationshipMemberID = NullUtil.IntNull;
        /// <summary>
        /// _startDate and _endDate start at NullUtil.DateTimeNull and are independent; nothing
        /// checks that the end falls after the start.
        /// </summary>
        private DateTime _startDate = NullUtil.DateTimeNull;
        private DateTime _endDate = NullUtil.DateTimeNull;
        private string _note = null;
        private int _relationshipRoleID = NullUtil.IntNull;
        /// <summary>
        /// The created-by and last-updated-by IDs are ordinary settable ints; this class does not
        /// fill them from any current user.
        /// </summary>
        private int _createdByWebUserIndividualID = NullUtil.IntNull;
        private int _lastUpdatedByWebUserIndividualID = NullUtil.IntNull;

        public int IndividualRelationshipNoteID
        {
            get { return this._individualRelationshipNoteID; }
            set { this._individualRelationshipNoteID = value; }
        }

        public int RelationshipRoleID
        {
            get { return this._relationshipRoleID; }
            set { this._relationshipRoleID = value; }
        }
        public int IndividualRelationshipID
        {
            get { return this._individualRelationshipID; }
            set { this._individualRelationshipID = value; }
        }
        public int IndividualRelationshipMemberID
        {
            get { return this._individualRelationshipMemberID; }
            set { this._individualRelationshipMemberID = value; }
        }
        public DateTime StartDate
        {
            get { return this._startDate; }
            set { this._startDate = value; }
        }
        public DateTime EndDate
        {
            get { return this._endDate; }
            set { this._endDate = value; }
        }
        /// <summary>
        /// Note stores the string as given and is null until set; no length or content check
        /// happens here.
        /// </summary>
        public string Note
        {
            get { return this._note; }
            set { this._note = value; }
        }

        public int CreatedByWebUserIndividualID
        {
            get { return this._createdByWebUserIndividualID; }
            set { this._createdByWebUserIndividualID = value; }
        }

        public int LastUpdatedByWebUserIndividualID
        {
            get { return this._lastUpdatedByWebUserIndividualID; }
            set { this._lastUpdatedByWebUserIndividualID = value; }
        }
    }
}
