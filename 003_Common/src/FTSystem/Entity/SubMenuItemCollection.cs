/*
 * Typed list of SubMenuItem, used both for a menu tab's entries and for an entry's nested
 * children.
 */
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.FTSystem.Entity
{
	[Serializable()]	
	[XmlInclude(typeof(SubMenuItem))]
	public class SubMenuItemCollection : FTCollection
	{

		/// <summary>
		/// default constructor
		/// </summary>
		public SubMenuItemCollection()
		{
		}

		/// <summary>
		/// Other types are not added; the result is Int32.MinValue.
		/// </summary>
		public override int Add( object obj )
		{
			if (obj is SubMenuItem)
			{
				return Add( (SubMenuItem)obj );
			}
			else
				return System.Int32.MinValue;
		}

		public int Add( SubMenuItem subMenuItem )
		{
			return base.Add( subMenuItem );
		}

		/// <summary>
		/// Searches only this list, not any entry's nested SubMenuItems, and returns the first
		/// match or null.
		/// </summary>
		public SubMenuItem FindByID( int ID )
		{
			SubMenuItem _SubMenuItem = null;

			foreach( SubMenuItem p in Items )
			{
				if ( p.SubMenuItemID == ID )
				{
					_SubMenuItem = p;
					break;
				}
			}
			return _SubMenuItem;			
		}



		public new SubMenuItem this[ int index ]  // indexer
		{
			get { return ( SubMenuItem )base[ index ]; }
			set { base[ index ] = value; }
		}
	}
}
