/*
 * Typed collection of Comparison entries with lookup by comparison ID.
 */
using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.Search
{
	[Serializable]
	[XmlInclude(typeof(Comparison))]
	public class ComparisonCollection: FTCollection
	{
		public ComparisonCollection(){}

		public override int Add(object obj)
		{
			// Objects that are not a Comparison are not added, and int.MinValue is returned in
			// place of an index.
			if(obj is Comparison)
				return Add((Comparison) obj);
			else
				return int.MinValue;
		}

		public int Add(Comparison comparison)
		{
			return base.Add(comparison);
		}

		public Comparison FindByID(int ID)
		{
			Comparison comparison = null;

			// Linear scan that returns the first entry with a matching ID, or null when none
			// matches.
			foreach(Comparison item in Items)
			{
				if(item.ComparisonID == ID)
				{
					comparison = item;
					break;
				}
			}

			return comparison;
		}
	}
}
