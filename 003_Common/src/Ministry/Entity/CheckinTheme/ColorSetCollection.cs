/*
 * Typed list of ColorSet on FTCollection, with a type-filtered Add, a search by ColorSetID and a
 * typed indexer.
 */
#region Using-s
using System;
using System.Xml.Serialization;
#endregion
namespace CymeZa.Common.Ministry.Entity.CheckinTheme
{
	[Serializable, XmlInclude(typeof(ColorSet))]
	public class ColorSetCollection : FTCollection
	{
		#region Constructors

		public ColorSetCollection()
		{
		}
		#endregion
		#region Methods

		/// <summary>
		/// Refuses anything that is not a ColorSet, null included, by returning int.MinValue
		/// without adding it.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is ColorSet)
			{
				return this.Add((ColorSet) obj);
			}
			else
			{
				return int.MinValue;
			}
		}

		public int Add(ColorSet colorSet)
		{
			return base.Add(colorSet );
		}

		/// <summary>
		/// Linear scan that returns the first ColorSet whose ColorSetID equals ID, or null. Cost
		/// grows with the list length.
		/// </summary>
		public ColorSet FindByID(int ID)
		{
			foreach (ColorSet colorSet in Items)
			{
				if (colorSet.ColorSetID==ID)
				{
					return colorSet;
				}
			}
			return null;
		}

		#endregion
		#region Properties

		public ColorSet this[int index]
		{
			get
			{
				return (ColorSet) base[index];
			}
			set
			{
				base[index] = value;
			}
		}

		#endregion
	}

}
