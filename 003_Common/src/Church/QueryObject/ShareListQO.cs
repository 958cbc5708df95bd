/*
 * Pairs a UserListQO and a UserListUserQO with a list access type ID over FTQueryObject.
 */
using System;

using CymeZa.Common.Enum;
using CymeZa.Common.People.QueryObject;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Church.QueryObject
{
    /// <summary>
    /// Summary description for ShareListQO.
    /// </summary>
    public class ShareListQO : FTQueryObject
    {
        #region Private Fields

        /// <summary>
        /// Both nested objects are created together with the instance, unlike UserListQO's own
        /// nested field, which starts null. A caller can therefore set their properties at once
        /// without null checks, though assigning null through a setter removes that.
        /// </summary>
        private UserListQO _userListQO = new UserListQO();
        private UserListUserQO _userListUserQO = new UserListUserQO();
        /// <summary>
        /// Starts at Int32.MinValue; it is separate from UserListQO.UserListAccessTypeID and is not
        /// copied into it.
        /// </summary>
        private int _userListAccessTypeID = Int32.MinValue;
        #endregion

        #region Public Constructor
        public ShareListQO() { }
        #endregion

        #region Public Properties
        /// <summary>
        /// Get or sets the 
        /// <see cref="CymeZa.Common.Church.QueryObject.UserListQO">UserListQO</see>
        /// </summary>
        public UserListQO UserListQO
        {
            get { return _userListQO; }
            set { _userListQO = value; }
        }
        /// <summary>
        /// Gets or sets the 
        /// <see cref="CymeZa.Common.Church.QueryObject.UserListUserQO">UserListUserQO</see>
        /// </summary>
        public UserListUserQO UserListUserQO
        {
            get { return _userListUserQO; }
            set { _userListUserQO = value; }
        }
        public int UserListAccessTypeID
        {
            get { return _userListAccessTypeID; }
            set { _userListAccessTypeID = value; }
        }
        #endregion
    }
}
