/*
 * Entity pairing a configuration ID with a config key type and that key's value; SettingConfig
 * holds these in ConfigKeys, and ConfigKeyCollection finds them by the two IDs together.
 */
using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.FTSystem.Entity.Configuration
{
	[Serializable()]
	public class ConfigKey : FTEntity
	{
		#region Fields

		/// <summary>
		/// Int32.MinValue means not yet assigned.
		/// </summary>
		private int _configurationID = System.Int32.MinValue;
		private int _configKeyTypeID = System.Int32.MinValue;
		private string _configKeyValue = null;

		#endregion

		#region Constructors

		public ConfigKey()
		{
		}


		#endregion

		#region Properties

		public int ConfigurationID
		{
			get{return _configurationID;}
			set{_configurationID = value;}
		}

		public int ConfigKeyTypeID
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
