using System;
using System.Xml.Serialization;
using Foundation.Common.Attribute;
using Fellowship = CymeZa.Common;

namespace CymeZa.Common.Church.Entity {
	/// <summary>
	/// Last list user viewed for use with quick find on Blast E-mail and Blast text message.
	/// </summary>
	[Serializable]
	public class LastUsedUserList : Fellowship.Entity.FTEntity {
		// Members
        private int _userListID = System.Int32.MinValue;
		/// <summary>
		/// UserID and UserListID read Int32.MinValue until assigned, so unset values never equal 0.
		/// </summary>
		private int _userID = System.Int32.MinValue;
		private string _userListName = null;

		/// <summary>
		/// Default constructor for class
		/// </summary>
		public LastUsedUserList() : base() {}
		
		// Properties

		public int UserListID {
            get { return _userListID; }
            set { _userListID = value; }
		}
		public int UserID {
			get{return _userID;}
			set{_userID = value;}
		}
		public string UserListName {
			get {return _userListName;}
			set{_userListName = value;}
		}

	}
}
