/*
 * Typed list of DatabasePersistItem built on FTCollection, with a lookup by session ID.
 */
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.Entity
{
	[Serializable()]
	[XmlInclude(typeof(DatabasePersistItem))]
	public class DatabasePersistItemCollection : FTCollection
	{
        public DatabasePersistItemCollection() : base()
        {
        }

		/// <summary>
		/// Objects of any other type are not added; the caller gets Int32.MinValue instead of an
		/// index.
		/// </summary>
		public override int Add( object obj )
		{
			if (obj is DatabasePersistItem)
			{
				return Add( (DatabasePersistItem)obj );
			}
			else
				return System.Int32.MinValue;
		}

		public int Add( DatabasePersistItem databasePersistItem )
		{
			return base.Add( databasePersistItem );
		}


		/// <summary>
		/// Linear scan using ordinal string equality; returns the first match, or null when none
		/// matches or the list is empty.
		/// </summary>
		public DatabasePersistItem FindBySessionID( string sessionID )
		{
			DatabasePersistItem _databasePersistItem = null;

			foreach( DatabasePersistItem p in Items )
			{
				if ( p.SessionID == sessionID )
				{
					_databasePersistItem = p;
					break;
				}
			}
			return _databasePersistItem;			
		}

		public new DatabasePersistItem this[ int index ]  // indexer
		{
			get { return ( DatabasePersistItem )base[ index ]; }
			set { base[ index ] = value; }
		}
	}
}
