/*
 * Builds a Hashtable from an enum type's values to display strings, using the member name unless
 * modifiedValues supplies a replacement for that value; a type that is not an enum yields an empty
 * table.
 */
using System;
using System.Collections;

namespace CymeZa.Common.Announcement.Util
{
	/// <summary>
	/// Summary description for EnumConvert.
	/// </summary>
	public class EnumConvert
	{
		private EnumConvert()
		{}
		public static Hashtable ToHashtable(Type t)
		{
			return ToHashtable(t, null);
		}

		public static Hashtable ToHashtable(Type t, Hashtable modifiedValues) 
		{
			Hashtable ht = new Hashtable();
			if(t.IsEnum) 
			{
				foreach(object o in System.Enum.GetValues(t)) 
				{
					if(modifiedValues!=null && modifiedValues.ContainsKey(o))
					{
						ht[o] = modifiedValues[o];
					}
					else 
					{
						ht[o] = System.Enum.GetName(t,o);
					}
				}
			}
			return ht;
		}
	}
}
