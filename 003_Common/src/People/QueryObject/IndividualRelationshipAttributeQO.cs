/*
 * Extends RelationshipAttributeQO with one extra value, IndividualRelationshipID, which starts at
 * NullUtil.IntNull; the attribute ID, relationship type ID and attribute name all come from that
 * base class.
 */
using CymeZa.Common.Enum;
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.People.QueryObject
{
    public class IndividualRelationshipAttributeQO : RelationshipAttributeQO
    {
        // Constructor
        public IndividualRelationshipAttributeQO()
        { }

        // Member Variables
        private int _individualRelationshipID = NullUtil.IntNull;

        // Properties
        public int IndividualRelationshipID
        {
            get { return _individualRelationshipID; }
            set { _individualRelationshipID = value; }
        }
    }
}
