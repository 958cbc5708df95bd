/*
 * Models one line of an order: IDs linking it to its order, pricing item and pay item type, a name
 * and description, unadjusted and total amounts, a deleted flag, and its own payments and pricing
 * adjustments. The payment and adjustment collections are created up front, so they are empty
 * rather than null on a new item.
 */
using System;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	public class OrderLineItem : CymeZa.Common.Entity.FTEntity
	{
		private int _lineItemID   = int.MinValue;
		/// <summary>
		/// Links back to the owning Order's OrderID; nothing here keeps the two values in step.
		/// </summary>
		private int _orderID		= int.MinValue;
		private int _pricingItemID  = int.MinValue;
		private int _payItemTypeID = int.MinValue;
		private string _lineItemName;
		private string _lineItemDescription;
		private decimal _unAdjustedAmount           = NullUtil.DecimalNull;
		private decimal _totalAmount               = NullUtil.DecimalNull;
		/// <summary>
		/// Defaults to false. Setting it only changes this flag; the item stays in whatever
		/// collection holds it.
		/// </summary>
		private bool _isDeleted					   = false;
		private PaymentCollection _payments		   = new PaymentCollection();
		private PricingAdjustmentCollection _pricingAdjustments = new PricingAdjustmentCollection();
		
		public OrderLineItem()
		{
		}

		#region Properties
		public int LineItemID
		{
			get{return _lineItemID;}
			set{_lineItemID = value;}
		}

		public int OrderID
		{
			get{return _orderID;}
			set{_orderID = value;}
		}
		public int PricingItemID
		{
			get{return _pricingItemID;}
			set{_pricingItemID = value;}
		}
		public int PayItemTypeID
		{
			get{return _payItemTypeID;}
			set{_payItemTypeID = value;}
		}
		public string LineItemName
		{
			get{return _lineItemName;}
			set{_lineItemName = value;}
		}
		public string LineItemDescription
		{
			get{return _lineItemDescription;}
			set{_lineItemDescription = value;}
		}
		public decimal UnAdjustedAmount
		{
			get{return _unAdjustedAmount;}
			set{_unAdjustedAmount = value;}
		}
		public decimal TotalAmount
		{
			get{return _totalAmount;}
			set{_totalAmount = value;}
		}
		public bool IsDeleted
		{
			get{return _isDeleted;}
			set{_isDeleted = value;}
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
