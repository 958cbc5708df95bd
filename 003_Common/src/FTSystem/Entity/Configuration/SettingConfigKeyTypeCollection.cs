/*
 * Typed list of SettingConfigKeyType, the element type of Setting.SettingConfigKeyTypes, with a
 * lookup by setting and key type.
 */
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.FTSystem.Entity.Configuration
{
	[Serializable()]	
	[XmlInclude(typeof(SettingConfigKeyType))]	
	public class SettingConfigKeyTypeCollection : FTCollection
	{

		/// <summary>
		/// default constructor
		/// </summary>
		public SettingConfigKeyTypeCollection()
		{
		}

		/// <summary>
		/// Rejects other types by returning Int32.MinValue without adding.
		/// </summary>
		public override int Add( object obj )
		{
			if (obj is SettingConfigKeyType)
			{
				return base.Add( (SettingConfigKeyType)obj );
			}
			else
				return System.Int32.MinValue;
		}

		public int Add( SettingConfigKeyType settingConfigKeyType )
		{
			return base.Add( settingConfigKeyType );
		}

		/// <summary>
		/// Scans in insertion order and stops at the first entry whose SettingID and inherited
		/// ConfigKeyTypeID both match; null means no such pairing is held.
		/// </summary>
		public SettingConfigKeyType FindByID( int settingID, int configKeyTypeID )
		{
			SettingConfigKeyType settingConfigKeyType = null;

			foreach( SettingConfigKeyType p in Items )
			{
				if ( p.SettingID == settingID && p.ConfigKeyTypeID == configKeyTypeID )
				{
					settingConfigKeyType = p;
					break;
				}
			}
			return settingConfigKeyType;			
		}



		public new SettingConfigKeyType this[ int index ]  // indexer
		{
			get { return ( SettingConfigKeyType )base[ index ]; }
			set { base[ index ] = value; }
		}


	}
}
