/*
 * Describes one price adjustment tied to an order and a line item. It has both an amount field and
 * a percentage field, start and end dates, and a name and memo.
 */
using System;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	public class PricingAdjustment : CymeZa.Common.Entity.FTEntity
	{
		private int _pricingAdjustmentID	  = int.MinValue;
		private int _pricingAdjustmentTypeID = int.MinValue;
		private decimal _amount				  = NullUtil.DecimalNull;
		/// <summary>
		/// A whole-number percentage; nothing in this class applies it, or the amount, to any
		/// price.
		/// </summary>
		private int _percentage				  = int.MinValue;
		/// <summary>
		/// Both dates start at NullUtil.DateTimeNull; this class does not check that StartDate
		/// comes before EndDate.
		/// </summary>
		private DateTime _startDate			  = NullUtil.DateTimeNull;
		private DateTime _endDate			  = NullUtil.DateTimeNull;
		/// <summary>
		/// Either link may be left at int.MinValue; Order and OrderLineItem each hold their own
		/// PricingAdjustments list.
		/// </summary>
		private int _orderID			  = int.MinValue;
		private int _lineItemID		  = int.MinValue;
		private string _adjustmentName;
		private string _memo;

		public PricingAdjustment(){}
	
		public int PricingAdjustmentID
		{
			get{return _pricingAdjustmentID;}
			set{_pricingAdjustmentID = value;}
		}
		public int PricingAdjustmentTypeID
		{
			get{return _pricingAdjustmentTypeID;}
			set{_pricingAdjustmentTypeID = value;}
		}
		public decimal Amount
		{
			get{return _amount;}
			set{_amount = value;}
		}
		public int Percentage
		{
			get{return _percentage;}
			set{_percentage = value;}
		}
		public DateTime StartDate
		{
			get{return _startDate;}
			set{_startDate = value;}
		}
		public DateTime EndDate
		{
			get{return _endDate;}
			set{_endDate = value;}
		}
		public int OrderID
		{
			get{return _orderID;}
			set{_orderID = value;}
		}
		public int LineItemID
		{
			get{return _lineItemID;}
			set{_lineItemID = value;}
		}
		public string AdjustmentName
		{
			get{return _adjustmentName;}
			set{_adjustmentName = value;}
		}
		public string Memo
		{
			get{return _memo;}
			set{_memo = value;}
		}
	}
}
