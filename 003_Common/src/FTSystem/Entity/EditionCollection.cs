/*
 * Typed list of Edition entities with lookup by EditionID.
 */
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.FTSystem.Entity
{
	[Serializable()]	
	public class EditionCollection : FTCollection
	{

		/// <summary>
		/// default constructor
		/// </summary>
		public EditionCollection()
		{
		}

		/// <summary>
		/// Only a typed Add is defined here; untyped additions go to the base collection without a
		/// type check.
		/// </summary>
		public int Add( Edition edition )
		{
			return base.Add( edition );
		}

		/// <summary>
		/// First entry with the given EditionID, or null.
		/// </summary>
		public Edition FindByID( int ID )
		{
			Edition _Edition = null;

			foreach( Edition p in Items )
			{
				if ( p.EditionID == ID )
				{
					_Edition = p;
					break;
				}
			}
			return _Edition;			
		}



		public new Edition this[ int index ]  // indexer
		{
			get { return ( Edition )base[ index ]; }
			set { base[ index ] = value; }
		}


	}
}
