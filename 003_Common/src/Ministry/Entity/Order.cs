/*
 * Models one order: its IDs, its unadjusted and total amounts, its status, and the line items,
 * payments and pricing adjustments that belong to it. The child collections are created with the
 * object, so a new order can take line items or payments at once. The amount fields start at
 * NullUtil.DecimalNull and the status starts at InProgress.
 */
using System;
using System.Web;
using CymeZa.Common.Util;
using CymeZa.Common.Ministry.Enum;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	public class Order : CymeZa.Common.Entity.FTEntity
	{
        private int _orderID = Int32.MinValue;
        private int _orderSetID = Int32.MinValue;
        /// <summary>
        /// UnAdjustedAmount and TotalAmount are stored separately; nothing here derives one from
        /// the other or from the adjustments.
        /// </summary>
        private decimal _unAdjustedAmount           = NullUtil.DecimalNull;
		private decimal _totalAmount				= NullUtil.DecimalNull;
		private OrderStatusType _orderStatusType		= OrderStatusType.InProgress;

		/// <summary>
		/// The setter accepts any replacement, null included, so readers cannot count on this list
		/// being non-null after construction.
		/// </summary>
		private OrderLineItemCollection _orderlineItems = new OrderLineItemCollection();
		private PaymentCollection _payments = new PaymentCollection();
		private PricingAdjustmentCollection _pricingAdjustments = new PricingAdjustmentCollection();

		public Order()
		{
		}

		#region "Properties"
        public int OrderID
        {
            get { return _orderID; }
            set { _orderID = value; }
        }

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
			get{return _totalAmount;}
			set{_totalAmount = value;}
		}

		public OrderStatusType OrderStatusType
		{
			get{return _orderStatusType;}
			set{_orderStatusType = value;}
		}

		public OrderLineItemCollection OrderLineItems
		{
			get{return _orderlineItems;}
			set{_orderlineItems = value;}
		}

		public PaymentCollection Payments
		{
			get{return _payments;}
			set{_payments = value;}
		}

		public PricingAdjustmentCollection PricingAdjustments
		{
			get{return _pricingAdjustments;}
			set{_pricingAdjustments = value;}
		}
		#endregion

	}
}
