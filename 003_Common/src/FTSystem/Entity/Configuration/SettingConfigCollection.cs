/*
 * Typed list of SettingConfig, found by setting ID and configuration ID together.
 */
using System.Xml.Serialization;

namespace CymeZa.Common.FTSystem.Entity.Configuration
{
	public class SettingConfigCollection : FTCollection
	{

		public SettingConfigCollection()
		{
		}

		/// <summary>
		/// No Add(object) override exists here, so objects added through the untyped base method
		/// are not type-checked by this class.
		/// </summary>
		public int Add( SettingConfig settingConfig )
		{
			return base.Add( settingConfig );
		}


		/// <summary>
		/// Returns the first entry matching both IDs, or null.
		/// </summary>
		public SettingConfig Find( int settingID, int configurationID )
		{
			SettingConfig settingConfig = null;

			foreach( SettingConfig p in Items )
			{
				if ( p.SettingID == settingID && p.ConfigurationID == configurationID )
				{
					settingConfig = p;
					break;
				}
			}
			return settingConfig;			
		}

		public new SettingConfig this[ int index ]  // indexer
		{
			get { return ( SettingConfig )base[ index ]; }
			set { base[ index ] = value; }
		}
	}
}
