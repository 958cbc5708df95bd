/*
 * Query object whose only filter is a key type ID. SettingConfigKeyTypeQO derives from it and adds
 * a setting ID.
 */
#region using
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;
using FTQueryObject = CymeZa.Common.QueryObject.FTQueryObject;
#endregion
namespace CymeZa.Common.FTSystem.QueryObject.Configuration
{
	[Serializable]
	public class ConfigKeyTypeQO : FTQueryObject
	{
		#region Constructors

		public ConfigKeyTypeQO() 
		{}

		#endregion

		#region Properties
		
 		public int ConfigKeyTypeID
		{
			get { return this._configKeyTypeID; }
			set { this._configKeyTypeID = value;}
		}

		/// <summary>
		/// Starts at int.MinValue until a caller sets it.
		/// </summary>
		private int _configKeyTypeID = int.MinValue;	
		#endregion
	}
}
