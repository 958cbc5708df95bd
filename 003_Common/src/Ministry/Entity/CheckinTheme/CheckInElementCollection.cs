/*
 * Typed list of CheckInElement built on FTCollection, with a filtered Add, a first-match ID search
 * and a typed indexer. The XmlInclude attribute names the element type for XML serialization.
 */
#region Using-s
using System;
using System.Xml.Serialization;
#endregion
namespace CymeZa.Common.Ministry.Entity.CheckinTheme
{
	[Serializable, XmlInclude(typeof(CheckInElement))]
	public class CheckInElementCollection : FTCollection
	{
		#region Constructors

		public CheckInElementCollection()
		{
		}
		#endregion
		#region Methods

		/// <summary>
		/// Adds nothing and returns int.MinValue when obj is not a CheckInElement, including when
		/// obj is null. Otherwise it forwards to the typed Add.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is CheckInElement)
			{
				return this.Add((CheckInElement) obj);
			}
			else
			{
				return int.MinValue;
			}
		}

		public int Add(CheckInElement element)
		{
			return base.Add(element );
		}

		/// <summary>
		/// Walks Items in order and returns the first element whose ElementID matches, or null if
		/// none does. With duplicate IDs, the earlier element wins.
		/// </summary>
		public CheckInElement FindByID(int ID)
		{
			foreach (CheckInElement element in Items)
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

		public CheckInElement this[int index]
		{
			get
			{
				return (CheckInElement) base[index];
			}
			set
			{
				base[index] = value;
			}
		}

		#endregion
	}

}
