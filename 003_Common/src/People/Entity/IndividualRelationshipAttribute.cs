/*
 * Extends RelationshipAttribute with the ID of the individual relationship that the attribute
 * belongs to. That ID stays int.MinValue until it is assigned.
 */
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity
{
    /// <summary>
    /// Attribute of an individual relationship.
    /// </summary>
    public class IndividualRelationshipAttribute : RelationshipAttribute
    {
        #region Declarations
        private int _individualRelationshipID = int.MinValue;
        #endregion

        #region Constructors

        public IndividualRelationshipAttribute() { }
        #endregion

        #region Accessors

        public int IndividualRelationshipID
        {
            get { return _individualRelationshipID; }
            set { _individualRelationshipID = value; }
        }
        
        #endregion

    }
}
