/*
 * Describes a user list over FTQueryObject: an ID, a name, creation and last-touched times, a
 * current flag, an access type ID, and optional nested HouseholdIndividualQO and UserListUserQO
 * objects. SortByUserListName supplies a fixed sort key string for callers. Values are only stored
 * and returned.
 */
using System;

using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;
using CymeZa.Common.People.QueryObject;

namespace CymeZa.Common.Church.QueryObject
{
    /// <summary>
    /// Summary description for UserListQO.
    /// </summary>
    [Serializable]
    public class UserListQO : FTQueryObject
    {
        #region Public Constants
        /// <summary>UserListQO search constant.</summary>
        public const string SortByUserListName = "USER_LIST_NAME";
        #endregion

        #region Private Fields
        private int _userListID = Int32.MinValue;
        /// <summary>
        /// Has no initializer, so it is null by default, like the strings in the other classes
        /// here.
        /// </summary>
        private string _userListName;
        /// <summary>
        /// Both DateTime fields start at Util.NullUtil.DateTimeNull instead of default(DateTime),
        /// so an unassigned date reads as that value.
        /// </summary>
        private DateTime _dateCreated = Util.NullUtil.DateTimeNull;
        private DateTime _lastTouched = Util.NullUtil.DateTimeNull;
        /// <summary>
        /// Defaults to false, so a fresh list reads as not current until it is set.
        /// </summary>
        private bool _isCurrent;
        private int _userListAccessTypeID = Int32.MinValue;
        /// <summary>
        /// Both nested objects start null here, whereas ShareListQO creates its UserListUserQO up
        /// front.
        /// </summary>
        private HouseholdIndividualQO _householdIndividualQO = null;
        private UserListUserQO _userListUserQO = null;
        #endregion

        #region Public Constructor
        public UserListQO() { }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets User List ID.
        /// </summary>
        public int UserListID
        {
            get { return _userListID; }
            set { _userListID = value; }
        }

        public string UserListName
        {
            get { return _userListName; }
            set { _userListName = value; }
        }

        public DateTime DateCreated
        {
            get { return _dateCreated; }
            set { _dateCreated = value; }
        }

        public DateTime LastTouched
        {
            get { return _lastTouched; }
            set { _lastTouched = value; }
        }

        public bool IsCurrent
        {
            get { return _isCurrent; }
            set { _isCurrent = value; }
        }

        public int UserListAccessTypeID
        {
            get { return _userListAccessTypeID; }
            set { _userListAccessTypeID = value; }
        }

        public HouseholdIndividualQO HouseholdIndividualQO
        {
            get { return _householdIndividualQO; }
            set { _householdIndividualQO = value; }
        }

        public UserListUserQO UserListUserQO
        {
            get { return _userListUserQO; }
            set { _userListUserQO = value; }
        }

        #endregion
    }
}
