/*
 * Pairs a role ID with a user ID, each starting at Int32.MinValue; UserRoleCollection.FindByID
 * searches on the role side of this pair.
 */
#region

using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Church.Entity
{
    [Serializable]
    public class UserRole : FTEntity
    {
        #region Attributes

        private int _roleID = Int32.MinValue;
        private int _userID = Int32.MinValue;

        #endregion

        #region Constructors

        public UserRole()
        {
        }

        #endregion

        #region Properties

        public int RoleID
        {
            get { return _roleID; }
            set { _roleID = value; }
        }

        public int UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        #endregion
    }
}
