/*
 * Carries filter values for announcement configuration lookups: a configuration id, a
 * configuration key type id, an announcement id and a key value, each a plain serializable
 * property on FTQueryObject.
 */
using System;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

namespace CymeZa.Common.Announcement.QueryObject
{
	/// <summary>
	/// Summary description for AnnouncementConfigQO.
	/// </summary>
	[Serializable]
	public class AnnouncementConfigQO : FTQueryObject
	{
		#region Fields
		/// <summary>
		/// Integer criteria start at NullUtil.NullInteger and the key value at null, so a new
		/// object carries no criteria until a caller assigns them.
		/// </summary>
		private int  _configurationID = NullUtil.NullInteger;
		private int  _configKeyTypeID = NullUtil.NullInteger;
		private int _announcementID = NullUtil.NullInteger;
		private string _configKeyValue = null;
		#endregion

		#region Constructors
		public AnnouncementConfigQO(){}
		#endregion

		#region Properties

		public int AnnouncementID 
		{
			get{return _announcementID;}
			set{_announcementID = value;}
		}

		public int ConfigurationID 
		{
			get{return _configurationID;}
			set{_configurationID = value;}
		}

		public int  ConfigKeyTypeID 
		{
			get{return _configKeyTypeID;}
			set{_configKeyTypeID = value;}
		}

		public string ConfigKeyValue 
		{
			get{return _configKeyValue;}
			set{_configKeyValue = value;}
		}	
		#endregion	
	}
}
