/*
 * Adds relationship-member values to HouseholdIndividualQO, whose own members are inherited
 * unchanged: three IDs that start at NullUtil.IntNull and three TriBool flags that start at
 * TriBool.Null. Every property is a direct read or write of its field, with no checks.
 */
using System;
using CymeZa.Common.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.QueryObject
{
    /// <summary>
    /// <PropertyTag PropertyName="IndividualRelationshipMemberQO" Description="Primary Description for IndividualRelationshipMemberQO"></PropertyTag>
    /// </summary>
    [Serializable()]
    public class IndividualRelationshipMemberQO : HouseholdIndividualQO
    {
        // Constructor
        public IndividualRelationshipMemberQO()
        { }

        // Member Variables
        private int _individualRelationshipMemberID = NullUtil.IntNull;
        /// <summary>
        /// _individualRelationshipID and _relationshipRoleID are separate plain ints; nothing here
        /// ties a role to a relationship or checks either value.
        /// </summary>
        private int _individualRelationshipID = NullUtil.IntNull;
        private int _relationshipRoleID = NullUtil.IntNull;
        /// <summary>
        /// _webStatus, _isPrimary and _archived each start at TriBool.Null, a third state beside
        /// True and False, so an unset flag reads as neither.
        /// </summary>
        private TriBool _webStatus = TriBool.Null;
        private TriBool _isPrimary = TriBool.Null;
        private TriBool _archived = TriBool.Null;


        // Properties
        public int IndividualRelationshipMemberID
        {
            get { return this._individualRelationshipMemberID; }
            set { this._individualRelationshipMemberID = value; }
        }
        public int IndividualRelationshipID
        {
            get { return this._individualRelationshipID; }
            set { this._individualRelationshipID = value; }
        }
        public int RelationshipRoleID
        {
            get { return this._relationshipRoleID; }
            set { this._relationshipRoleID = value; }
        }
        public TriBool WebStatus
        {
            get { return this._webStatus; }
            set { this._webStatus = value; }
        }
        public TriBool IsPrimary
        {
            get { return this._isPrimary; }
            set { this._isPrimary = value; }
        }
        public TriBool Archived
        {
            get { return this._archived; }
            set { this._archived = value; }
        }
    }
}
