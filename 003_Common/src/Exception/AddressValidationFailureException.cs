/*
 * Carries a search validation error text; the constructor passes nothing to the base, so the text
 * is read through CanSearchErrorMessage, not Message.
 */
using System;
namespace CymeZa.Common.Exception
{
	public class AddressValidationFailureException : System.Exception
	{
		private string _canSearchErrorMessage;
		public AddressValidationFailureException( string canSearchErrorMessage )
		{
			_canSearchErrorMessage = canSearchErrorMessage;
		}
		public string CanSearchErrorMessage
		{
			get{return _canSearchErrorMessage;}
		}

	}
}
