/*
 * Exception that carries an integer error number, rather than a string code, with its message and
 * optional inner exception; the number survives runtime serialization under the key "ErrorNumber".
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Exception;

namespace CymeZa.Common.Reporting.Exception
{
    [Serializable]
    public class ReportSearchException : FTException
    {
        #region Backing Variables

        /// <summary>
        /// Has no initializer, but all three constructors assign it.
        /// </summary>
        private int _errorNumber;

        #endregion

        #region Public Properties
        public int ErrorNumber
        {
            get { return _errorNumber; }
        }

        #endregion

        #region Public Methods
        public ReportSearchException(string message, int errorNumber)
            : base(message)
        {
            _errorNumber = errorNumber;
        }

        public ReportSearchException(string message, int errorNumber, System.Exception inner) : base(message, inner)
        {
            _errorNumber = errorNumber;
        }
		
		protected ReportSearchException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			// GetInt32 throws SerializationException if the payload holds no "ErrorNumber" entry.
			_errorNumber = info.GetInt32("ErrorNumber");
		}

		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			// Stored as an int, the same type GetInt32 reads back.
			info.AddValue("ErrorNumber", _errorNumber);
		}
        #endregion
    }
}
