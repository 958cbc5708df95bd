/*
 * Records one contact made with an individual against a contact instance item: who made it and
 * when, the contact method, the action taken, and an ordinary note kept apart from a confidential
 * note. All members are plain field-backed properties with no validation.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Church.Entity.Contacts
{
	/// <summary>
	/// Summary description for IndividualContact.
	/// </summary>
	[Serializable]
	public class IndividualContact : FTEntity
	{
		/// <summary>
		/// Ids start at NullUtil.NullInteger and the contact time at NullUtil.DateTimeNull, which
		/// mark values not yet set.
		/// </summary>
		private int _individualContactID = NullUtil.NullInteger;
		/// <summary>
		/// ContactInstanceItemID links this contact to its ContactInstanceItem;
		/// IndividualContactCollection.FindByContactInstanceItemID filters on it.
		/// </summary>
		private int _contactInstanceItemID = NullUtil.NullInteger;
		private int _individualID = NullUtil.NullInteger;
		private DateTime _individualContactDatetime = NullUtil.DateTimeNull;
		private int _userID = NullUtil.NullInteger;
		private string _createdByUserName = null;
		private int _contactMethodID = NullUtil.NullInteger;
		private string _individualContactNote = null;
		private int _individualContactActionID = NullUtil.NullInteger;
		/// <summary>
		/// The confidential note is a separate field, so code that shows IndividualContactNote does
		/// not expose it.
		/// </summary>
		private string _confidentialContactNote = null;

		public IndividualContact(){}
		
		#region Properties

		public int IndividualContactID 
		{
			get{return _individualContactID;}
			set{_individualContactID = value;}
		}

		public int ContactInstanceItemID 
		{
			get{return _contactInstanceItemID;}
			set{_contactInstanceItemID = value;}
		}

		public int IndividualID 
		{
			get{return _individualID;}
			set{_individualID = value;}
		}

		public DateTime IndividualContactDatetime 
		{
			get{return _individualContactDatetime;}
			set{_individualContactDatetime = value;}
		}

		public int UserID 
		{
			get{return _userID;}
			set{_userID = value;}
		}

		public string CreatedByUserName 
		{
			get{return _createdByUserName;}
			set{_createdByUserName = value;}
		}

		public int ContactMethodID 
		{
			get{return _contactMethodID;}
			set{_contactMethodID = value;}
		}

		public string IndividualContactNote 
		{
			get{return _individualContactNote;}
			set{_individualContactNote = value;}
		}

		public int IndividualContactActionID 
		{
			get{return _individualContactActionID;}
			set{_individualContactActionID = value;}
		}

		public string ConfidentialContactNote 
		{
			get{return _confidentialContactNote;}
			set{_confidentialContactNote = value;}
		}

		#endregion
	}
}
