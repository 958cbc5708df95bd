/*
 * Entity naming a kind of configuration key by ID, name and description; SettingConfigKeyType
 * extends it with a setting ID and sort order.
 */
using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.FTSystem.Entity.Configuration
{
	[Serializable()]
	public class ConfigKeyType : FTEntity
	{
		#region Fields

		/// <summary>
		/// Int32.MinValue stands for an unset ID.
		/// </summary>
		private int _configKeyTypeID = System.Int32.MinValue;
		private string _name = null;
		private string _description = null;

		#endregion

		#region Constructors

		public ConfigKeyType()
		{
		}


		#endregion

		#region Properties

		public int ConfigKeyTypeID
		{
			get{return _configKeyTypeID;}
			set{_configKeyTypeID = value;}
		}

		public string Name
		{
			get{return _name;}
			set{_name = value;}
		}

		public string Description
		{
			get{return _description;}
			set{_description = value;}
		}


		#endregion

	}
}
