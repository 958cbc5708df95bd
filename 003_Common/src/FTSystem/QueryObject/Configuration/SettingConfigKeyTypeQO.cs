/*
 * Extends ConfigKeyTypeQO with a setting ID, so one object carries both IDs. SettingQO holds one
 * of these as a nested filter.
 */
#region using
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;
#endregion

namespace CymeZa.Common.FTSystem.QueryObject.Configuration
{
	[Serializable]
	public class SettingConfigKeyTypeQO : ConfigKeyTypeQO
	{
		#region Constructors

		public SettingConfigKeyTypeQO() 
		{}
		#endregion

		#region Properties

 		public int SettingID
		{
			get { return this._settingID; }
			set { this._settingID = value;}
		}

		private int _settingID = int.MinValue;		
		#endregion
	}
}
