/*
 * Typed list of ConfigKeyQO query objects; it only adds and indexes, with no lookup.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.FTSystem.QueryObject.Configuration;

namespace CymeZa.Common.FTSystem.Entity.Configuration
{
	[Serializable()]	
	[XmlInclude(typeof(ConfigKeyQO))]	
	public class ConfigKeyQOCollection : FTCollection
	{

		/// <summary>
		/// default constructor
		/// </summary>
		public ConfigKeyQOCollection()
		{
		}

		/// <summary>
		/// Anything that is not a ConfigKeyQO is not added and yields Int32.MinValue.
		/// </summary>
		public override int Add( object obj )
		{
			if (obj is ConfigKeyQO)
			{
				return base.Add( (ConfigKeyQO)obj );
			}
			else
				return System.Int32.MinValue;
		}


		public int Add( ConfigKeyQO configKeyQO )
		{
			return base.Add( configKeyQO );
		}

		public new ConfigKeyQO this[ int index ]  // indexer
		{
			get { return ( ConfigKeyQO )base[ index ]; }
			set { base[ index ] = value; }
		}


	}
}
