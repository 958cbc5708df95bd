/*
 * Orders Edition objects by ascending EditionID. A first argument that is not an Edition returns
 * -1 before the second is checked, and a second that is not an Edition returns 1.
 */
using System;
using System.Collections;
using CymeZa.Common.FTSystem.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Announcement.Util
{
	/// <summary>
	/// Summary description for EditionComparer.
	/// </summary>
	public class EditionComparer: IComparer
	{
		public int Compare(object a, object b)
		{
			Edition c1 = a as Edition;
			Edition c2 = b as Edition;

			if(c1==null) 
				return -1;
			if(c2==null) 
				return 1;
			return c1.EditionID.CompareTo(c2.EditionID);

		}
	}
}
