/*
 * A saved statement setting for a user: its id, the user and format ids, a name and its
 * parameters.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Contribution.Entity.Statement
{
	[Serializable()]
	public class UserSetting : FTEntity
	{
		#region Private variables
		private int _userSettingID = NullUtil.IntNull;
		private int _userID = NullUtil.IntNull;
		private int _formatID = NullUtil.IntNull;
		private string _settingName = null;
		#endregion

		#region Related Objects
		/// <summary>
		/// Unlike the related collections on Request, this field is not created on demand. The
		/// getter returns null until a collection is assigned, so check for null before adding
		/// parameters.
		/// </summary>
		private UserSettingParamCollection _userSettingParams;
		#endregion

		public UserSetting()
		{
		}

		public UserSettingParamCollection UserSettingParams 
		{
			get{ return _userSettingParams;}
			set{ _userSettingParams = value;}
		}

		public int UserSettingID 
		{
			get{ return _userSettingID;}
			set{ _userSettingID = value;}
		}

		public int UserID 
		{
			get{ return _userID;}
			set{ _userID = value;}
		}
		
		public int FormatID 
		{
			get{ return _formatID;}
			set{ _formatID = value;}
		}
		
		public string SettingName 
		{
			get{ return _settingName;}
			set{ _settingName = value;}
		}

	}
}
