/*
 * Typed list of Theme on FTCollection, with a type-filtered Add, a first-match search by ThemeID
 * and a typed indexer.
 */
#region Using-s
using System;
using System.Xml.Serialization;
#endregion
namespace CymeZa.Common.Ministry.Entity.CheckinTheme
{
	[Serializable, XmlInclude(typeof(Theme))]
	public class ThemeCollection : FTCollection
	{
		#region Constructors

		public ThemeCollection()
		{
		}
		#endregion
		#region Methods

		/// <summary>
		/// Anything other than a Theme, null included, is refused with int.MinValue and not stored.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is Theme)
			{
				return this.Add((Theme) obj);
			}
			else
			{
				return int.MinValue;
			}
		}

		public int Add(Theme theme)
		{
			return base.Add(theme );
		}

		/// <summary>
		/// Scans Items in order and returns the first Theme with a matching ThemeID, or null when
		/// none matches.
		/// </summary>
		public Theme FindByID(int ID)
		{
			foreach (Theme theme in Items)
			{
				if (theme.ThemeID==ID)
				{
					return theme;
				}
			}
			return null;
		}

		#endregion
		#region Properties

		public Theme this[int index]
		{
			get
			{
				return (Theme) base[index];
			}
			set
			{
				base[index] = value;
			}
		}

		#endregion
	}

}
