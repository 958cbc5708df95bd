/*
 * Holds one contact item definition: its name and type, the ministry and user it routes to, flags
 * for multiple close, volunteer use and confidentiality, a three-state disposition-on-close rule
 * and a note. Setting ContactItemID or ContactItemName also updates the inherited DropDownValue
 * and DropDownName, so the object can bind directly to a drop-down list.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Church.Entity.Contacts
{
	/// <summary>
	/// Summary description for ContactItem.
	/// </summary>
	[Serializable]
	public class ContactItem : FTEntity
	{
		/// <summary>
		/// _contactDateTime and _contactItemStatus have no initializer, so they start at
		/// DateTime.MinValue and null rather than at NullUtil markers.
		/// </summary>
		private DateTime _contactDateTime;
		private string _contactItemStatus;
		private int _contactItemID = NullUtil.NullInteger;
		private string _contactItemName = null;
		private int _contactItemTypeID = NullUtil.NullInteger;
		private int _ministryID = NullUtil.NullInteger;
		private string _ministryName = null;
		private int _userID = NullUtil.NullInteger;
		private int _userIndividualID = NullUtil.NullInteger;
		private string _userFullName = null;
		private bool _multipleClose = false;
		private bool _isVolunteer = false;
		private int _oldConItemID = NullUtil.NullInteger;
		private bool _isConfidential = false;
		/// <summary>
		/// TriBool.Null leaves the disposition rule unset, which is distinct from an explicit true
		/// or false.
		/// </summary>
		private TriBool _dispositionRequiredOnClose = TriBool.Null;
		private string _note = null;
		private string _fkContactItemTypeName = null;

		public ContactItem(){}
		
		#region Properties

		public int ContactItemID 
		{
			get{return _contactItemID;}
			// The field initializer does not run this setter, so DropDownValue stays unset until
			// ContactItemID is assigned. For example, assigning 42 stores the text "42".
			set
			{
				_contactItemID = value;
				DropDownValue = _contactItemID.ToString();
			}
		}

		public string ContactItemName 
		{
			get{return _contactItemName;}
			set
			{
				// DropDownName mirrors the name exactly, including null.
				_contactItemName = value;
				DropDownName = _contactItemName;
			}
		}

		public int ContactItemTypeID 
		{
			get{return _contactItemTypeID;}
			set{_contactItemTypeID = value;}
		}

		public int MinistryID 
		{
			get{return _ministryID;}
			set{_ministryID = value;}
		}

		public string MinistryName 
		{
			get{return _ministryName;}
			set{_ministryName = value;}
		}

		public int UserID 
		{
			get{return _userID;}
			set{_userID = value;}
		}

		public int UserIndividualID 
		{
			get{return _userIndividualID;}
			set{_userIndividualID = value;}
		}

		public string UserFullName 
		{
			get{return _userFullName;}
			set{_userFullName = value;}
		}

		
		public bool MultipleClose 
		{
			get{return _multipleClose;}
			set{_multipleClose = value;}
		}

		public bool IsVolunteer 
		{
			get{return _isVolunteer;}
			set{_isVolunteer = value;}
		}

		public int OldConItemID 
		{
			get{return _oldConItemID;}
			set{_oldConItemID = value;}
		}

		public bool IsConfidential 
		{
			get{return _isConfidential;}
			set{_isConfidential = value;}
		}

		public TriBool DispositionRequiredOnClose 
		{
			get{return _dispositionRequiredOnClose;}
			set{_dispositionRequiredOnClose = value;}
		}

		public string Note 
		{
			get{return _note;}
			set{_note = value;}
		}

		public DateTime ContactDateTime
		{
			get{ return _contactDateTime; }
			set{ _contactDateTime = value; }
		}

		public string ContactItemStatus
		{
			get{ return _contactItemStatus; }
			set{ _contactItemStatus = value; }
		}

		public string FKContactItemTypeName
		{
			get{ return _fkContactItemTypeName; }
			set{ _fkContactItemTypeName = value; }
		}


		#endregion
	}
}
