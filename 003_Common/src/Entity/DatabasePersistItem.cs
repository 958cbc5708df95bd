/*
 * Holds one row of persisted per-session process data, a byte array keyed by session ID and
 * process name, and fills itself from a data reader. The reader constructor and
 * PopulateObjectFromDataReader share one mapping, so a column change is made in one place.
 */
using System;
using System.Data;
using CymeZa.Common.Util;

namespace CymeZa.Common.Entity
{
	[Serializable()]
	public class DatabasePersistItem: FTEntity
	{
        /// <summary>
        /// Int32.MinValue marks an ID that has not been set; the reader mapping does not assign it.
        /// </summary>
        private int _databasePersistItemID = System.Int32.MinValue;
		private string _sessionID = null;
		private string _processName = null;
		private byte[] _persistedData = null;

		private DateTime _lastUpdatedDate = NullUtil.DateTimeNull;

        public DatabasePersistItem()
        {
        }

		public DatabasePersistItem(IDataReader dr)
		{
			this.PopulateObjectFromDataReader( dr );
		}

        public int DatabasePersistItemID
        {
            get { return _databasePersistItemID; }
            set { _databasePersistItemID = value; }
        }
		public string SessionID
		{
			get{return _sessionID;}
			set{_sessionID = value;}
		}

		public string ProcessName
		{
			get{return _processName;}
			set{_processName = value;}
		}

		public byte[] PersistedData
		{
			get{return _persistedData;}
			set{_persistedData = value;}
		}


		public DatabasePersistItem PopulateObjectFromDataReader(IDataReader dr)
		{
			this.SessionID = ConvertUtil.ConvertToString(dr["session_id"]);
			this.ProcessName = ConvertUtil.ConvertToString(dr["process_name"]);
			this.ChurchID = ConvertUtil.ConvertToInt32(dr["church_id"]);
			// The direct cast requires the column to hold a byte array; a DBNull value throws
			// InvalidCastException rather than giving null.
			this.PersistedData = (System.Byte[])dr["persisted_data"];
			this.LastUpdatedDate = ConvertUtil.ConvertToDateTime(dr["LAST_UPDATED_DATE"]);
			return this;
		}

	}
}
