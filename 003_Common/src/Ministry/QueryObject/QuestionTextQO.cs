/*
 * Holds question text criteria: an ID, a data type, an option table ID, the text, a required flag,
 * a deleted flag and a list of question text IDs to exclude. The data type starts at
 * Enum.DataType.Null and the required flag at TriBool.Null, but the deleted flag starts at
 * TriBool.False.
 */
#region Using Directives
using System;
using System.Collections;
using CymeZa.Common.QueryObject;

#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
	#region QuestionText Query Object

	[ Serializable ]
	public class QuestionTextQO : Common.QueryObject.FTQueryObject
	{
		private int					_questionTextID				= Int32.MinValue;
		/// <summary>
		/// The property that exposes this field is named QuestionDataType rather than DataType.
		/// </summary>
		private Enum.DataType		_dataType					= Enum.DataType.Null;
		private int					_optionTableID				= Int32.MinValue;
		private string				_questionText				= null;
		private Common.Enum.TriBool _isRequired					= Common.Enum.TriBool.Null;
		/// <summary>
		/// This is an ArrayList stored by reference and starting at null, with no type check on its
		/// elements.
		/// </summary>
		private ArrayList			_excludedQuestionTextIDs	= null;
		private Common.Enum.TriBool _isDeleted                  = Common.Enum.TriBool.False;

		public QuestionTextQO()
		{
		}

		public int QuestionTextID 
		{
			get { return _questionTextID; }
			set { _questionTextID = value; }
		}

		public Enum.DataType QuestionDataType
		{
			get { return _dataType; }
			set { _dataType = value; }
		}

		public int OptionTableID 
		{
			get { return _optionTableID; }
			set { _optionTableID = value; }
		}

		public string QuestionText 
		{
			get { return _questionText; }
			set { _questionText = value; }
		}

		public Common.Enum.TriBool IsRequired
		{
			get { return _isRequired; }
			set { _isRequired = value; }
		}

		public Common.Enum.TriBool IsDeleted
		{
			get { return _isDeleted; }
			set { _isDeleted = value; }
		}

		public ArrayList ExcludedQuestionTextIDs
		{
			get { return _excludedQuestionTextIDs; }
			set { _excludedQuestionTextIDs = value; }
		}
	}
	#endregion
}
