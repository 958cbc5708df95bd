using System;
using System.Xml.Serialization;

using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the Entity for the ThemeActivityCollection.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(ThemeActivity))]
	public class ThemeActivityCollection : FTCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public ThemeActivityCollection()
			: base()
		{
		}

		#endregion Constructors

		#region Public Methods
		/// <summary>
		/// Add ThemeActivity. This helper function allows you to add an generic object
		/// </summary>
		/// <param name="obj">object to add to ArrayList</param>
		/// <returns>index of added object</returns>
		public override int Add(Object obj)
		{
			// Only ThemeActivity instances are stored. Null and other types fail the type test.
			if (obj is ThemeActivity)
			{
				return Add((ThemeActivity)obj);
			}
			// int.MinValue means the object was rejected and must not be used as an index.
			return int.MinValue;
		}

		/// <summary>
		/// Add the specified ThemeActivity.
		/// </summary>
		/// <param name="themeActivity">The ThemeActivity to add.</param>
		/// <returns>The index within the collection at which to insert the Object. </returns>
		public int Add(ThemeActivity themeActivity)
		{
			return base.Add(themeActivity);
		}

		/// <summary>
		/// Finds the ThemeActivity with the matching ID.
		/// </summary>
		/// <param name="ID">ID to match.</param>
		/// <returns>ThemeActivity with the matching ID.</returns>
		public ThemeActivity FindByID(int ID)
		{
			ThemeActivity themeActivity = null;
			foreach (ThemeActivity themeActivityTemp in Items)
			{
				// Keyed on ActivityID, not ThemeID. When the same activity appears under several
				// themes, only the first entry is returned.
				if (themeActivityTemp.ActivityID == ID)
				{
					themeActivity = themeActivityTemp;
					break;
				}
			}
			return themeActivity;
		}
		#endregion Public Methods

		#region Public Properties
		/// <summary>
		/// Gets or sets the element at the specified index.
		///  [C#] In C#, the indexer for this class is the this[] keyword.
		/// </summary>
		/// <param name="index">The zero-based index of the element to get or set.</param>
		/// <value>The element at the specified index.</value>
		public ThemeActivity this[int index]
		{
			get
			{
				// The explicit cast throws InvalidCastException if a non-null entry of another
				// type is present.
				return ((ThemeActivity)(base[index]));
			}
			set
			{
				base[index] = value;
			}
		}

		#endregion Public Properties
	}
}
