/*
 * Holds one contact instance item: the contact item it belongs to, the individual and household it
 * concerns, and its status, ministry, assigned user, activity detail and disposition. It also
 * carries notes, a confidentiality flag and the list of individual contacts recorded against it.
 * Most members are plain field-backed properties. AssignedToHtml is the one computed value: it
 * builds an HTML-encoded assignment line for display from the user, ministry and activity detail
 * names.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity.Contacts
{
	/// <summary>
	/// Summary description for ContactInstanceItem.
	/// </summary>
	[Serializable]
	public class ContactInstanceItem : FTEntity
	{
		/// <summary>
		/// _initial_contact_note has no initializer, so it starts null like the other string
		/// fields.
		/// </summary>
		private string _initial_contact_note;

		/// <summary>
		/// Ids start at NullUtil.NullInteger and dates at NullUtil.DateTimeNull; compare against
		/// these markers to tell whether a value was loaded.
		/// </summary>
		private int _contactInstanceItemID = NullUtil.NullInteger;
		private int _contactItemID = NullUtil.NullInteger;
		private string _contactItemName = null;
		private int _contactInstanceID = NullUtil.NullInteger;
		private int _individualID = NullUtil.NullInteger;
		private int _householdID = NullUtil.NullInteger;
		private DateTime _createdDatetime = NullUtil.DateTimeNull;
		private DateTime _modifiedDatetime = NullUtil.DateTimeNull;
		private int _contactItemStatusID = NullUtil.NullInteger;
		private string _contactItemStatusName = null;
		private int _ministryID = NullUtil.NullInteger;
		private string _ministryName = null;
		private int _userID = NullUtil.NullInteger;
		private string _assignedToUserName = null;
		private int _activityDetailID = NullUtil.NullInteger;
		private string _activityDetailName = null;
		private int _contactDispositonID = NullUtil.NullInteger;
		private string _contactDispositonName = null;
		private bool _canWorkContact = false;
		/// <summary>
		/// The individual contacts list starts as an empty collection, so it can be enumerated on a
		/// new object. It becomes null only if null is assigned through the setter.
		/// </summary>
		private IndividualContactCollection _individualContacts = new IndividualContactCollection();
		private string _note = null;
		/// <summary>
		/// These three are nullable value types rather than NullUtil markers, so an unset value
		/// here is simply null.
		/// </summary>
		private int? _emailID = null;
		private bool? _isConfidential = null;
		private DateTime? _dateLastWorked = null;

		public ContactInstanceItem(){}
		
		#region Properties

		public int ContactInstanceItemID 
		{
			get{return _contactInstanceItemID;}
			set{_contactInstanceItemID = value;}
		}

		public int ContactItemID 
		{
			get{return _contactItemID;}
			set{_contactItemID = value;}
		}

		public string ContactItemName 
		{
			get{return _contactItemName;}
			set{_contactItemName = value;}
		}

		public int ContactInstanceID 
		{
			get{return _contactInstanceID;}
			set{_contactInstanceID = value;}
		}

		public int IndividualID 
		{
			get{return _individualID;}
			set{_individualID = value;}
		}

		public int HouseholdID 
		{
			get{return _householdID;}
			set{_householdID = value;}
		}

		public DateTime CreatedDatetime 
		{
			get{return _createdDatetime;}
			set{_createdDatetime = value;}
		}

		public DateTime ModifiedDatetime 
		{
			get{return _modifiedDatetime;}
			set{_modifiedDatetime = value;}
		}

		public int ContactItemStatusID 
		{
			get{return _contactItemStatusID;}
			set{_contactItemStatusID = value;}
		}

		public string ContactItemStatusName 
		{
			get{return _contactItemStatusName;}
			set{_contactItemStatusName = value;}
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

		public string AssignedToUserName 
		{
			get{ return _assignedToUserName; }
			set{ _assignedToUserName = value; }
		}

		public int ActivityDetailID 
		{
			get{return _activityDetailID;}
			set{_activityDetailID = value;}
		}

		public string ActivityDetailName 
		{
			get{ return _activityDetailName; }
			set{ _activityDetailName = value; }
		}

		public int ContactDispositonID 
		{
			get{return _contactDispositonID;}
			set{_contactDispositonID = value;}
		}

		public string ContactDispositonName 
		{
			get{return _contactDispositonName;}
			set{_contactDispositonName = value;}
		}

		public IndividualContactCollection IndividualContacts 
		{
			get{return _individualContacts;}
			set{_individualContacts = value;}
		}

		public string Note 
		{
			get{return _note;}
			set{_note = value;}		
		}

		public string InitialContactNote 
		{
			get{return _initial_contact_note;}
			set{_initial_contact_note = value;}
		}

		public bool CanWorkContact 
		{
			get{return _canWorkContact;}
			set{_canWorkContact = value;}
		}

		public int? EmailID 
		{
			get{return _emailID;}
			set{_emailID = value;}
		}

		public bool? IsConfidential 
		{
			get{return _isConfidential;}
			set{_isConfidential = value;}
		}

		public DateTime? DateLastWorked 
		{
			get{return _dateLastWorked;}
			set{_dateLastWorked = value;}
		}

		/// <summary>
		/// Builds the assignment text by precedence. A user name wins and may be followed by the
		/// activity detail. With no user name, the ministry name is used, else the activity detail,
		/// else the result is an empty string. Each name is HTML-encoded before it is wrapped in
		/// strong tags, so a name such as A&amp;B renders as A&amp;amp;B.
		/// </summary>
		public string AssignedToHtml 
		{
			get 
			{ 
				string assignedHtml = string.Empty;
				if(!string.IsNullOrEmpty(this.AssignedToUserName))
				{
					assignedHtml = string.Format("Assigned to <strong>{0}</strong>",System.Net.WebUtility.HtmlEncode(this.AssignedToUserName));
					// Example: user name X and activity detail Y give "Assigned to
					// <strong>X</strong> and <strong>Y</strong>". The ministry name is ignored
					// whenever a user name is present.
					if(!string.IsNullOrEmpty(this.ActivityDetailName))
					{
						assignedHtml += string.Format(" and <strong>{0}</strong>",System.Net.WebUtility.HtmlEncode(this.ActivityDetailName));
					}
				}
				else
				{
					if(!string.IsNullOrEmpty(this.MinistryName))
					{
						assignedHtml = string.Format("Assigned to <strong>{0}</strong>",System.Net.WebUtility.HtmlEncode(this.MinistryName));
					}
					else if(!string.IsNullOrEmpty(this.ActivityDetailName))
					{
						assignedHtml = string.Format("Assigned to <strong>{0}</strong>",System.Net.WebUtility.HtmlEncode(this.ActivityDetailName));
					}
				}
				return assignedHtml; 
			}
		}


		#endregion
	}
}
