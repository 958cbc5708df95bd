/*
 * Gathers criteria for order line items: single and list forms of the line item and order IDs, the
 * pricing item ID and type, the pay item type, name, description, amounts and a deleted flag, plus
 * nested payment and pricing adjustment query objects. Integers start at Int32.MinValue, decimals
 * at NullUtil.DecimalNull, and the lists and nested objects at null. The deleted flag starts at
 * TriBool.False, not TriBool.Null, so an untouched object already carries a false value for it.
 */
#region Using Directives
using System;
using System.Collections;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;
using CymeZa.Common.Ministry;

#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
	#region OrderLineItem Query Object

	[ Serializable ]
	public class OrderLineItemQO : Common.QueryObject.FTQueryObject
	{
		private int							_lineItemID				= Int32.MinValue;
		/// <summary>
		/// The ArrayList setters store the caller's list by reference and impose no element type,
		/// so any object can be added, and later edits to the list show through here.
		/// </summary>
		private ArrayList					_lineItemIDs			= null;
		private int							_orderID				= Int32.MinValue;
		private ArrayList					_orderIDs				= null;
		private int							_pricingItemID			= Int32.MinValue;
		/// <summary>
		/// Casting Int32.MinValue to the enum stores that number even if no member is defined with
		/// it, because C# enums accept any value that fits their underlying type.
		/// </summary>
		private Enum.PricingItemType		_pricingItemType		= (Enum.PricingItemType)Int32.MinValue;
		private int							_payItemTypeID     = Int32.MinValue;
		private string						_lineItemName			= null;
		private string						_lineItemDescription    = null;
		private decimal						_unAdjustedAmount        = NullUtil.DecimalNull;
		private decimal						_totalAmount             = NullUtil.DecimalNull;
		private Common.Enum.TriBool			_isDeleted              = Common.Enum.TriBool.False;

		private PaymentQO					_paymentQO				= null;
		private PricingAdjustmentQO			_pricingAdjustmentQO	= null;

		public OrderLineItemQO(){}

		public int LineItemID
		{
			get { return _lineItemID; }
			set { _lineItemID = value; }
		}

		public ArrayList LineItemIDs
		{
			get { return _lineItemIDs; }
			set { _lineItemIDs = value; }
		}
		
		public int OrderID
		{
			get { return _orderID; }
			set { _orderID = value; }
		}
		
		public ArrayList OrderIDs
		{
			get { return _orderIDs; }
			set { _orderIDs = value; }
		}

		public int PricingItemID
		{
			get { return _pricingItemID; }
			set { _pricingItemID = value; }
		}

		public Enum.PricingItemType PricingItemType
		{
			get { return _pricingItemType; }
			set { _pricingItemType = value; }
		}

		public int PayItemTypeID
		{
			get { return _payItemTypeID; }
			set { _payItemTypeID = value; }
		}

		public string LineItemName
		{
			get { return _lineItemName; }
			set { _lineItemName = value; }
		}

		public string LineItemDescription
		{
			get { return _lineItemDescription; }
			set { _lineItemDescription = value; }
		}

		public decimal UnAdjustedAmount
		{
			get { return _unAdjustedAmount; }
			set { _unAdjustedAmount = value; }
		}

		public decimal TotalAmount
		{
			get { return _totalAmount; }
			set { _totalAmount = value; }
		}

		public Common.Enum.TriBool IsDeleted
		{
			get { return _isDeleted; }
			set { _isDeleted = value; }
		}

		public PaymentQO PaymentQO
		{
			get { return _paymentQO; }
			set { _paymentQO = value; }
		}

		public PricingAdjustmentQO PricingAdjustmentQO
		{
			get { return _pricingAdjustmentQO; }
			set { _pricingAdjustmentQO = value; }
		}
	}
	#endregion
}
