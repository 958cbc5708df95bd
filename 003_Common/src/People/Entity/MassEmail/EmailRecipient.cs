/*
 * Represents one addressee of a mass email, loaded from a data reader row by
 * PopulateEmailRecipient, plus a typed FTCollection of recipients. Email.Merge reads its MergeData
 * XML, Address, ChurchID, IndividualID, EmailRecipientID and EmailDistributionTypeID to build that
 * recipient's personalised body and footer.
 */
using System;
using CymeZa.Common.Church.Entity.Contacts;
using CymeZa.Common.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.Util;


namespace CymeZa.Common.People.Entity.MassEmail
{
	[Serializable()]
	public class EmailRecipient : FTEntity
	{
		public EmailRecipient(){}

		#region Member properties and variables
		/// <summary>
		/// IDs start at int.MinValue to mean not set, and MessageID starts as Guid.Empty.
		/// </summary>
		private int _emailRecipientID = int.MinValue;
		private int _emailRecipientGroupID = int.MinValue;
		private string _address = null;
		private System.Guid _messageID = System.Guid.Empty;
		private int _householdID = int.MinValue;
		private int _individualID = int.MinValue;
		private int _communicationValueID = int.MinValue;
		private int _emaildistributiontypeID = int.MinValue;
		private int _statusID = int.MinValue;
		private string _mergeData = null;
		private DateTime _sentDate = NullUtil.DateTimeNull;
		private ContactInstance _contactInstance = null;

		public DateTime SentDate
		{
			get { return this._sentDate; }
			set { this._sentDate = value; }
		}

		public int EmailRecipientID 
		{
			get { return this._emailRecipientID; }
			set{ this._emailRecipientID = value;}
		}

		public int StatusID
		{
			get { return this._statusID; }
			set { this._statusID = value; }
		}

		public int EmailRecipientGroupID
		{
			get { return this._emailRecipientGroupID; }
			set { this._emailRecipientGroupID = value; }
		}

		public string Address
		{
			get { return this._address; }
			set { this._address = value; }
		}

		public System.Guid MessageID 
		{
			get{ return this._messageID;}
			set{ this._messageID = value;}
		}

		public int HouseholdID 
		{
			get { return this._householdID; }
			set{ this._householdID = value;}
		}

		public int IndividualID 
		{
			get { return this._individualID; }
			set{ this._individualID = value;}
		}


		public int CommunicationValueID 
		{
			get { return this._communicationValueID; }
			set{ this._communicationValueID = value;}
		}

		/// <summary>
		/// Email.Merge adds the unsubscribe link unless this equals EmailMessageType.Transactional.
		/// </summary>
		public int EmailDistributionTypeID
		{
			get { return this._emaildistributiontypeID; }
			set { this._emaildistributiontypeID = value; }
		}

		/// <summary>
		/// XML whose document element lists one child per merge field, each with a match attribute.
		/// Email.Merge replaces that match with the child's text and skips merging when
		/// NullUtil.IsNull treats this value as null.
		/// </summary>
		public string MergeData
		{
			get { return this._mergeData; }
			set { this._mergeData = value; }
		}

		/// <summary>
		/// Not filled by PopulateEmailRecipient, so it stays null until a caller assigns it.
		/// </summary>
		public ContactInstance ContactInstance
		{
			get { return this._contactInstance; }
			set { this._contactInstance = value; }
		}

		#endregion

		#region Helper Methods
		/// <summary>
		/// Every column named here must be present in the row. Unlike Email.PopulateEmail, this
		/// method sets the inherited audit fields itself rather than calling a base populate
		/// method.
		/// </summary>
		public static EmailRecipient PopulateEmailRecipient(System.Data.IDataReader dr)
		{
			EmailRecipient emailRecipient = new EmailRecipient();
			emailRecipient.EmailRecipientID = ConvertUtil.ConvertToInt32(dr["EMAIL_RECIPIENT_ID"]);
			emailRecipient.EmailRecipientGroupID = ConvertUtil.ConvertToInt32(dr["EMAIL_RECIPIENT_GROUP_ID"]);
			emailRecipient.ChurchID = ConvertUtil.ConvertToInt32(dr["CHURCH_ID"]);
			emailRecipient.Address = ConvertUtil.ConvertToString(dr["ADDRESS"]);
			// MESSAGE_ID must hold GUID text. The Guid constructor throws on anything else, so a
			// row with a missing or malformed value fails the whole read.
			emailRecipient.MessageID = new Guid(ConvertUtil.ConvertToString(dr["MESSAGE_ID"]));
			emailRecipient.HouseholdID = ConvertUtil.ConvertToInt32(dr["HOUSEHOLD_ID"]);
			emailRecipient.IndividualID = ConvertUtil.ConvertToInt32(dr["INDIVIDUAL_ID"]);
			emailRecipient.StatusID = ConvertUtil.ConvertToInt32(dr["STATUS_ID"]);
			emailRecipient.CommunicationValueID = ConvertUtil.ConvertToInt32(dr["COMMUNICATION_VALUE_ID"]);
			emailRecipient.MergeData = ConvertUtil.ConvertToString(dr["MERGE_DATA"]);
			emailRecipient.EmailDistributionTypeID = ConvertUtil.ConvertToInt32(dr["EMAIL_DISTRIBUTION_TYPE_ID"]);
			emailRecipient.CreatedDate = ConvertUtil.ConvertToDateTime(dr["CREATED_DATE"]);
			emailRecipient.CreatedByUserID = ConvertUtil.ConvertToInt32(dr["CREATED_BY_USER_ID"]);
			emailRecipient.LastUpdatedDate = ConvertUtil.ConvertToDateTime(dr["LAST_UPDATED_DATE"]);
			emailRecipient.LastUpdatedByUserID = ConvertUtil.ConvertToInt32(dr["LAST_UPDATED_BY_USER_ID"]); 

			return emailRecipient;
		}
		#endregion
	}
	
	[Serializable()]
	[System.Xml.Serialization.XmlInclude(typeof(EmailRecipient))]
	public class EmailRecipientCollection : FTCollection
	{
		public EmailRecipientCollection(){}

		/// <summary>
		/// Objects that are not recipients are rejected: nothing is added and int.MinValue is
		/// returned.
		/// </summary>
		public override int Add(Object obj)
		{
			if(obj is EmailRecipient)
			{
				return this.Add((EmailRecipient)obj);
			}
			return int.MinValue;
		}

		public int Add(EmailRecipient emailRecipient)
		{
			return base.Add(emailRecipient);
		}

		/// <summary>
		/// Returns the first recipient with a matching EmailRecipientID, or null.
		/// </summary>
		public EmailRecipient FindByID(int ID)
		{
			EmailRecipient foundEmailRecipient = null;
			foreach(EmailRecipient emailRecipient in this.Items)
			{
				if(emailRecipient.EmailRecipientID == ID)
				{
					foundEmailRecipient = emailRecipient;
					break;
				}
			}
			return foundEmailRecipient;
		}
		

		public new EmailRecipient this[int index] 
		{
			get { return (EmailRecipient)base[index]; }
			set { base[index] = value;}
		}
	} 
}
