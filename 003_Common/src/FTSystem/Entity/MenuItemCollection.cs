/*
 * Typed list of MenuItem with lookup by MenuItemID.
 */
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.FTSystem.Entity
{
	[Serializable()]	
	[XmlInclude(typeof(MenuItem))]
	public class MenuItemCollection : FTCollection
	{

		/// <summary>
		/// default constructor
		/// </summary>
		public MenuItemCollection()
		{
		}

		/// <summary>
		/// Other types are not added; Int32.MinValue is returned in place of an index.
		/// </summary>
		public override int Add( object obj )
		{
			if (obj is MenuItem)
			{
				return Add( (MenuItem)obj );
			}
			else
				return System.Int32.MinValue;
		}

		public int Add( MenuItem menuItem )
		{
			return base.Add( menuItem );
		}

		/// <summary>
		/// Linear scan in list order; the first match wins, and null means none was found.
		/// </summary>
		public MenuItem FindByID( int ID )
		{
			MenuItem _MenuItem = null;

			foreach( MenuItem p in Items )
			{
				if ( p.MenuItemID == ID )
				{
					_MenuItem = p;
					break;
				}
			}
			return _MenuItem;			
		}



		public new MenuItem this[ int index ]  // indexer
		{
			get { return ( MenuItem )base[ index ]; }
			set { base[ index ] = value; }
		}


	}
}
