/*
 * Sender-kind flags with All = 3; Contains is true when every bit in flags is set, so None always
 * matches.
 */
using System;

namespace CymeZa.Common.People.Enum.MassEmail
{
	[Flags]
	public enum SenderType
	{
		None = 0,
		All = Individual | Household,
		Individual = 1,
		Household = 2
	}

	public static class SenderTypeHelper
	{
		public static bool Contains( this SenderType senderType, SenderType flags )
		{
			return (senderType & flags) == flags;
		}
	}
}
