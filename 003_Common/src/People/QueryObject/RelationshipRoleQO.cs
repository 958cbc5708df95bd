/*
 * Holds a role ID, a relationship type ID and a role name; the ints start at NullUtil.IntNull and
 * the name starts null, and each is read and written directly.
 */
using System;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.QueryObject
{
    [Serializable()]
    public class RelationshipRoleQO : FTQueryObject
    {
        // Constructor
        public RelationshipRoleQO()
        { }

        // Member Variables
        private int _relationshipRoleID = NullUtil.IntNull;
        /// <summary>
        /// Same shape as RelationshipAttributeQO: RelationshipTypeID sits beside the role's own ID,
        /// and nothing links or checks the two.
        /// </summary>
        private int _relationshipTypeID = NullUtil.IntNull;
        private string _relationshipRoleName = null;
      
        // Public Functions
        public int RelationshipRoleID
        {
            get { return this._relationshipRoleID; }
            set { this._relationshipRoleID = value; }
        }
        public int RelationshipTypeID
        {
            get { return this._relationshipTypeID; }
            set { this._relationshipTypeID = value; }
        }
        public string RelationshipRoleName
        {
            get { return this._relationshipRoleName; }
            set { this._relationshipRoleName = value; }
        }
    }
}
