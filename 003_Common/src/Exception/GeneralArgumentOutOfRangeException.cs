/*
 * Signals an out-of-range argument inside the FTException hierarchy; it does not derive from
 * System.ArgumentOutOfRangeException, so a catch for that framework type will not catch it.
 */
using System;

namespace CymeZa.Common.Exception
{
	[Serializable()]	
	public class GeneralArgumentOutOfRangeException : FTException
	{
        public GeneralArgumentOutOfRangeException(string message) : base(message)
        {
        }

        public GeneralArgumentOutOfRangeException(string message,System.Exception inner) : 
            base(message,inner)
        {
        }

        /// <summary>
        /// Needed so a serialized instance can be deserialized.
        /// </summary>
        protected GeneralArgumentOutOfRangeException(
            System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) : 
            base(info, context)
        {
        }
    }
}
