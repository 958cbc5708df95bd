/*
 * Carries filter values for a configuration-key query: a configuration ID, a key type ID and a key
 * value. The one- and two-argument constructors fill the type ID, and optionally the value, in one
 * step. Any field a constructor leaves out keeps its int.MinValue or null start.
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
	public class ConfigKeyQO : FTQueryObject
	{
		#region Constructors

		public ConfigKeyQO() 
		{}


        /// <summary>
        /// Sets type and value together. ConfigurationID keeps int.MinValue.
        /// </summary>
        public ConfigKeyQO(int configKeyTypeID, string configKeyValue)
        {
            _configKeyTypeID = configKeyTypeID;
            _configKeyValue = configKeyValue;
        }

        public ConfigKeyQO(int configKeyTypeID)
        {
            _configKeyTypeID = configKeyTypeID;
        }
		#endregion

		#region Properties
		
 		public int ConfigurationID
		{
			get { return this._configurationID; }
			set { this._configurationID = value;}
		}

		/// <summary>
		/// Field initializers run before any constructor body, so the values the constructors
		/// assign replace these defaults.
		/// </summary>
		private int _configurationID = int.MinValue;	
		
 		public int ConfigKeyTypeID
		{
			get { return this._configKeyTypeID; }
			set { this._configKeyTypeID = value;}
		}

		private int _configKeyTypeID = int.MinValue;	
		
 		public string ConfigKeyValue
		{
			get { return this._configKeyValue; }
			set { this._configKeyValue = value;}
		}

		private string _configKeyValue = null;	
		#endregion
	}
}
