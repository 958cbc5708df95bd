/*
 * Extends User with the ID of a user list and that user's access type on the list, so one object
 * carries both the inherited user details and the membership. Both added IDs default to
 * Int32.MinValue.
 */
#region

using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Church.Entity
{
    [Serializable]
    public class UserListUser : User
    {
        #region Attributes

        private int _userListID = Int32.MinValue;
        private int _userAccessTypeID = Int32.MinValue;

        #endregion

        #region Constructors

        public UserListUser()
        {
        }

        #endregion

        #region Properties

        public int UserListID
        {
            get { return _userListID; }
            set { _userListID = value; }
        }

        public int UserAccessTypeID
        {
            get { return _userAccessTypeID; }
            set { _userAccessTypeID = value; }
        }

        #endregion
    }
}
