/*
 * Carries filter values for finding announcements: an id, a start-date range, a text value, a
 * display order and a collection of configuration key query objects, each a plain property on the
 * serializable FTQueryObject base.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;
using CymeZa.Common.FTSystem.Entity.Configuration;

namespace CymeZa.Common.Announcement.QueryObject
{
	/// <summary>
	/// Summary description for AnnouncementQO.
	/// </summary>
	[Serializable]
	public class AnnouncementQO : FTQueryObject
	{
		#region Fields
		private int _announcementID = NullUtil.NullInteger;
		/// <summary>
		/// StartDTBegin and StartDTEnd expose these two fields as the bounds of a start-date range.
		/// Both start at NullUtil.DateTimeNull and are not checked against each other.
		/// </summary>
		private DateTime _startDTBeg = NullUtil.DateTimeNull;
		private DateTime _startDTEnd = NullUtil.DateTimeNull;
		private string _text = null;
		private int _displayOrder = NullUtil.NullInteger;
		/// <summary>
		/// ConfigKeyQOs starts null rather than as an empty collection, so readers must check for
		/// null before enumerating it.
		/// </summary>
		private ConfigKeyQOCollection _cfgKeyQOs =  null;
		#endregion

		#region Constructors
		public AnnouncementQO(){}
		#endregion

		#region Properties
		public int AnnouncementID 
		{
			get{return _announcementID;}
			set{_announcementID = value;}
		}

		public DateTime StartDTBegin 
		{
			get{return _startDTBeg;}
			set{_startDTBeg = value;}
		}

		public DateTime StartDTEnd 
		{
			get{return _startDTEnd;}
			set{_startDTEnd = value;}
		}

		public string Text 
		{
			get{return _text;}
			set{_text = value;}
		}

		public ConfigKeyQOCollection ConfigKeyQOs 
		{
			get{return _cfgKeyQOs;}
			set{_cfgKeyQOs = value;}
		}

		public int DisplayOrder 
		{
			get{return _displayOrder;}
			set{_displayOrder = value;}
		}
		#endregion
	}
}
