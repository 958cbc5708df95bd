/*
 * Holds a relationship type ID and name plus two optional nested query objects, one for roles and
 * one for attributes, so values for a type and its parts can travel in one object.
 */
using System;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.QueryObject
{
    [Serializable()]
    public class RelationshipTypeQO : FTQueryObject
    {
        // Constructor
        public RelationshipTypeQO()
        { }

        // Member Variables
        private int _relationshipTypeID = NullUtil.IntNull;
        private string _relationshipTypeName = null;
        /// <summary>
        /// Both nested objects start null; each carries its own RelationshipTypeID, which nothing
        /// here keeps in step with this class's _relationshipTypeID.
        /// </summary>
        private RelationshipRoleQO _relationshipRoleQO = null;
        private RelationshipAttributeQO _relationshipAttributeQO = null;

        public int RelationshipTypeID
        {
            get { return this._relationshipTypeID; }
            set { this._relationshipTypeID = value; }
        }
        public string RelationshipTypeName
        {
            get { return this._relationshipTypeName; }
            set { this._relationshipTypeName = value; }
        }

        public RelationshipRoleQO RelationshipRoleQO
        {
            get { return _relationshipRoleQO; }
            set { _relationshipRoleQO = value; }
        }

        public RelationshipAttributeQO RelationshipAttributeQO
        {
            get { return _relationshipAttributeQO; }
            set { _relationshipAttributeQO = value; }
        }
        
    }
}
