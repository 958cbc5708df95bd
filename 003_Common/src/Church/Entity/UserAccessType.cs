/*
 * Serializable record for a user access type: an ID, a name, and creation and last-update audit
 * fields, each with a date, user ID and login. It has no behaviour beyond getting and setting
 * these values.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity
{
    [Serializable]
    public class UserAccessType
    {
        /// <summary>
        /// Unset values are int.MinValue for IDs, null for strings and NullUtil.DateTimeNull for
        /// dates. Callers test a field against these sentinels, not against 0 or an empty string.
        /// </summary>
        private int _userAccessTypeID = int.MinValue;
        private string _userAccessTypeName = null;
        private DateTime _createdDate = NullUtil.DateTimeNull;
        private int _createdByUserID = int.MinValue;
        private string _createdByLogin = null;
        private DateTime _lastUpdatedDate = NullUtil.DateTimeNull;
        private int _lastUpdatedByUserID = int.MinValue;
        private string _lastUpdatedByLogin = null;

        public UserAccessType()
        {

        }

        public int UserAccessTypeID
        {
            get { return _userAccessTypeID; }
            set { _userAccessTypeID = value; }
        }

        public string UserAccessTypeName
        {
            get { return _userAccessTypeName; }
            set { _userAccessTypeName = value; }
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
