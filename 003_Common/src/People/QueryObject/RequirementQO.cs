/*
 * Holds requirement values: an ID and an ArrayList of IDs, a name, TriBool flags for having a
 * document, being confidential, and background and reference checks, two security type IDs, a
 * quantity, an old ID and a RequirementType. Properties are plain pass-throughs grouped in one
 * region.
 */
using System;
using System.Collections;
using CymeZa.Common.Enum;
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;
using CymeZa.Common.People.Enum;

namespace CymeZa.Common.People.QueryObject
{
    [Serializable()]
    public class RequirementQO : FTQueryObject
    {
        // Constructor
        public RequirementQO()
        { }

        // Member Variables
        private int _requirementID = NullUtil.IntNull;
        private string _requirementName = null;
        /// <summary>
        /// The four TriBool flags start at TriBool.Null, so a new instance leaves each one neither
        /// True nor False.
        /// </summary>
        private TriBool _hasDocument = TriBool.Null;
        private TriBool _isConfidential = TriBool.Null;
        private int _securityTypeID = NullUtil.IntNull;
        private int _documentSecurityTypeID = NullUtil.IntNull;
        private TriBool _isBackgroupCheck = TriBool.Null;
        private TriBool _isReferenceCheck = TriBool.Null;
        /// <summary>
        /// _quantity starts at the NullUtil.IntNull sentinel, not 0, and takes any int, including
        /// negatives.
        /// </summary>
        private int _quantity = NullUtil.IntNull;
        private int _oldReqID = NullUtil.IntNull;
        /// <summary>
        /// Starts null and is stored by reference; it can be set alongside _requirementID.
        /// </summary>
        private ArrayList _requirementIDs = null;
        /// <summary>
        /// Unlike the other fields, _requirementType starts at a real value,
        /// RequirementType.Individual, so an untouched instance already names a type.
        /// </summary>
        private RequirementType _requirementType = RequirementType.Individual;

        #region Properties

        // Public functions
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
        
        public string RequirementName
        {
            get { return this._requirementName; }
            set { this._requirementName = value; }
        }

        public TriBool HasDocument
        {
            get { return this._hasDocument; }
            set { this._hasDocument = value; }
        }

        public TriBool IsConfidential
        {
            get { return this._isConfidential; }
            set { this._isConfidential = value; }
        }

        public int SecurityTypeID
        {
            get { return this._securityTypeID; }
            set { this._securityTypeID = value; }
        }

        public int DocumentSecurityTypeID
        {
            get { return this._documentSecurityTypeID; }
            set { this._documentSecurityTypeID = value; }
        }

        public TriBool IsBackgroupCheck
        {
            get { return this._isBackgroupCheck; }
            set { this._isBackgroupCheck = value; }
        }

        public TriBool IsReferenceCheck
        {
            get { return this._isReferenceCheck; }
            set { this._isReferenceCheck = value; }
        }

        public int Quantity
        {
            get { return this._quantity; }
            set { this._quantity = value; }
        }

        public int OldReqID
        {
            get { return this._oldReqID; }
            set { this._oldReqID = value; }
        }

        /// <summary>
        /// The property and its enum type share the name RequirementType; C# resolves
        /// RequirementType.Individual to the enum member either way, so the shared name causes no
        /// ambiguity.
        /// </summary>
        public RequirementType RequirementType
        {
            get { return this._requirementType; }
            set { this._requirementType = value; }
        }

        #endregion
    }
}
