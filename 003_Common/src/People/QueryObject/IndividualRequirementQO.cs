/*
 * Holds values for requirements tied to individuals: single IDs beside ArrayList forms for
 * individuals, requirements and background-check requests, plus a date, a status, a note, a user
 * ID, an optional document as raw bytes and an optional nested RequirementQO. Properties are plain
 * pass-throughs with no checks. Clone hands off to the inherited CloneQueryObject and casts the
 * result back to this type, so how the copy is made depends entirely on that base method.
 */
using System;
using System.Collections;
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.People.QueryObject
{
    [Serializable()]
    public class IndividualRequirementQO : FTQueryObject
    {
        // Constructor
        public IndividualRequirementQO()
        { }

        // Member Variables
        private int _individualRequirementID = NullUtil.IntNull;
        private int _individualID = NullUtil.IntNull;
        /// <summary>
        /// The ArrayList fields start null and are stored by reference; each pairs with a
        /// single-value field, and both forms can be set at once, since no setter clears the other.
        /// </summary>
        private ArrayList _individualIDs = null;
        private ArrayList _backgroundCheckRequestIDs = null;
        private int _requirementID = NullUtil.IntNull;
        private ArrayList _requirementIDs = null;
        private DateTime _requirementDate = NullUtil.DateTimeNull;
        private int _requirementStatusID = NullUtil.IntNull;
        /// <summary>
        /// The document is held as the caller's byte array itself, not a copy, so changing the
        /// array after assignment changes what RequirementDocument returns; it starts null.
        /// </summary>
        private byte[] _requirementDocument = null;
        private int _userID = NullUtil.IntNull;
        private string _requirementNote = null;
        private int _backgroundCheckRequestID = NullUtil.IntNull;

        /// <summary>
        /// The property sits before its backing field _requirementQO; C# allows members in any
        /// order, so this has no effect on behaviour.
        /// </summary>
        public RequirementQO RequirementQO
        {
            get { return _requirementQO; }
            set { _requirementQO = value; }
        }

        /// <summary>
        /// No access modifier, so the field is private by default; it starts null and is reached
        /// only through the RequirementQO property.
        /// </summary>
        RequirementQO _requirementQO = null;

        // Public Functions

        /// <summary>
        /// Get/Set IndividualRequirementID
        /// </summary>
        public int IndividualRequirementID
        {
            get { return this._individualRequirementID; }
            set { this._individualRequirementID = value; }
        }
        /// <summary>
        /// Get/Set IndividualID
        /// </summary>
        public int IndividualID
        {
            get { return this._individualID; }
            set { this._individualID = value; }
        }
        /// <summary>
        /// Get/Set IndividualIDs
        /// </summary>
        public ArrayList IndividualIDs
        {
            get { return this._individualIDs; }
            set { this._individualIDs = value; }
        }
        /// <summary>
        /// Get/Set BackgroundCheckRequestIDs
        /// </summary>
        public ArrayList BackgroundCheckRequestIDs
        {
            get { return this._backgroundCheckRequestIDs; }
            set { this._backgroundCheckRequestIDs = value; }
        }
        /// <summary>
        /// Get/Set RequirementID
        /// </summary>
        public int RequirementID
        {
            get { return this._requirementID; }
            set { this._requirementID = value; }
        }
        /// <summary>
        /// Get/Set RequirementIDs
        /// </summary>
        public ArrayList RequirementIDs
        {
            get { return this._requirementIDs; }
            set { this._requirementIDs = value; }
        }
        /// <summary>
        /// Get/Set RequirementDate
        /// </summary>
        public DateTime RequirementDate
        {
            get { return this._requirementDate; }
            set { this._requirementDate = value; }
        }
        /// <summary>
        /// Get/Set RequirementStatusID
        /// </summary>
        public int RequirementStatusID
        {
            get { return this._requirementStatusID; }
            set { this._requirementStatusID = value; }
        }
        /// <summary>
        /// Get/Set RequirementDocument
        /// </summary>
        public byte[] RequirementDocument
        {
            get { return this._requirementDocument; }
            set { this._requirementDocument = value; }
        }
        /// <summary>
        /// Get/Set UserID
        /// </summary>
        public int UserID
        {
            get { return this._userID; }
            set { this._userID = value; }
        }
        /// <summary>
        /// Get/Set RequirementNote
        /// </summary>
        public string RequirementNote
        {
            get { return this._requirementNote; }
            set { this._requirementNote = value; }
        }

        /// <summary>
        /// Get/Set BackgroundCheckRequestID
        /// </summary>
        public int BackgroundCheckRequestID
        {
            get { return this._backgroundCheckRequestID; }
            set { this._backgroundCheckRequestID = value; }
        }

        /// <summary>
        /// Returns a copy typed as IndividualRequirementQO; how deep the copy goes, including
        /// whether RequirementDocument and the ArrayLists are shared, is decided by
        /// CloneQueryObject, not here.
        /// </summary>
        public IndividualRequirementQO Clone()
        {
            // The cast throws InvalidCastException if CloneQueryObject returns an object that is
            // not an IndividualRequirementQO or a subclass of it.
            return (IndividualRequirementQO)CloneQueryObject();
        }

    }
}
