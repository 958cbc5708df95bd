/*
 * Names a group of individual types and records the id of the user who last updated it.
 * IndividualType refers to a group through IndividualTypeGroupID.
 */
using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	public class IndividualTypeGroup : FTEntity
	{
        #region Member Variables
        private int _individualTypeGroupID = int.MinValue;
        private string _individualTypeGroupName = null;
        /// <summary>
        /// Stores only a user id, with no timestamp; like the other ids it reads int.MinValue until
        /// set.
        /// </summary>
        private int _lastUpdatedUserID = int.MinValue;
        #endregion

        #region Constructor
        public IndividualTypeGroup() 
        {
        }
        #endregion

        #region Properties
        public int IndividualTypeGroupID 
        {
            get { return _individualTypeGroupID; }
            set { _individualTypeGroupID = value; }
        }

        public string IndividualTypeGroupName
        {
            get { return _individualTypeGroupName; }
            set { _individualTypeGroupName = value; }
        }

        public int LastUpdatedUserID
        {
            get { return _lastUpdatedUserID; }
            set { _lastUpdatedUserID = value; }
        }
        #endregion
	}
}
