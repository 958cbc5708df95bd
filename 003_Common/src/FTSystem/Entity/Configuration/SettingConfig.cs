using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.FTSystem.Entity.Configuration
{
	/// <summary>
	/// SettingConfigCollection.Find keys on the pair SettingID and ConfigurationID; both stay at
	/// Int32.MinValue until assigned, and Value stays null.
	/// </summary>
	[Serializable()]
	public class SettingConfig : FTEntity
	{

		#region Fields

		private int _settingID = System.Int32.MinValue;
		private int _configurationID = System.Int32.MinValue;
		private string _value = null;
		/// <summary>
		/// The key that make up the configuration of the setting
		/// </summary>
		private ConfigKeyCollection _configKeys = new ConfigKeyCollection();

		#endregion

		#region Constructors

		public SettingConfig()
		{
		}
		
		#endregion
	
		#region Properties

		public int SettingID
		{
			get{return _settingID;}
			set{_settingID = value;}
		}

		public int ConfigurationID
		{
			get{return _configurationID;}
			set{_configurationID = value;}
		}

		public string Value
		{
			get{return _value;}
			set{_value = value;}
		}

		/// <summary>
		/// The key(s) that make up the configuration of the setting
		/// </summary>
		public ConfigKeyCollection ConfigKeys
		{
			get{return _configKeys;}
			set{_configKeys = value;}
		}


		#endregion
	}
}
