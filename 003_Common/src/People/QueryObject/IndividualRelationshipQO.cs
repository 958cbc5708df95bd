/*
 * Gathers values for individual relationships: a single relationship ID and type ID, ArrayList
 * forms of each, an Archived flag, and three nested query objects for members, notes and
 * attributes. All properties pass straight through to their fields, so the nested objects and
 * lists stay null until a caller assigns them.
 */
using System;
using System.Collections;
using CymeZa.Common.Enum;
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;
 
namespace CymeZa.Common.People.QueryObject
{        
    [Serializable()]
    public class IndividualRelationshipQO : FTQueryObject
    {
        // Constructor
        public IndividualRelationshipQO()
        {}
 
        // Member Variables
        private int _individualRelationshipID = NullUtil.IntNull;
        private int _relationshipTypeID = NullUtil.IntNull;
        /// <summary>
        /// Unlike most TriBool fields in these query objects, _archived starts at TriBool.False
        /// rather than TriBool.Null, so a fresh instance already carries a False value for it.
        /// </summary>
        private TriBool _archived = TriBool.False;
        /// <summary>
        /// Each of these three fields holds one query object, not a collection, whatever the field
        /// name suggests; the property names match the types instead.
        /// </summary>
        private IndividualRelationshipMemberQO _individualRelationshipMembers;
        private IndividualRelationshipNoteQO _individualRelationshipNotes;
        private IndividualRelationshipAttributeQO _individualRelationshipAttributeQO;
        /// <summary>
        /// Both lists start null, and the setters keep the caller's ArrayList reference without
        /// copying it.
        /// </summary>
        private ArrayList _individualRelationshipIDs;
        private ArrayList _relationshipTypeIDs;
 
 
        // Properties
        public int IndividualRelationshipID
        {
            get { return this._individualRelationshipID; }
            set { this._individualRelationshipID = value; }
        }
        public int RelationshipTypeID
        {
            get { return this._relationshipTypeID; }
            set { this._relationshipTypeID = value; }
        }
        public TriBool Archived
        {
            get { return this._archived; }
            set { this._archived = value; }
        }
        public IndividualRelationshipMemberQO IndividualRelationshipMemberQO
        {
            get { return _individualRelationshipMembers; }
            set { _individualRelationshipMembers = value; }
        }

        public IndividualRelationshipNoteQO IndividualRelationshipNoteQO
        {
            get { return _individualRelationshipNotes; }
            set { _individualRelationshipNotes = value; }
        }
        public IndividualRelationshipAttributeQO IndividualRelationshipAttributeQO
        {
            get { return _individualRelationshipAttributeQO; }
            set { _individualRelationshipAttributeQO = value; }
        }
        public ArrayList IndividualRelationshipIDs
        {
            get { return this._individualRelationshipIDs; }
            set { this._individualRelationshipIDs = value; }
        }
        public ArrayList RelationshipTypeIDs
        {
            get { return this._relationshipTypeIDs; }
            set { this._relationshipTypeIDs = value; }
        }
    }
}
