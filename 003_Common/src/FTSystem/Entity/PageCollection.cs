/*
 * Typed list of Page with lookup by PageID.
 */
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.FTSystem.Entity
{
	[Serializable()]	
	[XmlInclude(typeof(Page))]
	public class PageCollection : FTCollection
	{

		/// <summary>
		/// default constructor
		/// </summary>
		public PageCollection()
		{
		}

		/// <summary>
		/// Other types are not added and Int32.MinValue is returned.
		/// </summary>
		public override int Add( object obj )
		{
			if (obj is Page)
			{
				return Add( (Page)obj );
			}
			else
				return System.Int32.MinValue;
		}

		public int Add( Page page )
		{
			return base.Add( page );
		}

		/// <summary>
		/// First page with the given ID in list order, or null if none.
		/// </summary>
		public Page FindByID( int ID )
		{
			Page _Page = null;

			foreach( Page p in Items )
			{
				if ( p.PageID == ID )
				{
					_Page = p;
					break;
				}
			}
			return _Page;			
		}



		public new Page this[ int index ]  // indexer
		{
			get { return ( Page )base[ index ]; }
			set { base[ index ] = value; }
		}


	}
}
