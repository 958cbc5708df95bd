using System;
using System.Runtime.Serialization;

namespace CymeZa.Common.People.Exception
{
    /// <summary>
    /// SearchArgumentOutOfRangeException extends GeneralArgumentOutOfRangeException; This exception
    /// will be used whenever an argument is out of range.
    /// </summary>
    [Serializable()]
    public class SearchArgumentOutOfRangeException : CymeZa.Common.Exception.GeneralArgumentOutOfRangeException
    {
        /// <summary>
        /// Integer details default to Constant.INT_MINVALUE and names to null. The constructors
        /// take only a message, so callers assign these properties afterwards.
        /// </summary>
        private int _fieldID = Constant.INT_MINVALUE;
        private int _searchGroupID = Constant.INT_MINVALUE;
        private int _controlTypeID = Constant.INT_MINVALUE;
        private int _dataTypeID = Constant.INT_MINVALUE;
        private string _fieldName = null;
        private string _sqlColumnName = null;

        /// <summary>
        /// Constructor that creates a new object of type SearchArgumentOutOfRangeException.
        /// </summary>
        /// <param name="message">The message that is passed that will describe the exception that occurred.</param>
        public SearchArgumentOutOfRangeException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor that creates a new object of type SearchArgumentOutOfRangeException.
        /// </summary>
        /// <param name="message">The message that is passed that will describe the exception that occurred.</param>
        /// <param name="inner">The inner exception that occurred.</param>
        public SearchArgumentOutOfRangeException(string message, System.Exception inner)
            : base(message, inner)
        {           
        }

        /// <summary>
        /// The body reads nothing from info, so after deserialization the search properties hold
        /// their initial values: INT_MINVALUE or null.
        /// </summary>
        protected SearchArgumentOutOfRangeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public int FieldID
        {
            get { return _fieldID; }
            set { _fieldID = value; }
        }

        public int SearchGroupID
        {
            get { return _searchGroupID; }
            set { _searchGroupID = value; }
        }

        public int ControlTypeID
        {
            get { return _controlTypeID; }
            set { _controlTypeID = value; }
        }

        public int DataTypeID
        {
            get { return _dataTypeID; }
            set { _dataTypeID = value; }
        }

        /// <summary>
        /// Stays null unless a caller assigns it.
        /// </summary>
        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }

        public string SqlColumnName
        {
            get { return _sqlColumnName; }
            set { _sqlColumnName = value; }
        }
    }
}
