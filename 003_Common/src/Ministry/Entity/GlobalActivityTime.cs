/*
 * Ties one activity time, identified by ActivityTimeID, to a global activity and a church. All
 * three ids start at int.MinValue until assigned.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;
using CymeZa.Common.Ministry.Enum;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	public class GlobalActivityTime : FTEntity
	{
        #region Member Variables
        /// <summary>
        /// Holds the owning activity's id. GlobalActivityTimeCollection.AddGlobalActivityID
        /// overwrites it on every item in a collection at once.
        /// </summary>
        private int _globalActivityID = int.MinValue;
        private int _activityTimeID = int.MinValue;
        private int _churchID = int.MinValue;
        #endregion

        #region Constructor
        public GlobalActivityTime() 
        {
        }
        #endregion

        #region Properties

        public int GlobalActivityID 
        {
            get { return _globalActivityID; }
            set { _globalActivityID = value; }
        }

        public int ActivityTimeID
        {
            get { return _activityTimeID; }
            set { _activityTimeID = value; }
        }

        public int ChurchID
        {
            get { return _churchID; }
            set { _churchID = value; }
        }
        #endregion
    }
}
