/*
 * Typed list of ConfigKey with a lookup on the configuration ID and key type ID pair.
 */
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.FTSystem.Entity.Configuration
{
	[Serializable()]	
	[XmlInclude(typeof(ConfigKey))]	
	public class ConfigKeyCollection : FTCollection
	{

		/// <summary>
		/// default constructor
		/// </summary>
		public ConfigKeyCollection()
		{
		}

		/// <summary>
		/// Non-ConfigKey objects are not added and yield Int32.MinValue rather than an index.
		/// </summary>
		public override int Add( object obj )
		{
			if (obj is ConfigKey)
			{
				return base.Add( (ConfigKey)obj );
			}
			else
				return System.Int32.MinValue;
		}


		public int Add( ConfigKey configKey )
		{
			return base.Add( configKey );
		}

		/// <summary>
		/// Both IDs must match; for keys (1,2) and (1,3), FindByID(1,3) returns the second and
		/// FindByID(2,3) returns null.
		/// </summary>
		public ConfigKey FindByID( int configurationID, int configKeyTypeID )
		{
			ConfigKey _ConfigKey = null;

			foreach( ConfigKey p in Items )
			{
				if ( p.ConfigurationID == configurationID
					&& p.ConfigKeyTypeID == configKeyTypeID )
				{
					_ConfigKey = p;
					break;
				}
			}
			return _ConfigKey;			
		}


		public new ConfigKey this[ int index ]  // indexer
		{
			get { return ( ConfigKey )base[ index ]; }
			set { base[ index ] = value; }
		}


	}
}
