/*
 * Models one mass email: its sender, copy and reply addresses, subject, status dates, recipient
 * groups and attachments, built from a data reader row by PopulateEmail. Merge turns a shared body
 * into one recipient's HTML by applying that recipient's XML merge data, expanding {FormURL_...}
 * markers into encrypted form links, and appending a footer with the recipient address and, for
 * non-transactional mail, an unsubscribe link. Validate runs the base document checks and the
 * Enterprise Library attribute rules and keeps the results, which GetValidationResults later
 * copies into a view.
 */
using System;
using System.Data;
using System.Text;
using System.Xml;
using CymeZa.Common.Church.Entity;
using CymeZa.Common.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.Security;
using CymeZa.Common.Util;
using Foundation.Common.Entity;
using Foundation.Common.ViewProxies;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Document = CymeZa.Common.Entity.Document;
using FTEntity = CymeZa.Common.Entity.FTEntity;
using TimeZoneInfo = CymeZa.Common.Church.Entity.TimeZoneInfo;

namespace CymeZa.Common.People.Entity.MassEmail {
	[Serializable()]
	public class Email : Document, IModelEnum {
		/// <summary>
		/// Recipient groups start as an empty collection; the RecipientGroups getter also recreates
		/// one if the field is later set to null.
		/// </summary>
		public Email() {
			this._recipientGroups = new EmailRecipientGroupCollection();
		}

		#region Member properties and variables
		/// <summary>
		/// Plain public counters with no logic behind them; they stay zero until a caller assigns
		/// them.
		/// </summary>
		public int TotalNumberOfRecipients;
		public int TotalNumberOfRecipientsExcluded;

		/// <summary>
		/// Integer IDs start at int.MinValue and the dates below at NullUtil.DateTimeNull to mean
		/// not set; zero is not the unset value here.
		/// </summary>
		private int _emailID = int.MinValue;
		private int _distributionTypeID = int.MinValue;
		private bool _createContact = false;
		private bool _isConfidential = false;
		private string _fromName = null;
		private string _fromAddress = null;
		private string _cc = null;
		private string _bcc = null;
		private string _replyToAddress = null;
		/// <summary>
		/// Starts as an empty string rather than null, and the ConfirmationAddress rule accepts
		/// blank text, so a new Email passes that check.
		/// </summary>
		private string _confirmationAddress = "";
		private int _contentDocumentID = int.MinValue;
		private bool _contentIsModified = false;
		private int _emailStatusID = int.MinValue;
		private string _emailStatusName = null;
		private TimeZoneInfo _timeZoneInfo;
		private EmailRecipientGroupCollection _recipientGroups = null;
		private EmailAttachmentCollection _attachments = new EmailAttachmentCollection();
		private DateTime _submittedDate = NullUtil.DateTimeNull;
		private DateTime _sentDate = NullUtil.DateTimeNull;
		private DateTime _completedDate = NullUtil.DateTimeNull;
		private string _toTestAddress = null;
		private int _createdByIndividualID = int.MinValue;

		public TimeZoneInfo TimeZoneInfo {
			get { return _timeZoneInfo; }
			set { _timeZoneInfo = value; }
		}

		private int _fromUserID = int.MinValue;

		/// <summary>
		/// Reads true on a new Email until PopulateEmail or a caller sets it.
		/// </summary>
		private bool _hasMergeFields = true;
		public EmailAttachmentCollection Attachments {
			get { return this._attachments; }
			set { this._attachments = value; }
		}


		public int EmailID {
			get { return this._emailID; }
			set { this._emailID = value; }
		}

		public int EmailDistributionTypeID {
			get { return this._distributionTypeID; }
			set { this._distributionTypeID = value; }
		}

		public bool CreateContact {
			get { return this._createContact; }
			set { this._createContact = value; }
		}

		public bool IsConfidential {
			get { return this._isConfidential; }
			set { this._isConfidential = value; }
		}

		/// <summary>
		/// The Enterprise Library attribute is the one run by Validation.Validate&lt;Email&gt; in
		/// Validate; its Tag "Subject" becomes the view's validation key.
		/// </summary>
		[
			Foundation.Common.Attribute.Validation.StringLengthValidator(1, 200, "Subject is required and cannot exceed 200 characters."),
			StringLengthValidatorAttribute(1, 200, MessageTemplate = "Subject is required and cannot exceed 200 characters.", Tag = "Subject")
		]
		public string Subject { get; set; }

		public string FromAddress {
			get { return this._fromAddress; }
			set { this._fromAddress = value; }
		}

		public string FromName {
			get { return this._fromName; }
			set { this._fromName = value; }
		}

		public int FromUserID {
			get { return this._fromUserID; }
			set { this._fromUserID = value; }
		}


		public string Cc {
			get { return this._cc; }
			set { this._cc = value; }
		}

		public string Bcc {
			get { return this._bcc; }
			set { this._bcc = value; }
		}


		/// <summary>
		/// Accepts exactly one address, optionally padded with whitespace, whose final label is 2
		/// to 5 letters; a list of several addresses fails.
		/// </summary>
		[
			RegexValidatorAttribute(@"^\s*([a-zA-Z0-9_\-\.]+)@([a-zA-Z0-9_\-\.]+)\.([a-zA-Z]{2,5})\s*$", MessageTemplate = "Reply To is not valid", Tag = "ReplyToAddress")
		]
		public string ReplyToAddress {
			// Falls back to FromAddress when NullUtil.IsNull treats the stored value as null, so
			// validation and callers then see the sender address.
			get {
				if (NullUtil.IsNull(this._replyToAddress)) {
					return this.FromAddress;
				}
				else return this._replyToAddress;
			}
			set { this._replyToAddress = value; }
		}

		/// <summary>
		/// Allows blank or whitespace-only text, or one or more addresses separated by a comma, a
		/// semicolon or whitespace; unlike ReplyToAddress, a non-empty list may not have leading or
		/// trailing whitespace.
		/// </summary>
		[
			RegexValidatorAttribute(@"^\s*$|^([a-zA-Z0-9_\-\.]+)@([a-zA-Z0-9_\-\.]+)\.([a-zA-Z]{2,5})((,\s*|;\s*|\s+)([a-zA-Z0-9_\-\.]+)@([a-zA-Z0-9_\-\.]+)\.([a-zA-Z]{2,5}))*$", 
				MessageTemplate = "Confirmation address is not valid", Tag = "ConfirmationAddress")
		]
		public string ConfirmationAddress {
			get { return this._confirmationAddress; }
			set { this._confirmationAddress = value; }
		}

		public int ContentDocumentID {
			get { return this._contentDocumentID; }
			set { this._contentDocumentID = value; }
		}

		public bool ContentIsModified {
			get { return this._contentIsModified; }
			set { this._contentIsModified = value; }
		}

		public int EmailStatusID {
			get { return this._emailStatusID; }
			set { this._emailStatusID = value; }
		}

		public EmailRecipientGroupCollection RecipientGroups {
			get {
				if (this._recipientGroups == null) {
					this._recipientGroups = new EmailRecipientGroupCollection();
				}
				return this._recipientGroups;
			}
			set { this._recipientGroups = value; }
		}


		public DateTime SentDate {
			get { return this._sentDate; }
			set { this._sentDate = value; }
		}

		public DateTime SubmittedDate {
			get { return this._submittedDate; }
			set { this._submittedDate = value; }
		}

		public DateTime CompletedDate {
			get { return this._completedDate; }
			set { this._completedDate = value; }
		}

		public string EmailStatusName {
			get { return this._emailStatusName; }
			set { this._emailStatusName = value; }
		}

		public string ToTestAddress {
			get { return this._toTestAddress; }
			set { this._toTestAddress = value; }
		}

		/// <summary>
		/// A test send is recognised only by ToTestAddress holding non-empty text.
		/// </summary>
		public bool IsTestEmail {
			get {
				return !string.IsNullOrEmpty(this.ToTestAddress);
			}
		}

		public bool HasMergeFields {
			get { return _hasMergeFields; }
			set { _hasMergeFields = value; }
		}

		/// <summary>
		///		If true, force the send process to exclude all recipients
		///		that share the same email address, regardless of how
		///		such a recipient was added.
		/// </summary>
		public bool SendToUniqueEmailAddress {
			get { return _sendToUniqueEmailAddress; }
			set { _sendToUniqueEmailAddress = value; }
		}

		private bool _sendToUniqueEmailAddress;

		public int CreatedByIndividualID {
			get { return _createdByIndividualID; }
			set { _createdByIndividualID = value; }
		}

		#endregion

		#region Helper Methods


		/// <summary>
		/// Same as PopulateEmail(dr, true), so the Document fields are loaded too.
		/// </summary>
		public static Email PopulateEmail(IDataReader dr) {
			return PopulateEmail(dr, true);
		}

		/// <summary>
		/// Every column named here must be present in the row. With populateEmailBody true the
		/// remaining fields come from Document.PopulateDocument; otherwise only
		/// FTEntity.PopulateFTEntity runs and the Document-level fields keep their defaults.
		/// </summary>
		public static Email PopulateEmail(IDataReader dr, bool populateEmailBody) {
			Email email = new Email();

			email.FromUserID = ConvertUtil.ConvertToInt32(dr["FROM_USER_ID"]);
			email.EmailID = ConvertUtil.ConvertToInt32(dr["EMAIL_ID"]);
			email.Subject = ConvertUtil.ConvertToString(dr["SUBJECT"]);
			email.FromAddress = ConvertUtil.ConvertToString(dr["FROM_ADDRESS"]);
			email.FromName = ConvertUtil.ConvertToString(dr["FROM_NAME"]);
			email.Cc = ConvertUtil.ConvertToString(dr["CC"]);
			email.Bcc = ConvertUtil.ConvertToString(dr["BCC"]);
			email.ReplyToAddress = ConvertUtil.ConvertToString(dr["REPLY_TO_ADDRESS"]);
			email.ConfirmationAddress = ConvertUtil.ConvertToString(dr["CONFIRMATION_ADDRESS"]);
			email.ContentDocumentID = ConvertUtil.ConvertToInt32(dr["CONTENT_DOCUMENT_ID"]);
			email.EmailStatusID = ConvertUtil.ConvertToInt32(dr["EMAIL_STATUS_ID"]);
			email.EmailStatusName = ConvertUtil.ConvertToString(dr["EMAIL_STATUS_NAME"]);
			email.EmailDistributionTypeID = ConvertUtil.ConvertToInt32(dr["EMAIL_DISTRIBUTION_TYPE_ID"]);
			email.CreateContact = ConvertUtil.ConvertToBoolean(dr["CREATE_CONTACT"]);
			email.IsConfidential = ConvertUtil.ConvertToBoolean(dr["IS_CONFIDENTIAL"]);
			email.SentDate = ConvertUtil.ConvertToDateTime(dr["SENT_DATE"]);
			email.CompletedDate = ConvertUtil.ConvertToDateTime(dr["COMPLETED_DATE"]);
			email.SubmittedDate = ConvertUtil.ConvertToDateTime(dr["SUBMITTED_DATE"]);

			email.HasMergeFields = ConvertUtil.ConvertToBoolean(dr["Has_Merge_Fields"]);
			email.SendToUniqueEmailAddress = ConvertUtil.ConvertToBoolean(dr["Send_To_Unique_Email_Address"]);

			email.CreatedByUserID = ConvertUtil.ConvertToInt32(dr["CREATED_BY_USER_ID"]);
			email.CreatedByIndividualID = ConvertUtil.ConvertToInt32(dr["Created_By_Individual_ID"]);
			if (populateEmailBody) {
				Document.PopulateDocument(dr, email);
			}
			else {
				FTEntity.PopulateFTEntity(dr, email);
			}
			return email;
		}

		/// <summary>
		/// merges mail merge data into the given sb based on merge data inside the given row
		/// </summary>
		public static string Merge(EmailRecipient recipientToMerge, string contentToMerge, string unsubscribeUrl) {
			// Works on a copy of contentToMerge, so the caller's string is unchanged and the
			// merged HTML is returned.
			var result = new StringBuilder(contentToMerge);

			XmlDocument xdoc = new XmlDocument();
			// The document element holds one child per merge field, and each child must carry a
			// match attribute. Every occurrence of that match is replaced by the child's inner
			// text. Replacements run in document order, so a later match can also hit text
			// inserted by an earlier one. For example, a child with match "{Name}" and text "Ann"
			// turns every "{Name}" into "Ann".
			if (!NullUtil.IsNull(recipientToMerge.MergeData)) {
				xdoc.LoadXml(recipientToMerge.MergeData);
				foreach (XmlNode node in xdoc.DocumentElement.ChildNodes) {
					var subject = node.Attributes.GetNamedItem("match").Value;
					var replaceValue = node.InnerText;
					
					result = result.Replace(subject, replaceValue);
				}
			}

			// Form markers are expanded after the merge data, so a merge value that itself
			// contains a {FormURL_n} marker is expanded too.
			if (result.ToString().FindAll("{FormURL").Length > 0) {
				FillWeblinkFormValues(result, recipientToMerge.ChurchID, recipientToMerge.IndividualID);
			}

			//Populate unsubscribe url
			result.Append("<p>");
			result.Append("This email was sent to ");

			// recAddress keeps null out of the href; the visible text appends Address directly,
			// and StringBuilder.Append of a null string adds nothing.
			var recAddress = string.Empty;
			if (recipientToMerge.Address != null) {
				recAddress = recipientToMerge.Address;
			}

			result.Append("<a href='mailto:").Append(recAddress).Append("'>");
			result.Append(recipientToMerge.Address);
			result.Append("</a>. ");
			// The church ID and recipient ID go into the query string as ccode and erid, each
			// encrypted with ICode.
			if (!recipientToMerge.EmailDistributionTypeID.Equals((int)EmailMessageType.Transactional)) {
				result.Append(" You can <strong>instantly</strong> unsubscribe from these emails: ");
				result.Append("<a href='" + unsubscribeUrl + "?ccode=" + EncryptionUtil.EncryptValue(recipientToMerge.ChurchID.ToString(), EncryptionValueType.ICode));
				result.Append("&erid=" + EncryptionUtil.EncryptValue(recipientToMerge.EmailRecipientID.ToString(), EncryptionValueType.ICode) + "'>unsubscribe</a>");
			}
			result.Append("</p>");
			return result.ToString();
		}

		/// <summary>
		/// Rewrites sb in place. Start positions come from a snapshot taken before any edit, so
		/// they stay valid while sb changes. For example, "{FormURL_42}" at index 10 with its "}"
		/// at 21 gives a length of 21 - 9 = 12, the whole marker, and fCode "42".
		/// </summary>
		private static void FillWeblinkFormValues(StringBuilder sb, int ChurchID, int individualID) {
			var buffer = sb.ToString();
			int[] startIndexes = buffer.FindAll("{FormURL");

			foreach (int startIndex in startIndexes) {
				try {
					// Stops as soon as the snapshot has no "}" at all, because no marker in it can
					// then be closed.
					if (buffer.IndexOf("}") == -1) {
						break;
					}

					string currentMatch = buffer.Substring(startIndex, buffer.IndexOf("}", startIndex + 1) - (startIndex - 1));
					if (currentMatch.IndexOf("_") == -1) {
						//this is not a valid form url marker. it could be like {FormURLBlah}
						//lets move on
					}
					else {
						// Only the second "_"-separated part is kept, so "{FormURL_42_x}" yields
						// "42".
						var fCode = currentMatch.Split('_')[1].Replace("}", string.Empty);

						StringBuilder linkPath = new StringBuilder();
						// The base URL comes from the Integration.WebLinkFormBuilder.Url app
						// setting; the church, form and individual IDs are each encrypted with
						// ICode.
						linkPath.Append(Foundation.Common.Util.ConfigUtil.GetAppSetting("Integration.WebLinkFormBuilder.Url"));
						linkPath.Append("?cCode=" + EncryptionUtil.EncryptValue(ChurchID.ToString(), EncryptionValueType.ICode));
						linkPath.Append("&fCode=" + EncryptionUtil.EncryptValue(fCode, EncryptionValueType.ICode));
						linkPath.Append("&iCode=" + EncryptionUtil.EncryptValue(individualID.ToString(), EncryptionValueType.ICode));

						// Replace swaps every copy of this marker, so a repeated marker is handled
						// on its first pass and later passes find nothing to replace.
						sb.Replace(currentMatch, "<a href=\"" + linkPath + "\">" + linkPath + "</a>");
					}
				}
				catch {
					//selectively catch errors.. if something goes wrong here... 
					//we don't wanna to halt the message delivery process. email has plenty of things that can go wrong.
					//but this should go smoothly
				}
			}
		}

		#endregion

		#region Validation 

		private ValidationResults _validationResults;

		/// <summary>
		/// Both checks always run, base first; the email is valid only if both pass.
		/// </summary>
		public override bool Validate() {
			bool baseResult = base.Validate();
			_validationResults = Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate<Email>(this);
			return baseResult && _validationResults.IsValid;
		}

		/// We have logic to pull validations off of our own entity class
		/// this allows us to associate single messages to multiple properities.  This also allows us to
		/// avoid any entlib logic around validation
		public void GetValidationResults(ViewProxy view) {
			// Nothing is added before Validate has run; each result adds its message to
			// ScreenMessages and its Tag to ValidationKeys as a pair.
			if (_validationResults != null) {
				foreach (ValidationResult result in _validationResults) {
					ScreenMessage sn = new ScreenMessage(result.Message);
					view.ScreenMessages.Add(sn);
					view.ValidationKeys.Add(result.Tag);
				}
			}

		}

		#endregion

		public ModelEnum GetEnum() {
			return ModelEnum.Email;
		}
	}
}
