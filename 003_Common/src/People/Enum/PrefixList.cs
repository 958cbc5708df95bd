using System;
using Foundation.Common.Entity;

namespace CymeZa.Common.People.Enum
{
	//----------------------------------------------------------------------------------------------------
	/// <summary>
	/// Represents the verbose data item mappings for PrefixList. Use <see cref="Foundation.Common.Entity.DataItem.GetByValue"/> to map an PrefixList value to the verbose data item.
	/// </summary>
	[System.Serializable]
	public class PrefixList
	{
		///<summary />
		public static readonly DataItem Adm					= new DataItem("Adm."			,"Adm."			) ;
		///<summary />
		public static readonly DataItem Col					= new DataItem("Col."			,"Col."			) ;
		///<summary />
		public static readonly DataItem Dr					= new DataItem("Dr."			,"Dr."			) ;
		///<summary />
		public static readonly DataItem Gen					= new DataItem("Gen."			,"Gen."			) ;
		///<summary />
		public static readonly DataItem Jdg					= new DataItem("Jdg."			,"Jdg."			) ;
		///<summary />
		public static readonly DataItem LtCol				= new DataItem("Lt. Col."		,"Lt. Col."		) ;
		///<summary />
		public static readonly DataItem Maj					= new DataItem("Maj."			,"Maj."			) ;
		///<summary />
		public static readonly DataItem Miss					= new DataItem("Miss"			,"Miss"			) ;
		///<summary />
		public static readonly DataItem Mr					= new DataItem("Mr."			,"Mr."			) ;
		///<summary />
		public static readonly DataItem Mrs					= new DataItem("Mrs."			,"Mrs."			) ;
		///<summary />
		public static readonly DataItem Ms					= new DataItem("Ms."			,"Ms."			) ;
		///<summary />
		public static readonly DataItem Pst					= new DataItem("Pst."			,"Pst."			) ;
		///<summary />
		public static readonly DataItem Rev					= new DataItem("Rev."			,"Rev."			) ;
		///<summary />
		public static readonly DataItem Sgt					= new DataItem("Sgt."			,"Sgt."			) ;

		///<summary />
		public static readonly DataItem[] DataSource				= new DataItem[] { Adm, Col, Dr, Gen, Jdg, LtCol, Maj, Miss, Mr, Mrs, Ms, Pst, Rev, Sgt } ;
	}
}
