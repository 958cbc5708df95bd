/*
 * Query object for settings. It holds a setting ID and a nested SettingConfigKeyTypeQO, whose own
 * SettingID is stored separately from this one.
 */
#region Using-s
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;
using FTQueryObject = CymeZa.Common.QueryObject.FTQueryObject;
#endregion
namespace CymeZa.Common.FTSystem.QueryObject.Configuration
{
	[Serializable]
	public class SettingQO : FTQueryObject
	{
		#region Constructors

		public SettingQO() 
		{}

		#endregion

		#region Properties
		
 		public int SettingID
		{
			get { return this._settingID; }
			set { this._settingID = value;}
		}

		private int _settingID = int.MinValue;	
		
 		public SettingConfigKeyTypeQO SettingConfigKeyTypeQO
		{
			get { return this._settingConfigKeyTypeQO; }
			set { this._settingConfigKeyTypeQO = value;}
		}

		/// <summary>
		/// Starts null, so reading SettingConfigKeyTypeQO.ConfigKeyTypeID before assigning an
		/// object throws NullReferenceException.
		/// </summary>
		private SettingConfigKeyTypeQO _settingConfigKeyTypeQO = null;	
		#endregion
	}
}
