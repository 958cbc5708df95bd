/*
 * Holds school values: a school ID and name with ArrayList forms of each, a school type ID and an
 * old ID. Each property reads or writes its field directly, with no checks, and every field starts
 * at a NullUtil sentinel or null.
 */
using System;
using System.Collections;
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;
 
namespace CymeZa.Common.People.QueryObject
{        
    [Serializable()]
    public class SchoolQO : FTQueryObject
    {
        // Constructor
        public SchoolQO()
        {}
 
        // Member Variables
        private int _schoolID = NullUtil.IntNull;
        private string _schoolName = null;
        /// <summary>
        /// _schoolNames is an untyped ArrayList that starts null and is kept apart from
        /// _schoolName; setting one leaves the other as it was.
        /// </summary>
        private ArrayList _schoolNames = null;
        private int _schoolTypeID = NullUtil.IntNull;
        /// <summary>
        /// _oldSchID is an int starting at NullUtil.IntNull, unlike the string _oldIndID kept in
        /// IndividualQO.
        /// </summary>
        private int _oldSchID = NullUtil.IntNull;
        /// <summary>
        /// Declared last but exposed second through SchoolIDs; field and property order have no
        /// effect on behaviour, and the setter keeps the caller's list reference.
        /// </summary>
        private ArrayList _schoolIDs = null;

        // Public Functions
        /// <summary>
        /// Get/Set SchoolID
        /// </summary>
        public int SchoolID
        {
            get { return this._schoolID; }
            set { this._schoolID = value; }
        }
        /// <summary>
        /// Get/Set SchoolIDs
        /// </summary>
        public ArrayList SchoolIDs
        {
            get { return this._schoolIDs; }
            set { this._schoolIDs = value; }
        }
        /// <summary>
        /// Get/Set SchoolName
        /// </summary>
        public string SchoolName
        {
            get { return this._schoolName; }
            set { this._schoolName = value; }
        }
        /// <summary>
        /// Get/Set SchoolNames
        /// </summary>
        public ArrayList SchoolNames
        {
            get { return this._schoolNames; }
            set { this._schoolNames = value; }
        }
        /// <summary>
        /// Get/Set SchoolTypeID
        /// </summary>
        public int SchoolTypeID
        {
            get { return this._schoolTypeID; }
            set { this._schoolTypeID = value; }
        }
        /// <summary>
        /// Get/Set OldSchID
        /// </summary>
        public int OldSchID
        {
            get { return this._oldSchID; }
            set { this._oldSchID = value; }
        }
    }
}
