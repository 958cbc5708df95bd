/*
 * Describes one relationship between individuals: its ID, its type ID and name, and an archived
 * flag. It owns three child collections, for the member individuals, the relationship's attributes
 * and its notes. The constructor creates all three collections empty, so they are non-null unless
 * a setter replaces them with null.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Church.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.Util;
using  CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity
{
    [Serializable]
    public class IndividualRelationship : FTEntity
    {
        #region Declarations

        /// <summary>
        /// Both IDs start at int.MinValue until they are assigned. _relationshipTypeName starts as
        /// null.
        /// </summary>
        private int _individualRelationshipID = int.MinValue;
        private int _relationshipTypeID = int.MinValue;
        private string _relationshipTypeName; 
        private bool _archived = false;

        private IndividualRelationshipMemberCollection _individualRelationshipMembers;
        private IndividualRelationshipAttributeCollection _individualRelationshipAttributes;
        private IndividualRelationshipNoteCollection _individualRelationshipNotes;

        #endregion

        #region Constructors

        /// <summary>
        /// Creating the collections here lets code that loads or builds a relationship add members,
        /// attributes and notes without any null checks.
        /// </summary>
        public IndividualRelationship()
        {
            _individualRelationshipMembers = new IndividualRelationshipMemberCollection();
            _individualRelationshipAttributes = new IndividualRelationshipAttributeCollection();
            _individualRelationshipNotes = new IndividualRelationshipNoteCollection(); 
        }
        
        #endregion

        #region Accessors
        
        public int IndividualRelationshipID
        {
            get { return _individualRelationshipID; }
            set { _individualRelationshipID = value; }
        }

        public int RelationshipTypeID
        {
            get { return _relationshipTypeID; }
            set { _relationshipTypeID = value; }
        }

        public string RelationshipTypeName
        {
            get { return _relationshipTypeName; }
            set { _relationshipTypeName = value; }
        }

       public bool Archived
        {
            get { return _archived; }
            set { _archived = value; }
        }


        public IndividualRelationshipMemberCollection IndividualRelationshipMembers
        {
            get { return _individualRelationshipMembers; }
            set { _individualRelationshipMembers = value; }
        }

        public IndividualRelationshipAttributeCollection IndividualRelationshipAttributes
        {
            get { return _individualRelationshipAttributes; }
            set { _individualRelationshipAttributes = value; }
        }

        public IndividualRelationshipNoteCollection IndividualRelationshipNotes
        {
            get { return _individualRelationshipNotes; }
            set { _individualRelationshipNotes = value; }
        }
        
        #endregion
    }
}
