/*
 * Exception with a string error code alongside the message and optional inner exception; the code
 * is written to and read from the serialization payload as "ErrorCode".
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Exception;

namespace CymeZa.Common.Reporting.Exception
{
    [Serializable]
    public class ReportServerDatabaseUnavailableException : FTException
    {
        #region Public Properties (Query Object)
        public string ErrorCode
        {
            get { return m_ErrorCode; }
        }

        /// <summary>
        /// Empty string by default; the constructors replace it, so a caller that passes null gets
        /// null back from ErrorCode.
        /// </summary>
        string m_ErrorCode = string.Empty;
        #endregion

        #region Public Methods
        public ReportServerDatabaseUnavailableException(string message, string errorCode) : base(message) 
		{
			m_ErrorCode = errorCode;
		}

		public ReportServerDatabaseUnavailableException(string message, string errorCode, System.Exception inner) : base(message, inner) 
		{
			m_ErrorCode = errorCode;
		}
		
		protected ReportServerDatabaseUnavailableException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			// Restores the code after the base constructor has read its own data; a missing
			// "ErrorCode" entry throws SerializationException.
			m_ErrorCode = info.GetString("ErrorCode");
		}

		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("ErrorCode", m_ErrorCode);
		}
        #endregion
    }
}
