/*
 * Typed list of OptionTable entries that accepts only OptionTable objects and finds one by its ID.
 */
using System;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(OptionTable))]
	public class OptionTableCollection : FTCollection
	{
		public OptionTableCollection() 
		{
		}

		public override int Add(object obj)
		{
			if (obj is OptionTable) 
				return Add((OptionTable)obj);
			else
				return int.MinValue;
		}
		
		public int Add(OptionTable optionTable)
		{
			return base.Add(optionTable);
		}

		/// <summary>
		/// Scans in list order and returns the first table with that ID, or null when none matches.
		/// </summary>
		public OptionTable FindByID(int ID)
		{
			OptionTable o = null;

			foreach (OptionTable optionTable in this.Items)
			{
				if (optionTable.OptionTableID == ID)
				{
					o = optionTable;
					break;
				}
			}
			return o;
		}
		
		public new OptionTable this[int index]
		{
			get{return (OptionTable)base[index ];}
			set{base[index] = value;}
		}
		
	}
}
