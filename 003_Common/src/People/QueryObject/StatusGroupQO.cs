/*
 * Holds a status group ID, a list of such IDs and a group name, each read and written directly.
 */
using System;
using System.Collections;
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;
 
namespace CymeZa.Common.People.QueryObject
{        
    [Serializable()]
    public class StatusGroupQO : FTQueryObject
    {
        // Constructor
        public StatusGroupQO()
        {}
 
        // Member Variables
        private int _statusGroupID = NullUtil.IntNull;
        /// <summary>
        /// The ArrayList starts null and is kept by reference; StatusQO, by contrast, exposes group
        /// IDs as a List&lt;int&gt;.
        /// </summary>
        private ArrayList _statusGroupIDs = null;
        private string _statusGroupName = null;


        // Public Functions
        /// <summary>
        /// Get/Set StatusGroupID
        /// </summary>
        public int StatusGroupID
        {
            get { return this._statusGroupID; }
            set { this._statusGroupID = value; }
        }
        /// <summary>
        /// Get/Set StatusGroupIDs
        /// </summary>
        public ArrayList StatusGroupIDs
        {
            // Setting StatusGroupIDs does not change StatusGroupID, and both may hold values at
            // once.
            get { return this._statusGroupIDs; }
            set { this._statusGroupIDs = value; }
        }
        /// <summary>
        /// Get/Set StatusGroupName
        /// </summary>
        public string StatusGroupName
        {
            get { return this._statusGroupName; }
            set { this._statusGroupName = value; }
        }
    }
}
