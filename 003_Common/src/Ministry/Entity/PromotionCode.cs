using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the class for the PromotionCode Entity.
	/// </summary>
	[Serializable()]
	public class PromotionCode : PricingAdjustment
	{
		/// <summary>
		/// Strings start null and the use counts start at int.MinValue, meaning not set. The
		/// setters accept any value, with no check between UsesLeft and TotalUses.
		/// </summary>
		private string _promotionCodeName = null;
		private string _promotionCodeCode = null;
		private	int _totalUses = int.MinValue;
		private int _usesLeft = int.MinValue;

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public PromotionCode() : base()
		{
            // Set PricingAdjustmentType to promotion code
            PricingAdjustmentTypeID = 1;
		}
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Get or set PromotionCodeName
		/// </summary>
		public string PromotionCodeName
		{
			get
			{
				return _promotionCodeName;
			}
			set
			{
				_promotionCodeName = value;
			}
		}

		/// <summary>
		/// Get or set PromotionCodeCode
		/// </summary>
		public string PromotionCodeCode
		{
			get
			{
				return _promotionCodeCode;
			}
			set
			{
				_promotionCodeCode = value;
			}
		}

		/// <summary>
		/// Get or set TotalUses
		/// </summary>
		public int TotalUses
		{
			get
			{
				return _totalUses;
			}
			set
			{
				_totalUses = value;
			}
		}

		/// <summary>
		/// Get or set UsesLeft
		/// </summary>
		public int UsesLeft
		{
			get
			{
				return _usesLeft;
			}
			set
			{
				_usesLeft = value;
			}
		}
		#endregion Public Properties
	}
}
