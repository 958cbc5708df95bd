/*
 * Links a config key type to a setting by adding the owning setting ID and a sort position;
 * Int32.MinValue in either field means unset.
 */
using System;

namespace CymeZa.Common.FTSystem.Entity.Configuration
{
	[Serializable()]
	public class SettingConfigKeyType : ConfigKeyType
	{

		private int _settingID = System.Int32.MinValue;
		private int _sort = System.Int32.MinValue;

        public SettingConfigKeyType()
        {
        }
        public int SettingID
        {
            get{return _settingID;}
            set{_settingID = value;}
        }
        public int Sort
        {
            get{return _sort;}
            set{_sort = value;}
        }
    }
}
