/*
 * Holds select-list values: a list ID and a status ID with ArrayList forms of each, a list name
 * and an old ID. A second constructor sets the list ID and the inherited ChurchID, and every
 * property is a plain pass-through.
 */
using System;
using System.Collections;
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;
 
namespace CymeZa.Common.People.QueryObject
{        
    [Serializable()]
    public class StatusSelectListQO : FTQueryObject
    {
        // Constructor
        public StatusSelectListQO()
        {}
        public StatusSelectListQO(int statusSelectListID, int churchID)
        {
            // Runs after the field initializers, so every other field still holds its starting
            // sentinel or null.
            StatusSelectListID = statusSelectListID;
            ChurchID = churchID;
        }
 
        // Member Variables
        private int _statusSelectListID = NullUtil.IntNull;
        private ArrayList _statusSelectListIDs = null;
        /// <summary>
        /// _statusIDs sits beside _statusID; the two are stored separately, and neither setter
        /// clears the other.
        /// </summary>
        private ArrayList _statusIDs = null;
        private int _statusID = NullUtil.IntNull;
        /// <summary>
        /// _listName starts null; StatusQO carries its own separate select-list name string.
        /// </summary>
        private string _listName = null;
        /// <summary>
        /// _oldSslID is an int starting at NullUtil.IntNull, stored as given, with no link to the
        /// current _statusSelectListID.
        /// </summary>
        private int _oldSslID = NullUtil.IntNull;


        // Public Functions

        /// <summary>
        /// Get/Set StatusSelectListID
        /// </summary>
        public int StatusSelectListID
        {
            get { return this._statusSelectListID; }
            set { this._statusSelectListID = value; }
        }
        /// <summary>
        /// Get/Set StatusID
        /// </summary>
        public int StatusID
        {
            get { return this._statusID; }
            set { this._statusID = value; }
        }
        /// <summary>
        /// Get/Set StatusSelectListIDs
        /// </summary>
        public ArrayList StatusSelectListIDs
        {
            get { return this._statusSelectListIDs; }
            set { this._statusSelectListIDs = value; }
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
        /// Get/Set ListName
        /// </summary>
        public string ListName
        {
            get { return this._listName; }
            set { this._listName = value; }
        }
        /// <summary>
        /// Get/Set OldSslID
        /// </summary>
        public int OldSslID
        {
            get { return this._oldSslID; }
            set { this._oldSslID = value; }
        }
    }
}
