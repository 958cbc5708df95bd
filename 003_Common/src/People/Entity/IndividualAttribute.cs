/*
 * Adds to the base Attribute type the fields that tie an attribute to one individual: individual
 * and staff references, staff name, start and end dates, a comment, a group name and a
 * delete-record ID. The base type supplies AttributeID and AttributeGroupID, which the collection
 * filters on. IDs start at Int32.MinValue and dates at NullUtil.DateTimeNull.
 */
using System;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity
{
    /// <summary>
    /// Represents the IndividualAttribute table
    /// </summary>
    [Serializable]
    public class IndividualAttribute : Attribute
    {
        int _individualAttributeID = Int32.MinValue;
        /// <summary>
        /// AttributeGroupName is stored here as text, apart from the inherited AttributeGroupID,
        /// and nothing keeps the two in step.
        /// </summary>
        string _attributeGroupName = null;
        int _individualID = Int32.MinValue;
        int _staffID = Int32.MinValue;
        /// <summary>
        /// StartDate and EndDate are not checked against each other.
        /// </summary>
        DateTime _startDate = NullUtil.DateTimeNull;
        DateTime _endDate = NullUtil.DateTimeNull;
        string _comment = null;
        string _staffName = null;
        int _individualAttributeDeleteID = Int32.MinValue;



        public IndividualAttribute()
        {
        }


        #region Accessors and Mutators

        public int IndividualAttributeID
        {
            get { return _individualAttributeID; }
            set { _individualAttributeID = value; }
        }

        public string AttributeGroupName
        {
            get { return _attributeGroupName; }
            set { _attributeGroupName = value; }
        }

        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }

        public int StaffID
        {
            get { return _staffID; }
            set { _staffID = value; }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        public string StaffName
        {
            get { return _staffName; }
            set { _staffName = value; }
        }

        public int IndividualAttributeDeleteID
        {
            get { return _individualAttributeDeleteID; }
            set { _individualAttributeDeleteID = value; }
        }

        #endregion
    }
}
