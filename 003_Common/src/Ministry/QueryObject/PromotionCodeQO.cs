/*
 * Extends the pricing adjustment criteria with a promotion code's name, code, total uses and uses
 * left, so one object carries both sets of fields.
 */
#region Using Directives
using System;

#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
	/// <summary>
	/// Summary description for PromotionCodeQO.
	/// </summary>
	[ Serializable ]
	public class PromotionCodeQO : PricingAdjustmentQO
	{
		private string	_promotionCodeName  = null;
		private string	_promotionCodeCode  = null;
		/// <summary>
		/// Both counts start at Int32.MinValue, and nothing here ties UsesLeft to TotalUses or
		/// keeps it from going negative.
		/// </summary>
		private int		_totalUses          = Int32.MinValue;
		private int    _usesLeft           = Int32.MinValue;

		public PromotionCodeQO() { }

		#region  Public Properties
		public string PromotionCodeName
		{
			get { return _promotionCodeName; }
			set { _promotionCodeName = value; }
		}

		public string PromotionCodeCode
		{
			get { return _promotionCodeCode; }
			set { _promotionCodeCode = value; }
		}

		public int TotalUses
		{
			get { return _totalUses; }
			set { _totalUses = value; }
		}

		public int UsesLeft
		{
			get { return _usesLeft; }
			set { _usesLeft = value; }
		}

		#endregion
	}
}
