/*
 * Describes an integer question on a form. It extends QuestionText with a default value, a
 * validation expression type and message, and minimum and maximum answers. All int settings start
 * at int.MinValue.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    public class IntegerItem : QuestionText
	{
        #region Member Variables
        /// <summary>
        /// An int default cannot be null, so int.MinValue here is the only sign that no default was
        /// set.
        /// </summary>
        private int _defaultValue = int.MinValue;
        private string _validationExpressionType = null;
        private string _validationMessage = null;
        /// <summary>
        /// This class does not check that the minimum is at or below the maximum, or that
        /// DefaultValue falls between them; both bounds are set freely.
        /// </summary>
        private int _answerMinimumValue = int.MinValue;
        private int _answerMaximumValue = int.MinValue;
        #endregion

        #region Constructor
        public IntegerItem()
        {
        }
        #endregion

        #region Properties

        public int DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }

        public string ValidationExpressionType
        {
            get { return _validationExpressionType; }
            set { _validationExpressionType = value; }
        }

        public string ValidationMessage
        {
            get { return _validationMessage; }
            set { _validationMessage = value; }
        }

        public int AnswerMinimumValue
        {
            get { return _answerMinimumValue; }
            set { _answerMinimumValue = value; }
        }

        public int AnswerMaximumValue
        {
            get { return _answerMaximumValue; }
            set { _answerMaximumValue = value; }
        }
        #endregion
    }
}
