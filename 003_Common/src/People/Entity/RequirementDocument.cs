using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Foundation.Common.ViewProxies;
using Foundation.Common.Entity;

namespace CymeZa.Common.People.Entity
{
	/// <summary>
	/// Private fields for registering validation results.
	/// Private fields for validation properties.
	/// Private fields for entity properties.
	/// Explicitly zero args constructor is not allowed.
	/// Parameterized constructor for portable (byteArray, fileExtension, and contentType).
	/// Validation attributes with MessageTemplates and Tag.
	/// Methods Validate() and GetValidationResults(ViewProxy view).
	/// </summary>
	[Serializable]
	public class RequirementDocument : CymeZa.Common.Entity.FTEntity
	{
		private ValidationResults _validationResults;

		// Private fields for validation properties
		private byte[] _byteArray = null;
		private int _fileSize = int.MinValue;
		private string _fileExtension = null;

		// Private fields for entity properties
		private string _contentType = null;
		/// <summary>
		/// A new document counts as a background check unless this is set otherwise.
		/// </summary>
		private bool _isBackgroundCheck = true;

		// Explicitly zero args constructor is not allowed
		private RequirementDocument(){}

		// Parameterized constructor for portable
		public RequirementDocument(byte[] byteArray, string fileExtension, string contentType)
		{
			_byteArray = byteArray;
			_fileSize = byteArray.Length;
			_fileExtension = fileExtension;
			_contentType = contentType;
		}

		// Validation attributes
		public byte[] ByteArray
		{
			get
			{
				return _byteArray;
			}
		}

		/// <summary>
		/// Case-insensitive. The extension must include the dot and at least one character after
		/// it. A bare "." fails, and so does any text that ends in one of the listed names.
		/// </summary>
		[RegexValidator(@"(?i)[.].+$(?<!([.]|ade|adp|app|asp|bas|bat|cer|chm|cmd|com|cpl|crt|csh|der|exe|fxp|hlp|hta|inf|ins|isp|its|js|jse|ksh|lnk|mad|maf|mag|mam|maq|mar|mas|mat|mau|mav|maw|mda|mdb|mde|mdt|mdw|mdz|msc|msh|msh1|msh2|mshxml|msh1xml|msh2xml|msi|msp|mst|ops|pcd|pif|plg|prf|prg|ps1|ps1xml|ps2|ps2xml|psc1|psc2|pst|reg|scf|scr|sct|shb|shs|tmp|url|vb|vbe|vbs|vsmacros|vsw|ws|wsc|wsf|wsh|xnk)$)"
			, MessageTemplate = "Document type is restricted because it may be potentially unsafe.", Tag = "FileExtension")]
		public string FileExtension
		{
			get
			{
				return _fileExtension;
			}
		}

		/// <summary>
		/// Inclusive range from 1 to 1000 * 1024 = 1,024,000 bytes. An empty file fails, and so
		/// does a 1,048,576-byte file.
		/// </summary>
		[RangeValidator(1, RangeBoundaryType.Inclusive, (1000 * 1024), RangeBoundaryType.Inclusive
			, MessageTemplate = "Document cannot be larger than 1MB in size.", Tag = "FileSize")]
		public int FileSize
		{
			get
			{
				return _fileSize;
			}
		}

		// Entity properties
		public string ContentType 
		{
			get
			{
				return _contentType;
			}
		}



		#region Public properties
		/// <summary>
		/// Get/set boolean to determine whether or not this RequirementDocument is a "background check."
		/// </summary>
		public bool IsBackgroundCheck
		{
			get
			{
				return _isBackgroundCheck;
			}
			set
			{
				_isBackgroundCheck = value;
			}
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Stores the results for GetValidationResults. Only FileExtension and FileSize carry
		/// validators.
		/// </summary>
		public bool Validate () 
		{
			_validationResults = Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate<RequirementDocument>(this);
			return _validationResults.IsValid;
		}

		public void GetValidationResults(ViewProxy view)
		{
			if (_validationResults != null)
			{
				foreach (Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult result in _validationResults)
				{
					ScreenMessage message = new ScreenMessage(result.Message);
					view.ScreenMessages.Add(message);
					view.ValidationKeys.Add(result.Tag);
				}
			}
		}
		#endregion
	}
}
