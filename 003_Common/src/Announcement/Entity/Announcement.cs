/*
 * Holds one announcement as a serializable entity built on FTEntity: three levels of text (header,
 * short, long), a publish window, a configuration key type name, the logins that created and last
 * updated it, and a display order. Every member is a plain field-backed property with no checks,
 * so any value is kept as given, including an end date before a start date.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Announcement.Enum;
using CymeZa.Common.Entity;
using CymeZa.Common.FTSystem.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.Announcement.Entity
{
	/// <summary>
	/// Summary description for Announcement.
	/// </summary>
	[Serializable]
	public class Announcement : FTEntity
	{
		/// <summary>
		/// Numeric fields start at NullUtil.NullInteger and dates at NullUtil.DateTimeNull. To tell
		/// whether a value was ever set, compare it against those markers rather than against
		/// default values.
		/// </summary>
		private int _announcementID= NullUtil.NullInteger;
		private string _headerMessage = null;
		private string _shortMessage = null;
		private string _longMessage = null;
		/// <summary>
		/// PublishStartDT and PublishEndDT form the publish window; the two are not checked against
		/// each other.
		/// </summary>
		private DateTime _publishStartDT = NullUtil.DateTimeNull;
		private DateTime _publishEndDT = NullUtil.DateTimeNull;
		private string  _configKeyTypeName = null;
		private string _createdByLogin = null;
		private string _lastUpdatedByLogin = null;
		private int _displayOrder = NullUtil.NullInteger;

		public Announcement(){}

		#region Properties

		public int AnnouncementID 
		{
			get{return _announcementID;}
			set{_announcementID = value;}
		}

		public string HeaderMessage 
		{
			get{return _headerMessage;}
			set{_headerMessage = value;}
		}


		public string ShortMessage 
		{
			get{return _shortMessage;}
			set{_shortMessage = value;}
		}

		public string LongMessage 
		{
			get{return _longMessage;}
			set{_longMessage = value;}
		}

		public DateTime PublishStartDT 
		{
			get{ return _publishStartDT;}
			set{ _publishStartDT = value;} 
		}

		public DateTime PublishEndDT 
		{
			get{ return _publishEndDT;}
			set{ _publishEndDT = value;} 
		}

		public string CreatedByLogin 
		{
			get{return _createdByLogin;}
			set{_createdByLogin = value;}
		}

		public string ConfigKeyTypeName 
		{
			get{return _configKeyTypeName;}
			set{_configKeyTypeName = value;}
		}

		public string LastUpdatedByLogin 
		{
			get{return _lastUpdatedByLogin;}
			set{_lastUpdatedByLogin = value;}
		}

		public int DisplayOrder 
		{
			get{return _displayOrder;}
			set{_displayOrder = value;}
		}
		#endregion
	}
}
