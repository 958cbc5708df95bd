/*
 * Typed list of Module that answers whether a module is present, by ModuleType or by raw ID.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.FTSystem.Enum;

namespace CymeZa.Common.FTSystem.Entity
{
	[Serializable()]	
	[XmlInclude(typeof(Module))]
	public class ModuleCollection : FTCollection
	{

		/// <summary>
		/// default constructor
		/// </summary>
		public ModuleCollection()
		{
		}

		public override int Add( object obj )
		{
			if (obj is Module)
			{
				return Add( (Module)obj );
			}
			else
				return System.Int32.MinValue;
		}

		public int Add( Module module )
		{
			return base.Add( module );
		}

		/// <summary>
		/// True when FindByID finds an entry; for modules with IDs 3 and 7, a ModuleType whose
		/// value is 7 gives true and one whose value is 4 gives false.
		/// </summary>
		public bool HasModule(ModuleType module)
		{
			return (FindByID(module) != null);
		}

		/// <summary>
		/// Casts the enum to its integer value and defers to the integer overload.
		/// </summary>
		public Module FindByID( ModuleType module )
		{
			return ( FindByID( (int) module ) );
		}

		public Module FindByID( int ID )
		{
			Module _Module = null;

			foreach( Module p in Items )
			{
				if ( p.ModuleID == ID )
				{
					_Module = p;
					break;
				}
			}
			return _Module;			
		}



		public new Module this[ int index ]  // indexer
		{
			get { return ( Module )base[ index ]; }
			set { base[ index ] = value; }
		}


	}
}
