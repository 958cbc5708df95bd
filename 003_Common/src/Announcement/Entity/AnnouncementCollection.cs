using System;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Announcement.Entity
{
	/// <summary>
	/// Summary description for AnnouncementCollection.
	/// </summary>
	[Serializable]
	public class AnnouncementCollection: FTCollection
	{
		public AnnouncementCollection(){}

		public int Add(Announcement announcement)
		{
			return base.Add(announcement);
		}

		/// <summary>
		/// Linear scan by AnnouncementID. It returns the first match, or null when no item has that
		/// ID.
		/// </summary>
		public Announcement FindByID(int ID)
		{
			Announcement announcement = null;
			foreach(Announcement h in Items)
			{
				if(h.AnnouncementID == ID)
				{
					// have a match, exit the loop and return it
					announcement = h;
					break;
				}
			}
			return announcement;
		}

		public new Announcement this[int index]
		{
			get { return (Announcement)base[index]; }
			set{ base[index]=value; }
		}
	}
}
