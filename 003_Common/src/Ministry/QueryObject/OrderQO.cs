/*
 * Holds order criteria: a single order ID and a list of order IDs, an order set ID, unadjusted and
 * total amounts, an order status, and nested line item, payment and pricing adjustment query
 * objects. Values start at Int32.MinValue, NullUtil.DecimalNull or null, and the status starts as
 * Int32.MinValue cast to the enum.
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
	#region Order Query Object

	[ Serializable ]
	public class OrderQO : Common.QueryObject.FTQueryObject
	{
		private int							_orderID				= Int32.MinValue;
		private ArrayList					_orderIDs				= null;
		private int                         _orderSetID             = Int32.MinValue;
		/// <summary>
		/// The two amounts are separate fields, and nothing here relates the total to the
		/// unadjusted amount.
		/// </summary>
		private decimal						_unAdjustedAmount        = NullUtil.DecimalNull;
		private decimal						_totalAmount             = NullUtil.DecimalNull;
		private Enum.OrderStatusType        _orderStatusType        = (Enum.OrderStatusType)Int32.MinValue;

		/// <summary>
		/// OrderSetQO holds an OrderQO, which can in turn hold an OrderLineItemQO, so criteria can
		/// nest several levels deep; each level stays null unless it is assigned.
		/// </summary>
		private OrderLineItemQO				_orderLineItemQO        = null;
		private PaymentQO					_paymentQO              = null;
		private PricingAdjustmentQO			_pricingAdjustmentQO    = null;

		public OrderQO(){}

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

		/// <summary>
		/// Gets or sets the order set ID.
		/// </summary>
		public int OrderSetID
		{
			get { return _orderSetID; }
			set { _orderSetID = value; }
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

		public Enum.OrderStatusType OrderStatusType
		{
			get { return _orderStatusType; }
			set { _orderStatusType = value; }
		}

		public OrderLineItemQO OrderLineItemQO
		{
			get { return _orderLineItemQO; }
			set { _orderLineItemQO = value; }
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
