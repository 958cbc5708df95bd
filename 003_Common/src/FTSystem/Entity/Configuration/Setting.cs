/*
 * Describes one configurable setting by ID, name, description and value type, together with the
 * config key types that apply to it. The SettingConfigKeyTypes list starts empty rather than null,
 * so callers can add to it at once; the setter can still replace it, including with null.
 */
using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.FTSystem.Entity.Configuration
{
	/// <summary>
	/// setting configuration
	/// </summary>
	[Serializable()]
	public class Setting : FTEntity
	{
		#region Fields

		private int _settingID = System.Int32.MinValue;
		private string _name = null;
		private string _description = null;
		/// <summary>
		/// Int32.MinValue means no value type has been set.
		/// </summary>
		private int _valueTypeID = System.Int32.MinValue;
		private SettingConfigKeyTypeCollection _settingConfigKeyTypes = new SettingConfigKeyTypeCollection();

		#endregion

		#region Constructors

		public Setting()
		{
		}

		#endregion

		#region Properties

		public int SettingID
		{
			get{return _settingID;}
			set{_settingID = value;}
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

		public int ValueTypeID
		{
			get{return _valueTypeID;}
			set{_valueTypeID = value;}
		}

		public SettingConfigKeyTypeCollection SettingConfigKeyTypes
		{
			get{return _settingConfigKeyTypes;}
			set{_settingConfigKeyTypes = value;}
		}


		#endregion
	}
}
