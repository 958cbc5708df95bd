using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;
using CymeZa.Common.Ministry.Enum;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the class for the TextItem Entity.
	/// </summary>
	[Serializable()]
	public class TextItem : QuestionText
	{
		/// <summary>
		/// int.MinValue means no maximum length has been set, which is distinct from a limit of
		/// zero.
		/// </summary>
		private int _maxLength = int.MinValue;
		private string _defaultValue = null;
		private string _validationExpressionType = null;
		/// <summary>
		/// Single-line is the default, while the string settings start null until assigned.
		/// </summary>
		private bool _multiLine = false;
		private string _validationMessage = null;

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public TextItem() : base()
		{
		}
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Get or set MaxLength
		/// </summary>
		public int MaxLength
		{
			get
			{
				return _maxLength;
			}
			set
			{
				_maxLength = value;
			}
		}

		/// <summary>
		/// Get or set DefaultValue
		/// </summary>
		public string DefaultValue
		{
			get
			{
				return _defaultValue;
			}
			set
			{
				_defaultValue = value;
			}
		}

		/// <summary>
		/// Get or set ValidationExpressionType
		/// </summary>
		public string ValidationExpressionType
		{
			get
			{
				return _validationExpressionType;
			}
			set
			{
				_validationExpressionType = value;
			}
		}

		/// <summary>
		/// Get or set MultiLine
		/// </summary>
		public bool MultiLine
		{
			get
			{
				return _multiLine;
			}
			set
			{
				_multiLine = value;
			}
		}

		/// <summary>
		/// Get or set ValidationMessage
		/// </summary>
		public string ValidationMessage
		{
			get
			{
				return _validationMessage;
			}
			set
			{
				_validationMessage = value;
			}
		}
		#endregion Public Properties
	}
}
