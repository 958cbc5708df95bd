using System;
using System.Xml.Serialization;

using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the Entity for the PricingItemCollection.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(PricingItem))]
	public class PricingItemCollection : FTCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public PricingItemCollection()
			: base()
		{
		}

		#endregion Constructors

		#region Public Methods
		/// <summary>
		/// Add PricingItem. This helper function allows you to add an generic object
		/// </summary>
		/// <param name="obj">object to add to ArrayList</param>
		/// <returns>index of added object</returns>
		public override int Add(Object obj)
		{
			// Only PricingItem instances are stored. Null and other types fail the type test.
			if (obj is PricingItem)
			{
				return Add((PricingItem)obj);
			}
			// int.MinValue means the object was rejected and must not be used as an index.
			return int.MinValue;
		}

		/// <summary>
		/// Add the specified PricingItem.
		/// </summary>
		/// <param name="pricingItem">The PricingItem to add.</param>
		/// <returns>The index within the collection at which to insert the Object. </returns>
		public int Add(PricingItem pricingItem)
		{
			return base.Add(pricingItem);
		}

		/// <summary>
		/// Finds the PricingItem with the matching ID.
		/// </summary>
		/// <param name="ID">ID to match.</param>
		/// <returns>PricingItem with the matching ID.</returns>
		public PricingItem FindByID(int ID)
		{
			PricingItem pricingItem = null;
			foreach (PricingItem pricingItemTemp in Items)
			{
				// The first item whose PricingItemID matches wins. The result is null when none
				// does.
				if (pricingItemTemp.PricingItemID == ID)
				{
					pricingItem = pricingItemTemp;
					break;
				}
			}
			return pricingItem;
		}
		#endregion Public Methods

		#region Public Properties
		/// <summary>
		/// Gets or sets the element at the specified index.
		///  [C#] In C#, the indexer for this class is the this[] keyword.
		/// </summary>
		/// <param name="index">The zero-based index of the element to get or set.</param>
		/// <value>The element at the specified index.</value>
		public PricingItem this[int index]
		{
			get
			{
				return ((PricingItem)(base[index]));
			}
			set
			{
				base[index] = value;
			}
		}

		/// <summary>
		/// Gets ArrayList of the PricingItem's PricingItemID.
		/// </summary>
		/// <value>ArrayList of PricingItemID.</value>
		public System.Collections.ArrayList GetPricingItemIDs
		{
			get
			{
				// A new list is built on every read, so changing it never touches the collection.
				// It holds boxed IDs in collection order, and unsaved items appear as
				// int.MinValue.
				System.Collections.ArrayList list = new System.Collections.ArrayList();
				foreach (PricingItem pricingItem in Items)
				{
					list.Add(pricingItem.PricingItemID);
				}
				return list;
			}
		}

		#endregion Public Properties

		/// <summary>
		/// FindByPayItemID
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public PricingItemCollection FindByPayItemID(int ID)
		{
			// Always returns a collection, which is empty when nothing matches and never null. It
			// holds the same PricingItem instances, so edits made through either collection show
			// in both.
			var pricingItemCollection = new PricingItemCollection();
			foreach (PricingItem pricingItem in Items)
			{
				if (pricingItem.PayItemID == ID)
				{
					pricingItemCollection.Add(pricingItem);
				}
			}
			return pricingItemCollection;
		}
	}
}
