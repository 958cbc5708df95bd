/*
 * Typed list of Element on FTCollection, with a type-filtered Add, a first-match search by
 * ElementID and a typed indexer.
 */
#region Using-s
using System;
using System.Xml.Serialization;
#endregion
namespace CymeZa.Common.Ministry.Entity.CheckinTheme
{
	[Serializable, XmlInclude(typeof(Element))]
	public class ElementCollection : FTCollection
	{
		#region Constructors

		public ElementCollection()
		{
		}
		#endregion
		#region Methods

		/// <summary>
		/// Returns int.MinValue and adds nothing unless obj is an Element. Null also fails the type
		/// test.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is Element)
			{
				return this.Add((Element) obj);
			}
			else
			{
				return int.MinValue;
			}
		}

		public int Add(Element element)
		{
			return base.Add(element );
		}

		/// <summary>
		/// Returns the first Element with the given ElementID in list order, or null.
		/// </summary>
		public Element FindByID(int ID)
		{
			foreach (Element element in Items)
			{
				if (element.ElementID==ID)
				{
					return element;
				}
			}
			return null;
		}

		#endregion
		#region Properties

		public Element this[int index]
		{
			get
			{
				return (Element) base[index];
			}
			set
			{
				base[index] = value;
			}
		}

		#endregion
	}

}
