/*
 * Orders Church objects by ChurchName using string CompareTo, for IComparer-based sorting. If the
 * first argument is not a Church it sorts first; otherwise a second argument that is not a Church
 * sorts first.
 */
using System;
using System.Collections;
using CymeZa.Common.Church.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Announcement.Util
{
	/// <summary>
	/// Summary description for ChurchComparer.
	/// </summary>
	public class ChurchComparer: IComparer
	{
		public int Compare(object a, object b)
		{
			Church.Entity.Church c1 = a as Church.Entity.Church;
			Church.Entity.Church c2 = b as Church.Entity.Church;

			if(c1==null) 
				return -1;
			if(c2==null) 
				return 1;
			return c1.ChurchName.CompareTo(c2.ChurchName);

		}
	}
}
