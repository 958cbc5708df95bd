/*
 * Serializable record for a user list access type: an ID, a name, and creation and last-update
 * audit fields, each with a date, user ID and login. It has no behaviour beyond getting and
 * setting these values.
 */
using CymeZa.Common.Util;
using System;

namespace CymeZa.Common.Church.Entity
{
    [Serializable]
    public class UserListAccessType
    {
        /// <summary>
        /// IDs start at int.MinValue, strings at null and dates at NullUtil.DateTimeNull. These
        /// sentinels, not 0 or an empty string, mark a value as unset.
        /// </summary>
        private int _userListAccessTypeID = int.MinValue;
        private string _userListAccessTypeName = null;
        private DateTime _createdDate = NullUtil.DateTimeNull;
        private int _createdByUserID = int.MinValue;
        private string _createdByLogin = null;
        private DateTime _lastUpdatedDate = NullUtil.DateTimeNull;
        private int _lastUpdatedByUserID = int.MinValue;
        private string _lastUpdatedByLogin = null;

        public UserListAccessType()
        {
        }

        public int UserListAccessTypeID
        {
            get { return _userListAccessTypeID; }
            set { _userListAccessTypeID = value; }
        }

        public string UserListAccessTypeName
        {
            get { return _userListAccessTypeName; }
            set { _userListAccessTypeName = value; }
        }

        public DateTime CreatedDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }

        public int CreatedByUserID
        {
            get { return _createdByUserID; }
            set { _createdByUserID = value; }
        }

        public string CreatedByLogin
        {
            get { return _createdByLogin; }
            set { _createdByLogin = value; }
        }

        public DateTime LastUpdatedDate
        {
            get { return _lastUpdatedDate; }
            set { _lastUpdatedDate = value; }
        }

        /// <summary>
        /// Gets and sets the last updater's user ID, which is stored in _lastUpdatedByUserID.
        /// </summary>
        public int LastUpdatedByUsreID
        {
            get { return _lastUpdatedByUserID; }
            set { _lastUpdatedByUserID = value; }
        }

        public string LastUpdatedByLogin
        {
            get { return _lastUpdatedByLogin; }
            set { _lastUpdatedByLogin = value; }
        }
    }
}
