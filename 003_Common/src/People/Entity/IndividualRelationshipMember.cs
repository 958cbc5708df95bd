/*
 * Extends HouseholdIndividual with the data one person carries inside a relationship: the member
 * row ID, the owning relationship ID, web-status, primary and archived flags, and a role. The role
 * object is created in the constructor, so it is non-null by default.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Church.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity
{
    [Serializable]
    public class IndividualRelationshipMember : HouseholdIndividual
    {
        #region Declarations

        /// <summary>
        /// Both IDs start at int.MinValue and all three flags start as false until they are
        /// assigned.
        /// </summary>
        private int _individualRelationshipMemberID = int.MinValue;
        private int _individualRelationshipID = int.MinValue;
        private bool _webStatus = false;
        private bool _isPrimary = false;
        private bool _archived = false;

        private RelationshipRole _relationshipRole = null; 

        #endregion

        #region Constructors

        /// <summary>
        /// Creating an empty RelationshipRole here lets callers set role details without first
        /// checking for null.
        /// </summary>
        public IndividualRelationshipMember()
        {
            _relationshipRole = new RelationshipRole();
        }
        #endregion

        #region Accessors

        public int IndividualRelationshipMemberID
        {
            get { return _individualRelationshipMemberID; }
            set { _individualRelationshipMemberID = value; }
        }

        public int IndividualRelationshipID
        {
            get { return _individualRelationshipID; }
            set { _individualRelationshipID = value; }
        }

        public bool WebStatus
        {
            get { return _webStatus; }
            set { _webStatus = value; }
        }

        public bool IsPrimary
        {
            get { return _isPrimary; }
            set { _isPrimary = value; }
        }

        public bool Archived
        {
            get { return _archived; }
            set { _archived = value; }
        }
        
        public RelationshipRole RelationshipRole
        {
            get { return _relationshipRole; }
            set { _relationshipRole = value; }
        }

        #endregion

    }
}
