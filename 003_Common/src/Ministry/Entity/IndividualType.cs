/*
 * Names a kind of individual, places it in an IndividualTypeGroup by id, and says whether that
 * type keeps a timesheet.
 */
using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	public class IndividualType : FTEntity
	{
        #region Member Variables
        private int _individualTypeID = int.MinValue;
        /// <summary>
        /// Links this type to IndividualTypeGroup.IndividualTypeGroupID by value only; no reference
        /// to the group object is kept.
        /// </summary>
        private int _individualTypeGroupID = int.MinValue;
        private string _individualTypeName = null;
        /// <summary>
        /// Defaults to false, so a new type has no timesheet until the flag is set.
        /// </summary>
        private bool _hasTimesheet = false;
        #endregion

        #region Constructor
        public IndividualType() 
        {
        }
        #endregion

        #region Properties
        public int IndividualTypeID 
        {
            get { return _individualTypeID; }
            set { _individualTypeID = value; }
        }

        public int IndividualTypeGroupID
        {
            get { return _individualTypeGroupID; }
            set { _individualTypeGroupID = value; }
        }

        public string IndividualTypeName
        {
            get { return _individualTypeName; }
            set { _individualTypeName = value; }
        }

        public bool HasTimesheet
        {
            get { return _hasTimesheet; }
            set { _hasTimesheet = value; }
        }
        #endregion
	}
}
