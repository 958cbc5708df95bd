/*
 * Holds filter values for text question items: question text ID, maximum length, default value,
 * validation expression type and a multi-line flag. Each property only reads or writes its field.
 */
#region Namespaces

using System;

using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;

#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
    /// <summary>
    /// Defines a TextItemQO object.
    /// </summary>
    [Serializable]
    public class TextItemQO : FTQueryObject
    {
        public TextItemQO()
        {
        }

        #region Properties
        
        int _questionTextID = Int32.MinValue;

        /// <summary>
        /// QuestionTextID
        /// </summary>
        public int QuestionTextID
        {
            get { return _questionTextID; }
            set { _questionTextID = value; }
        }

        /// <summary>
        /// Starts at Int32.MinValue, not 0. A test for an unset length must use Int32.MinValue,
        /// since 0 is a value a caller can assign.
        /// </summary>
        int _maxLength = Int32.MinValue;

        /// <summary>
        /// MaxLength
        /// </summary>
        public int MaxLength
        {
            get { return _maxLength; }
            set { _maxLength = value; }
        }

        string _defaultValue = null;

        /// <summary>
        /// DefaultValue
        /// </summary>
        public string DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }

        /// <summary>
        /// A plain string starting null; nothing here checks it against a fixed set of names.
        /// </summary>
        string _validationExpressionType = null;

        /// <summary>
        /// ValidationExpressionType
        /// </summary>
        public string ValidationExpressionType
        {
            get { return _validationExpressionType; }
            set { _validationExpressionType = value; }
        }

        /// <summary>
        /// Starts at TriBool.Null, so the flag has a state apart from yes and no.
        /// </summary>
        TriBool _multiLine = TriBool.Null;

        /// <summary>
        /// MultiLine
        /// </summary>
        public TriBool MultiLine
        {
            get { return _multiLine; }
            set { _multiLine = value; }
        }
        
        #endregion
    }
}
