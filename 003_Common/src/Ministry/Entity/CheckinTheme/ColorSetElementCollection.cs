/*
 * Typed list of ColorSetElement on FTCollection. Add filters by type, FindByID returns the first
 * match on the element's own ID, and the indexer casts items back to ColorSetElement.
 */
#region Using-s
using System;
using System.Xml.Serialization;
#endregion
namespace CymeZa.Common.Ministry.Entity.CheckinTheme
{
	[Serializable, XmlInclude(typeof(ColorSetElement))]
	public class ColorSetElementCollection : FTCollection
	{
		#region Constructors

		public ColorSetElementCollection()
		{
		}
		#endregion
		#region Methods

		/// <summary>
		/// Non-ColorSetElement input, null included, returns int.MinValue and leaves the list
		/// unchanged.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is ColorSetElement)
			{
				return this.Add((ColorSetElement) obj);
			}
			else
			{
				return int.MinValue;
			}
		}

		public int Add(ColorSetElement colorSetElement)
		{
			return base.Add(colorSetElement );
		}

		/// <summary>
		/// Matches on ColorSetElementID, not on ElementID or ColorSetID, and returns null when
		/// nothing matches.
		/// </summary>
		public ColorSetElement FindByID(int ID)
		{
			foreach (ColorSetElement colorSetElement in Items)
			{
				if (colorSetElement.ColorSetElementID==ID)
				{
					return colorSetElement;
				}
			}
			return null;
		}

		#endregion
		#region Properties

		public ColorSetElement this[int index]
		{
			get
			{
				return (ColorSetElement) base[index];
			}
			set
			{
				base[index] = value;
			}
		}

		#endregion
	}

}
