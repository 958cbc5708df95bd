using System;
using System.Xml.Serialization;

using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the Entity for the TextItemCollection.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(TextItem))]
	public class TextItemCollection : FTCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public TextItemCollection()
			: base()
		{
		}

		#endregion Constructors

		#region Public Methods
		/// <summary>
		/// Add TextItem. This helper function allows you to add an generic object
		/// </summary>
		/// <param name="obj">object to add to ArrayList</param>
		/// <returns>index of added object</returns>
		public override int Add(Object obj)
		{
			// Only TextItem instances are stored. Null and other types fail the type test.
			if (obj is TextItem)
			{
				return Add((TextItem)obj);
			}
			// int.MinValue means the object was rejected and must not be used as an index.
			return int.MinValue;
		}

		/// <summary>
		/// Add the specified TextItem.
		/// </summary>
		/// <param name="textItem">The TextItem to add.</param>
		/// <returns>The index within the collection at which to insert the Object. </returns>
		public int Add(TextItem textItem)
		{
			return base.Add(textItem);
		}

		/// <summary>
		/// Finds the TextItem with the matching ID.
		/// </summary>
		/// <param name="ID">ID to match.</param>
		/// <returns>TextItem with the matching ID.</returns>
		public TextItem FindByID(int ID)
		{
			TextItem textItem = null;
			foreach (TextItem textItemTemp in Items)
			{
				// Matches the inherited QuestionTextID. The first match wins, and the result is
				// null when none matches.
				if (textItemTemp.QuestionTextID == ID)
				{
					textItem = textItemTemp;
					break;
				}
			}
			return textItem;
		}
		#endregion Public Methods

		#region Public Properties
		/// <summary>
		/// Gets or sets the element at the specified index.
		///  [C#] In C#, the indexer for this class is the this[] keyword.
		/// </summary>
		/// <param name="index">The zero-based index of the element to get or set.</param>
		/// <value>The element at the specified index.</value>
		public TextItem this[int index]
		{
			get
			{
				// The explicit cast throws InvalidCastException if a non-null entry of another
				// type is present.
				return ((TextItem)(base[index]));
			}
			set
			{
				base[index] = value;
			}
		}

		#endregion Public Properties
	}
}
