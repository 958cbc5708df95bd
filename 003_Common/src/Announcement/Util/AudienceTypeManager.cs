/*
 * Maps AudienceLevel values to their enum member names through a table that the static constructor
 * builds once. A value with no matching member returns null from the lookup.
 */
using System.Collections;
using CymeZa.Common.Announcement.Enum;

namespace CymeZa.Common.Announcement.Util
{
	/// <summary>
	/// Summary description for AudienceTypeManager.
	/// </summary>
	public class AudienceTypeManager
	{
		static Hashtable ht;

		private AudienceTypeManager()
		{
		}

		static AudienceTypeManager()
		{
			ht = EnumConvert.ToHashtable(typeof(AudienceLevel));
		}

		public static string GetAudienceTypeName(AudienceLevel audience) 
		{
			return (string)ht[audience];
		}
	}
}
