/*
 * Wraps data-access failures as an FTException; the two-argument constructor keeps the underlying
 * exception as InnerException so its stack trace survives.
 */
using System;

namespace CymeZa.Common.Exception
{
	[Serializable()]	
	public class GeneralDataAccessException : FTException
	{
        public GeneralDataAccessException(string message) : base(message)
        {
        }

        public GeneralDataAccessException(string message,System.Exception inner) : 
            base(message, inner)
        {
        }

        /// <summary>
        /// Deserialization constructor that lets the Serializable type round-trip.
        /// </summary>
        protected GeneralDataAccessException(
            System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) : 
            base(info, context)
        {
        }
    }
}
