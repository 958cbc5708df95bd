/*
 * Holds occupation values: one ID and one name, plus ArrayList forms of each. A second constructor
 * sets the occupation ID and the inherited ChurchID in one step; everything else is plain get/set.
 */
using System;
using System.Collections;
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;
 
namespace CymeZa.Common.People.QueryObject
{        
    [Serializable()]
    public class OccupationQO : FTQueryObject
    {
        // Constructor
        public OccupationQO()
        {}
 
        // Member Variables
        private int _occupationID = NullUtil.IntNull;
        private ArrayList _occupationIDs = null;
        /// <summary>
        /// _occupationName has no initializer, so it starts null, like the explicitly initialised
        /// strings elsewhere.
        /// </summary>
        private string _occupationName;
        private ArrayList _occupationNames = null;

        // Public Functions
        public OccupationQO(int occupationQOID, int churchID)
        {
            // Field initializers run before this body even without a this() call, so the sentinel
            // is set first and then replaced; ChurchID is not declared here, so it comes from the
            // base class.
            OccupationID = occupationQOID;
            ChurchID = churchID;
        }

        /// <summary>
        /// Get/Set OccupationID
        /// </summary>
        public int OccupationID
        {
            get { return this._occupationID; }
            set { this._occupationID = value; }
        }
        /// <summary>
        /// Get/Set OccupationIDs
        /// </summary>
        public ArrayList OccupationIDs
        {
            get { return this._occupationIDs; }
            set { this._occupationIDs = value; }
        }
        /// <summary>
        /// Get/Set OccupationName
        /// </summary>
        public string OccupationName
        {
            get { return this._occupationName; }
            set { this._occupationName = value; }
        }
        /// <summary>
        /// Get/Set OccupationNames
        /// </summary>
        public ArrayList OccupationNames
        {
            get { return this._occupationNames; }
            set { this._occupationNames = value; }
        }
    }
}
