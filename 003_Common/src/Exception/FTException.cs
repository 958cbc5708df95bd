/*
 * Base application exception for GeneralArgumentOutOfRangeException and
 * GeneralDataAccessException; each constructor forwards to ApplicationException, and the protected
 * one lets the serializable type be rebuilt on deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace CymeZa.Common.Exception
{
	[Serializable()]
	public class FTException : System.ApplicationException
	{
        public FTException() : base()
        {
        }
        public FTException(string message) : base(message)
        {
        }
        public FTException(string message, System.Exception innerException) : base(message, innerException)
        {
        }
        protected FTException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
