/*
 * Holds a shared user list, its member collection and an access type ID. Both object fields start
 * as empty instances, so they are non-null until a caller assigns them, and the ID starts at
 * int.MinValue to mean unset.
 */
using CymeZa.Common.Entity;
using System;

namespace CymeZa.Common.Church.Entity
{
    [Serializable]
    public class ShareList
    {
        private UserList _userList = new UserList();
        private UserListUserCollection _userListUserCollection = new UserListUserCollection();
        /// <summary>
        /// This ID is kept separately from the UserList's own UserListAccessTypeID, and nothing
        /// here keeps the two in step.
        /// </summary>
        private int _userListAccessTypeID = int.MinValue;

        public ShareList() { }

        public UserList UserList
        {
            get { return _userList; }
            set { _userList = value; }
        }

        public UserListUserCollection UserListUserCollection
        {
            get { return _userListUserCollection; }
            set { _userListUserCollection = value; }
        }

        public int UserListAccessTypeID
        {
            get { return _userListAccessTypeID; }
            set { _userListAccessTypeID = value; }
        }
    }
}
