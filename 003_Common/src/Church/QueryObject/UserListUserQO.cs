/*
 * Filters user-list membership by one list ID, an access type ID, or a list of list IDs. Both
 * integers start at Int32.MinValue.
 */
using System; 

namespace CymeZa.Common.Church.QueryObject
{
	[Serializable]
	public class UserListUserQO : CymeZa.Common.QueryObject.FTQueryObject
	{
    	private int _userListID = System.Int32.MinValue;  
    	private int _userAccessTypeID = System.Int32.MinValue;  
    	/// <summary>
    	/// An untyped ArrayList, null until set. Its elements are object, and nothing here checks
    	/// them.
    	/// </summary>
    	private System.Collections.ArrayList _userListIDs = null; 
	
    	public UserListUserQO() { }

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


        public System.Collections.ArrayList UserListIDs
        {
            get { return this._userListIDs; }
            set { this._userListIDs = value; }
        }
	}
}
