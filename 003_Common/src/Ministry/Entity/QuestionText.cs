using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;
using CymeZa.Common.Ministry.Enum;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the class for the QuestionText Entity.
	/// </summary>
	[Serializable()]
	public class QuestionText : FTEntity
	{
		/// <summary>
		/// int.MinValue, TriBool.Null, DataType.Null and DateTime.MinValue mark a value that has
		/// not been set. The audit logins start empty rather than null.
		/// </summary>
		private int _questionTextID = int.MinValue;
		/// <summary>
		/// Enum here resolves to CymeZa.Common.Ministry.Enum, the nearest enclosing namespace, not
		/// System.Enum.
		/// </summary>
		private Enum.DataType _dataType = Enum.DataType.Null;
		private int _optionTableID = int.MinValue;
		/// <summary>
		/// Backs QuestionName. There is no property named QuestionText, since that is the class
		/// name.
		/// </summary>
		private string _questionText = null;
		private string _optionalText = null;
		/// <summary>
		/// TriBool lets "not set" be told apart from false.
		/// </summary>
		private TriBool _isRequired = TriBool.Null;
		private DateTime _createdDate = DateTime.MinValue;
		private string _createdByLogin = string.Empty;
		private DateTime _lastUpdatedDate = DateTime.MinValue;
		private string _lastUpdatedByLogin = string.Empty;
		private int _lastUpdatedByUserId = int.MinValue;
		private bool _isDeleted = false;

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public QuestionText() : base()
		{
		}
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Get or set QuestionTextID
		/// </summary>
		public int QuestionTextID
		{
			get
			{
				return _questionTextID;
			}
			set
			{
				_questionTextID = value;
			}
		}

		/// <summary>
		/// Get or set QuestionDataType
		/// </summary>
		public Enum.DataType QuestionDataType
		{
			get
			{
				return _dataType;
			}
			set
			{
				_dataType = value;
			}
		}

		/// <summary>
		/// Get or set OptionTableID
		/// </summary>
		public int OptionTableID
		{
			get
			{
				return _optionTableID;
			}
			set
			{
				_optionTableID = value;
			}
		}

		/// <summary>
		/// Get or set Name
		/// </summary>
		public string QuestionName
		{
			get
			{
				return _questionText;
			}
			set
			{
				_questionText = value;
			}
		}

		/// <summary>
		/// Get or set OptionalText
		/// </summary>
		public string OptionalText
		{
			get
			{
				return _optionalText;
			}
			set
			{
				_optionalText = value;
			}
		}

		/// <summary>
		/// Get or set IsRequired
		/// </summary>
		public TriBool IsRequired
		{
			get
			{
				return _isRequired;
			}
			set
			{
				_isRequired = value;
			}
		}

		/// <summary>
		/// Get or set CreatedByLogin
		/// </summary>
		public string CreatedByLogin
		{
			get
			{
				return _createdByLogin;
			}
			set
			{
				_createdByLogin = value;
			}
		}

		/// <summary>
		/// Get or set LastUpdatedLogin
		/// </summary>
		public string LastUpdatedLogin
		{
			get
			{
				return _lastUpdatedByLogin;
			}
			set
			{
				_lastUpdatedByLogin = value;
			}
		}

		/// <summary>
		/// Get or set LastUpdatedUserID
		/// </summary>
		public int LastUpdatedUserID
		{
			get
			{
				return _lastUpdatedByUserId;
			}
			set
			{
				_lastUpdatedByUserId = value;
			}
		}

		/// <summary>
		/// Get or set IsDeleted
		/// </summary>
		public bool IsDeleted
		{
			get
			{
				return _isDeleted;
			}
			set
			{
				_isDeleted = value;
			}
		}
		#endregion Public Properties
	}
}
