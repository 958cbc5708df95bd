using System;

using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;
using CymeZa.Common.People.QueryObject;

namespace CymeZa.Common.Church.QueryObject
{
	/// <summary>
	/// Summary description for LastUsedUserListQO.
    /// Contains Last Used Userlist that is used within a session.
	/// </summary>
    [Serializable]
    public class LastUsedUserListQO : FTQueryObject
    {

		#region Private Fields
        /// <summary>
        /// Int32.MinValue until assigned, so a list ID that was never set stays distinct from any
        /// real ID.
        /// </summary>
        private int _userListID = Int32.MinValue;
        #endregion

        #region Public Constructor
        public LastUsedUserListQO() { }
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
        #endregion
    }
}
