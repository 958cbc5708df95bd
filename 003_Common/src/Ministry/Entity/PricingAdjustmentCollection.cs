using System;
using System.Xml.Serialization;

using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the Entity for the PricingAdjustmentCollection.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(PricingAdjustment))]
	public class PricingAdjustmentCollection : FTCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public PricingAdjustmentCollection()
			: base()
		{
		}

		#endregion Constructors

		#region Public Methods
		/// <summary>
		/// Add PricingAdjustment. This helper function allows you to add an generic object
		/// </summary>
		/// <param name="obj">object to add to ArrayList</param>
		/// <returns>index of added object</returns>
		public override int Add(Object obj)
		{
			// Only PricingAdjustment instances get through, including subclasses such as
			// PromotionCode. Anything else, null included, fails the type test.
			if (obj is PricingAdjustment)
			{
				return Add((PricingAdjustment)obj);
			}
			// int.MinValue means the object was rejected. Callers must not use this result as an
			// index.
			return int.MinValue;
		}

		/// <summary>
		/// Add the specified PricingAdjustment.
		/// </summary>
		/// <param name="pricingAdjustment">The PricingAdjustment to add.</param>
		/// <returns>The index within the collection at which to insert the Object. </returns>
		public int Add(PricingAdjustment pricingAdjustment)
		{
			return base.Add(pricingAdjustment);
		}

		/// <summary>
		/// Finds the PricingAdjustment with the matching ID.
		/// </summary>
		/// <param name="ID">ID to match.</param>
		/// <returns>PricingAdjustment with the matching ID.</returns>
		public PricingAdjustment FindByID(int ID)
		{
			// Stays null when no entry matches, and that null is what the caller receives.
			PricingAdjustment pricingAdjustment = null;
			foreach (PricingAdjustment pricingAdjustmentTemp in Items)
			{
				// The first match wins, so later entries with the same ID are never returned.
				if (pricingAdjustmentTemp.PricingAdjustmentID == ID)
				{
					pricingAdjustment = pricingAdjustmentTemp;
					break;
				}
			}
			return pricingAdjustment;
		}
		#endregion Public Methods

		#region Public Properties
		/// <summary>
		/// Gets or sets the element at the specified index.
		///  [C#] In C#, the indexer for this class is the this[] keyword.
		/// </summary>
		/// <param name="index">The zero-based index of the element to get or set.</param>
		/// <value>The element at the specified index.</value>
		public PricingAdjustment this[int index]
		{
			get
			{
				return ((PricingAdjustment)(base[index]));
			}
			set
			{
				base[index] = value;
			}
		}

		#endregion Public Properties
	}
}
