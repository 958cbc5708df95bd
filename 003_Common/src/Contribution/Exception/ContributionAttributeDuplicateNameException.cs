/*
 * Defines an FTException subtype carrying a message, an optional inner exception, and
 * serialization state.
 */
namespace CymeZa.Common.Contribution.Exception
{
	using System;
	using CymeZa.Common.Exception;
	
	public class ContributionAttributeDuplicateNameException : FTException
	{
		public ContributionAttributeDuplicateNameException(string message) : base(message)
		{
		}

		public ContributionAttributeDuplicateNameException(string message, System.Exception inner) : base(message, inner)
		{
		}

		/// <summary>
		/// Protected serialization constructor that hands stored state to FTException when the
		/// exception is deserialized.
		/// </summary>
		protected ContributionAttributeDuplicateNameException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
