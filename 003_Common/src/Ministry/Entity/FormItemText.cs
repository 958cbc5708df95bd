#region Using Directives

using System;
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using  CymeZa.Common.Entity;
using  CymeZa.Common.Enum;
using  CymeZa.Common.Exception;
using  CymeZa.Common.Ministry.Enum;
using  CymeZa.Common.Util;
using Use = CymeZa.Common.Ministry;
#endregion

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// Represents a form item text.
	/// </summary>
	[Serializable()]
	public class FormItemText : FormItem
	{
		#region Private Member Variables

		/// <summary>
		/// Represents max length.
		/// </summary>
		private int _maxLength = Int32.MinValue;

		/// <summary>
		/// Represents default value.
		/// </summary>
		private string _defaultValue = null;

		/// <summary>
		/// Represents validation expression type.
		/// </summary>
		private string _validationExpressionType = null;

		/// <summary>
		/// Represents validation message.
		/// </summary>
		private string _validationMessage = null;

		/// <summary>
		/// Represents multi line.
		/// </summary>
		private bool _multiLine = false;

		/// <summary>
		/// Represents multi box.
		/// </summary>
		private int _multiBox = Int32.MinValue;
		
		#endregion
		#region Constructors

		/// <summary>
		/// Creates new instance of the FormItemText class.
		/// </summary>
		public FormItemText() : base()
		{
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets max length.
		/// </summary>
		public int MaxLength
		{
			// Starts at Int32.MinValue, so a check such as length <= MaxLength fails for every
			// string until a limit is set. Test for the unset value first.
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
		/// Gets or sets default value.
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
		/// Gets or sets validation expression type.
		/// </summary>
		public string ValidationExpressionType
		{
			// ValidationExpressionType and ValidationMessage are free strings, both null by
			// default. Nothing here checks that a message exists when a type is set.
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
		/// Gets or sets validation message.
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

		/// <summary>
		/// Gets or sets multi line.
		/// </summary>
		public bool MultiLine
		{
			// MultiLine is a bool defaulting to false, while MultiBox is an int starting at
			// Int32.MinValue. Neither is checked against the other.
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
		/// Gets or sets multi box.
		/// </summary>
		public int MultiBox
		{
			get
			{
				return _multiBox;
			}
			set
			{
				_multiBox = value;
			}
		}

		#endregion
	}
}
