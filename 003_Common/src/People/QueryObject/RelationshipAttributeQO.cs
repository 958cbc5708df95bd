/*
 * Holds attribute values: an attribute ID, a relationship type ID and a name, each a plain
 * get/set. IndividualRelationshipAttributeQO derives from this class and adds an individual
 * relationship ID.
 */
using System;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;
 
namespace CymeZa.Common.People.QueryObject
{
    [Serializable()]
    public class RelationshipAttributeQO : FTQueryObject
    {
        // Constructor
        public RelationshipAttributeQO()
        { }


        // Member Variables
        private int _relationshipAttributeID = NullUtil.IntNull;
        /// <summary>
        /// The type ID is independent of the attribute ID; nothing here checks that the attribute
        /// belongs to that type.
        /// </summary>
        private int _relationshipTypeID = NullUtil.IntNull;
        private string _relationshipAttributeName = null;

        public int RelationshipAttributeID
        {
            get { return this._relationshipAttributeID; }
            set { this._relationshipAttributeID = value; }
        }

        public int RelationshipTypeID
        {
            get { return this._relationshipTypeID; }
            set { this._relationshipTypeID = value; }
        }

        public string RelationshipAttributeName
        {
            get { return this._relationshipAttributeName; }
            set { this._relationshipAttributeName = value; }
        }
    }
}
