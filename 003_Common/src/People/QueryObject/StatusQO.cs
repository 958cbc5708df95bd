/*
 * Holds status values and settings: a status ID, a group ID, a name and their list forms; flags
 * for whether a status has a date, a select list or a comment, is the default, or can delete an
 * individual; a select-list name; and an optional nested StatusSelectListQO. A second constructor
 * fills the status ID and the inherited ChurchID, and all properties are plain pass-throughs.
 */
using System;
using System.Collections;
using CymeZa.Common.Util;
using System.Collections.Generic;
using CymeZa.Common.QueryObject;
 
namespace CymeZa.Common.People.QueryObject
{        
    [Serializable()]
    public class StatusQO : FTQueryObject
    {
        // Constructor
        public StatusQO()
        {}
        public StatusQO(int statusID, int churchID)
        {
            // Field initializers have already run when this body starts, so every other field
            // keeps its starting value; ChurchID comes from the base class.
            StatusID = statusID;
            ChurchID = churchID;
        }
 
        // Member Variables
        private int _statusID = NullUtil.IntNull;
        private ArrayList _statusIDs = null;
        /// <summary>
        /// Group IDs come in two forms with different types: _statusGroupID here, and the
        /// auto-property StatusGroupIDs, a List&lt;int&gt; with no initializer that starts null,
        /// unlike the ArrayList lists in this class.
        /// </summary>
        private int _statusGroupID = NullUtil.IntNull;
        private string _statusName;
        private ArrayList _statusNames = null;
        /// <summary>
        /// These flags are plain bool, not TriBool, so each is either true or false, and an
        /// untouched one reads false with no separate unset state.
        /// </summary>
        private bool _hasDate = false;
        private bool _hasSelectList = false;
        private bool _hasComment = false;
        /// <summary>
        /// _isDefault and _canDeleteIndividual have no initializer but still start false, the bool
        /// default.
        /// </summary>
        private bool _isDefault;
        private bool _canDeleteIndividual;
        /// <summary>
        /// _selectlistName is a separate string from the nested query object below; setting one
        /// does not fill the other.
        /// </summary>
        private string _selectlistName;
        /// <summary>
        /// Starts null; the getter does no lazy creation.
        /// </summary>
        private StatusSelectListQO _statusSelectListQO = null;

        // Public Functions

        /// <summary>
        /// Get/Set StatusID
        /// </summary>
        public int StatusID
        {
            get { return this._statusID; }
            set { this._statusID = value; }
        }
        /// <summary>
        /// Get/Set StatusIDs
        /// </summary>
        public ArrayList StatusIDs
        {
            get { return this._statusIDs; }
            set { this._statusIDs = value; }
        }
        /// <summary>
        /// Get/SET Status Group id
        /// </summary>
        public int StatusGroupID
        {
            get { return _statusGroupID; }
            set { _statusGroupID = value; }
        }

        /// <summary>
        /// Get/SET Status Group ids
        /// </summary>
        public List<int> StatusGroupIDs { get; set; }

        /// <summary>
        /// Get/Set StatusName
        /// </summary>
        public string StatusName
        {
            get { return this._statusName; }
            set { this._statusName = value; }
        }
        /// <summary>
        /// Get/Set StatusNames
        /// </summary>
        public ArrayList StatusNames
        {
            get { return this._statusNames; }
            set { this._statusNames = value; }
        }
        /// <summary>
        /// Get/Set HasDate
        /// </summary>
        public bool HasDate
        {
            get { return this._hasDate; }
            set { this._hasDate = value; }
        }
        /// <summary>
        /// Get/Set HasSelectList
        /// </summary>
        public bool HasSelectList
        {
            get { return this._hasSelectList; }
            set { this._hasSelectList = value; }
        }
        /// <summary>
        /// Get/Set HasComment
        /// </summary>
        public bool HasComment
        {
            get { return this._hasComment; }
            set { this._hasComment = value; }
        }
        /// <summary>
        /// Get/Set IsDefault
        /// </summary>
        public bool IsDefault
        {
            get { return this._isDefault; }
            set { this._isDefault = value; }
        }
        /// <summary>
        /// Get/Set CanDeleteIndividual
        /// </summary>
        public bool CanDeleteIndividual
        {
            get { return this._canDeleteIndividual; }
            set { this._canDeleteIndividual = value; }
        }
        /// <summary>
        /// Get/Set SelectlistName
        /// </summary>
        public string SelectlistName
        {
            get { return this._selectlistName; }
            set { this._selectlistName = value; }
        }

        public StatusSelectListQO StatusSelectListQO
        {
            get { return _statusSelectListQO; }
            set { _statusSelectListQO = value; }
        }
    }
}
