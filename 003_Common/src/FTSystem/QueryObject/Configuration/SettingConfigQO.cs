/*
 * Groups the filters for a setting's configuration: a setting ID, a configuration ID and a nested
 * ConfigKeyQO for key-level criteria. The nested object has its own ConfigurationID, and nothing
 * here keeps it equal to this one.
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
	public class SettingConfigQO : FTQueryObject
	{
		#region Constructors

		public SettingConfigQO() 
		{}

		#endregion

		#region Properties
		
 		public int SettingID
		{
			get { return this._settingID; }
			set { this._settingID = value;}
		}

		private int _settingID = int.MinValue;	
		
 		public int ConfigurationID
		{
			get { return this._configurationID; }
			set { this._configurationID = value;}
		}

		private int _configurationID = int.MinValue;	
		
 		public ConfigKeyQO ConfigKeyQO
		{
			get { return this._configKeyQO; }
			set { this._configKeyQO = value;}
		}

		/// <summary>
		/// Null by default, so a caller must assign a ConfigKeyQO before setting key filters
		/// through this property.
		/// </summary>
		private ConfigKeyQO _configKeyQO = null;	
		#endregion
	}
}
