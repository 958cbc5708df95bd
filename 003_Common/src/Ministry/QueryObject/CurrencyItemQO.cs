/*
 * Holds search values for a currency-type question item: the question text ID, a default value, a
 * validation expression type and message, and minimum and maximum answer bounds. All are plain
 * get/set properties over fields seeded with NullUtil.Int or null.
 */
using System;

using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class CurrencyItemQO : CymeZa.Common.QueryObject.FTQueryObject {
		private int  _questionTextID        = NullUtil.Int;
		private int  _defaultValue          = NullUtil.Int;
		private string _validationExpressionType = null;
		private string _validationMessage   = null;
		/// <summary>
		/// Minimum and maximum are independent fields, and nothing here checks that
		/// AnswerMinimumValue is not above AnswerMaximumValue.
		/// </summary>
		private int  _answerMinimumValue    = NullUtil.Int;
		private int  _answerMaximumValue    = NullUtil.Int;
		
		public CurrencyItemQO() : base() {
		}
		
		public int QuestionTextID {
			get { return _questionTextID; }
			set { _questionTextID = value; }
		}
		
		public int DefaultValue {
			get { return _defaultValue; }
			set { _defaultValue = value; }
		}
		
		public string ValidationExpressionType {
			get { return _validationExpressionType; }
			set { _validationExpressionType = value; }
		}
		
		public string ValidationMessage {
			get { return _validationMessage; }
			set { _validationMessage = value; }
		}
		
		public int AnswerMinimumValue {
			get { return _answerMinimumValue; }
			set { _answerMinimumValue = value; }
		}
		
		public int AnswerMaximumValue {
			get { return _answerMaximumValue; }
			set { _answerMaximumValue = value; }
		}
		
	} // END CLASS DEFINITION CurrencyItemQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
