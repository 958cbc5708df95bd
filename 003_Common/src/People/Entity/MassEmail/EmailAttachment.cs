/*
 * Describes one file attached to a mass email, read from a data reader row by
 * PopulateEmailAttachment, with the Document fields filled by Document.PopulateDocument. Validate
 * applies the Enterprise Library rules on FileExtension and FileSize after the base checks and
 * keeps the results for GetValidationResults to copy into a view.
 */
using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;
using Foundation.Common.ViewProxies;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace CymeZa.Common.People.Entity.MassEmail
{
	[Serializable()]
	public class EmailAttachment : Document
	{
		/// <summary>
		/// Case-insensitive. The text must be a dot followed by at least one character, and it is
		/// rejected if it ends with a bare dot or with any listed suffix. For example ".pdf"
		/// passes, while ".exe" and "." fail.
		/// </summary>
		private const string AllowedFileExtensionPattern = @"(?i)[.].+$(?<!([.]|ade|adp|app|asp|bas|bat|cer|chm|cmd|com|cpl|crt|csh|der|exe|fxp|hlp|hta|inf|ins|isp|its|js|jse|ksh|lnk|mad|maf|mag|mam|maq|mar|mas|mat|mau|mav|maw|mda|mdb|mde|mdt|mdw|mdz|msc|msh|msh1|msh2|mshxml|msh1xml|msh2xml|msi|msp|mst|ops|pcd|pif|plg|prf|prg|ps1|ps1xml|ps2|ps2xml|psc1|psc2|pst|reg|scf|scr|sct|shb|shs|tmp|url|vb|vbe|vbs|vsmacros|vsw|ws|wsc|wsf|wsh|xnk)$)";

		public EmailAttachment(){}

		#region Member properties and variables
		private int _emailAttachmentID = int.MinValue;
		private int _emailID = int.MinValue;
		private string _displayName = null;
		private System.Guid _uniqueFileID;

		public int EmailAttachmentID 
		{
			get { return this._emailAttachmentID; }
			set{ this._emailAttachmentID = value;}
		}

		public int EmailID 
		{
			get { return this._emailID; }
			set{ this._emailID = value;}
		}

		public string DisplayName
		{
			get{return this._displayName;}
			set{this._displayName = value;}
		}

		/// <summary>
		/// The GUID is created on first read and then reused, so repeated calls on one instance
		/// return the same name: the GUID followed by a dot and the extension.
		/// </summary>
		public string UniqueFileName 
		{
			get 
			{
				if(this._uniqueFileID == System.Guid.Empty)
				{
					this._uniqueFileID = Guid.NewGuid();
				}

				return this._uniqueFileID.ToString() + "." + DocumentExtension;
			}
		}

		[		
			RegexValidatorAttribute(AllowedFileExtensionPattern, 
				MessageTemplate = "Attachment type is restricted because it may be potentially unsafe.", Tag = "FileExtension"),
			Foundation.Common.Attribute.Validation.IsMatch(AllowedFileExtensionPattern, "Attachment type is restricted because it may be potentially unsafe."),
		]

		public string FileExtension
		{
			get { return "." + DocumentExtension; }
		}

		/// <summary>
		/// Allows 1 to 524,288 bytes (512 * 1024) inclusive, so an empty file fails as well as an
		/// oversized one.
		/// </summary>
		[
			RangeValidatorAttribute(1, RangeBoundaryType.Inclusive,
				512*1024, RangeBoundaryType.Inclusive,
				MessageTemplate = "Attachment cannot be larger than 512KB in size.", Tag = "FileSize"),
			Foundation.Common.Attribute.Validation.RangeValidator(1, 512*1024, "Attachment cannot be larger than 512KB in size."),
		]
		public int FileSize {
			get { return this.Size; }
		}

		#endregion

		#region Helper Methods
		/// <summary>
		/// Returns the text after the last dot, without the dot, or an empty string when there is
		/// no dot; "a.b.pdf" gives "pdf".
		/// </summary>
		public static string GetExtension(string fileName)
		{
			string extension = string.Empty;
			int lastDot = fileName.LastIndexOf(".");
			if(lastDot != -1)
				extension = fileName.Substring(lastDot + 1);

			return extension;
		}

		/// <summary>
		/// Keeps the text after the last backslash. With no backslash, LastIndexOf returns -1 and
		/// the whole name is returned; forward slashes are not treated as separators.
		/// </summary>
		public static string GetDisplayName(string fileName)
		{
			int lastSlash = fileName.LastIndexOf(@"\");
			return fileName.Substring(lastSlash + 1);
		}

		public static EmailAttachment PopulateEmailAttachment(System.Data.IDataReader dr)
		{
			EmailAttachment emailAttachment = new EmailAttachment();
			emailAttachment.EmailAttachmentID = ConvertUtil.ConvertToInt32(dr["EMAIL_ATTACHMENT_ID"]);
			emailAttachment.EmailID = ConvertUtil.ConvertToInt32(dr["EMAIL_ID"]);
			emailAttachment.DisplayName = ConvertUtil.ConvertToString(dr["DISPLAY_NAME"]);

			Document.PopulateDocument(dr, emailAttachment);

			return emailAttachment;
		}
		#endregion

		#region Validation 

		private ValidationResults _validationResults;

		public override bool Validate()
		{
			bool baseResult = base.Validate();
			_validationResults = Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate<EmailAttachment>(this);
			return baseResult && _validationResults.IsValid;
		}

		/// We have logic to pull validations off of our own entity class
		/// this allows us to associate single messages to multiple properities.  This also allows us to
		/// avoid any entlib logic around validation
		public void GetValidationResults(ViewProxy view)
		{
			// Nothing is added until Validate has run; each result contributes one screen message
			// and its Tag as a validation key.
			if (this._validationResults != null)
			{
				foreach (ValidationResult result in this._validationResults)
				{
					Foundation.Common.Entity.ScreenMessage sn = new Foundation.Common.Entity.ScreenMessage(result.Message);
					view.ScreenMessages.Add(sn);
					view.ValidationKeys.Add(result.Tag);
				}
			}

		}
		#endregion
	}
}
