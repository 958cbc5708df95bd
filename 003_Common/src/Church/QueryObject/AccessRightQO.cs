/*
 * Carries the identifiers, name and description of an access right as plain settable properties on
 * top of FTQueryObject, with no logic of its own. Integer fields start at Int32.MinValue and
 * string fields at null, so an unassigned field reads as one of those values.
 */
using System;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Church.QueryObject
{
    /// <summary>
    /// Summary description for AccessRightQO.
    /// </summary>
    [Serializable]
    public class AccessRightQO : FTQueryObject
    {
        #region Private Fields
        /// <summary>
        /// Every integer field in these classes starts at Int32.MinValue instead of 0, so an ID of
        /// 0 stays distinct from one that was never set.
        /// </summary>
        private int _accessRightID = Int32.MinValue;
        private string _accessRightName = null;
        private int _accessRightGroupID = Int32.MinValue;
        private int _dataPrivilegeID = Int32.MinValue;
        private string _description = null;
        #endregion

        #region Public Constructor
        public AccessRightQO()
        {
        }
        #endregion

        #region Public Properties

        public int AccessRightID
        {
            get { return _accessRightID; }
            set { _accessRightID = value; }
        }

        public string AccessRightName
        {
            get { return _accessRightName; }
            set { _accessRightName = value; }
        }

        public int AccessRightGroupID
        {
            get { return _accessRightGroupID; }
            set { _accessRightGroupID = value; }
        }

        public int DataPrivilegeID
        {
            get { return _dataPrivilegeID; }
            set { _dataPrivilegeID = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        #endregion
    }
}
