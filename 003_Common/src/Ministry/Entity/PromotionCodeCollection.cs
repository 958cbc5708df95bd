using System;
using System.Xml.Serialization;

using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the Entity for the PromotionCodeCollection.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(PromotionCode))]
	public class PromotionCodeCollection : FTCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public PromotionCodeCollection()
			: base()
		{
		}

		#endregion Constructors

		#region Public Methods
		/// <summary>
		/// Add PromotionCode. This helper function allows you to add an generic object
		/// </summary>
		/// <param name="obj">object to add to ArrayList</param>
		/// <returns>index of added object</returns>
		public override int Add(Object obj)
		{
			// Only PromotionCode is accepted. A plain PricingAdjustment or null is rejected.
			if (obj is PromotionCode)
			{
				return Add((PromotionCode)obj);
			}
			// int.MinValue means the object was rejected and must not be used as an index.
			return int.MinValue;
		}

		/// <summary>
		/// Add the specified PromotionCode.
		/// </summary>
		/// <param name="promotionCode">The PromotionCode to add.</param>
		/// <returns>The index within the collection at which to insert the Object. </returns>
		public int Add(PromotionCode promotionCode)
		{
			return base.Add(promotionCode);
		}

		/// <summary>
		/// Finds the PromotionCode with the matching ID.
		/// </summary>
		/// <param name="ID">ID to match.</param>
		/// <returns>PromotionCode with the matching ID.</returns>
		public PromotionCode FindByID(int ID)
		{
			PromotionCode promotionCode = null;
			foreach (PromotionCode promotionCodeTemp in Items)
			{
				// Matches the inherited PricingAdjustmentID, since PromotionCode declares no ID of
				// its own. The first match wins, and the result is null when none does.
				if (promotionCodeTemp.PricingAdjustmentID == ID)
				{
					promotionCode = promotionCodeTemp;
					break;
				}
			}
			return promotionCode;
		}
		#endregion Public Methods

		#region Public Properties
		/// <summary>
		/// Gets or sets the element at the specified index.
		///  [C#] In C#, the indexer for this class is the this[] keyword.
		/// </summary>
		/// <param name="index">The zero-based index of the element to get or set.</param>
		/// <value>The element at the specified index.</value>
		public PromotionCode this[int index]
		{
			get
			{
				// The explicit cast throws InvalidCastException if a non-null entry of another
				// type is present.
				return ((PromotionCode)(base[index]));
			}
			set
			{
				base[index] = value;
			}
		}
		#endregion Public Properties
	}
}
