/*
 * Holds the settings common to label and envelope formats, which both derive from it. Integer IDs
 * start at int.MinValue and page sizes at NullUtil.DecimalNull to mean not set. Setting FormatID
 * or FormatName also copies the value into the inherited DropDownValue or DropDownName, so those
 * stay in step only when changed through these setters. PageTypeID, NameFormatID and FormatName
 * carry validation attributes; the other properties have none.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using Foundation.Common.Attribute.Validation;
using CymeZa.Common.Enum;
using CymeZa.Common.Util;


namespace CymeZa.Common.Reporting.Entity.LabelsEnvelopes
{
    [Serializable]
	public class Format : CymeZa.Common.Entity.FTEntity {
			
		private int _formatID = int.MinValue;
		private int _pageTypeID = int.MinValue;
		private int _nameFormatID = int.MinValue;
		private int _userID = int.MinValue;
		private string _formatName = null;
		private decimal _customPageWidth = NullUtil.DecimalNull;
		private decimal _customPageHeight = NullUtil.DecimalNull;
		private bool _includePostalAddress = false;
		/// <summary>
		/// Unlike the IDs, this int has no sentinel, so unset and 0 look the same.
		/// </summary>
		private int _includeCountry;
		private bool _postalFormat = false;
		private bool _includePostalBarcode = false;
		/// <summary>
		/// New formats start active; LabelFormat's Populate overwrites this from the IsActive
		/// parameter.
		/// </summary>
		private bool _isActive = true;
        private int _consolidationTypeID = int.MinValue;

		public Format() {}
		public int FormatID {
			get
			{
				return _formatID;
			}
			set
			{
				_formatID = value;
				// Stored as text, so setting FormatID to 12 makes DropDownValue "12".
				this.DropDownValue = _formatID.ToString();
			}
		}
		[IsRequired()]
		[IsNumeric()]
		public int PageTypeID {
			get
			{
				  return _pageTypeID;
			}
			set
			{
				 _pageTypeID = value;
			}
		}
		[IsRequired()]
		[IsNumeric()]
		public int NameFormatID {
			get
			{
				return _nameFormatID;
			}
			set
			{
				_nameFormatID = value;
			}
		}
		public int UserID {
			get
			{
				return _userID;
			}
			set
			{
				_userID = value;
			}
		}
		[IsRequired()]
		public string FormatName {
			get
			{
				return _formatName;
			}
			set
			{
				_formatName = value;
				// A null name is passed through to DropDownName unchanged.
				this.DropDownName = _formatName;
			}
		}
		public decimal CustomPageWidth {
			get
			{
				return _customPageWidth;
			}
			set
			{
				_customPageWidth = value;
			}
		}
		public decimal CustomPageHeight {
			get
			{
				return _customPageHeight;
			}
			set
			{
				_customPageHeight = value;
			}
		}
		public bool IncludePostalAddress {
			get
			{
				return _includePostalAddress;
			}
			set
			{
				_includePostalAddress = value;
			}
		}
        public int IncludeCountry
        {
			get
            {
                return _includeCountry;
            }
			set
            {
                _includeCountry = value;
            }
		}

		public bool PostalFormat {
			get
			{
				return _postalFormat;
			}
			set
			{
				_postalFormat = value;
			}
		}
		public bool IncludePostalBarcode {
			get
			{
				return _includePostalBarcode;
			}
			set
			{
				_includePostalBarcode = value;
			}
		}
		public bool IsActive {
			get
			{
				return _isActive;
			}
			set
			{
				_isActive = value;
			}
		}

        public int ConsolidationTypeID {
			get
			{
				return _consolidationTypeID;
			}
			set
			{
				_consolidationTypeID = value;
			}
		}
    }
}
