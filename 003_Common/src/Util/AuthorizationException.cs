/*
 * Exception with a single constructor taking a message and an inner exception, marked
 * serializable.
 */
using System;

namespace CymeZa.Common.Util
{
    [Serializable()]
    public class AuthorizationException : System.Exception
    {
        public AuthorizationException(string message, System.Exception inner) :
            base(message, inner)
        {
        }
    }
}
