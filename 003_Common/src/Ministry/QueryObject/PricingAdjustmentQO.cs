/*
 * Holds pricing adjustment criteria: an adjustment ID and type ID, an amount and a percentage,
 * single and list forms of the order and line item IDs, and a start and end date. It is also the
 * base class of PromotionCodeQO, which adds promotion-code fields on top of these. Integers start
 * at Int32.MinValue, the amount at NullUtil.DecimalNull, the dates at NullUtil.DateTimeNull and
 * the lists at null.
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
	#region PricingAdjustment Query Object

	[ Serializable ]
	public class PricingAdjustmentQO : Common.QueryObject.FTQueryObject
	{
		private int					_pricingAdjustmentID		= Int32.MinValue;
		private int					_pricingAdjustmentTypeID	= Int32.MinValue;
		private decimal			    _amount						= NullUtil.DecimalNull;
		private int					_percentage					= Int32.MinValue;
		private int					_orderID					= Int32.MinValue;
		private ArrayList			_orderIDs					= null;
		private int					_lineItemID					= Int32.MinValue;
		private ArrayList			_lineItemIDs				= null;
		/// <summary>
		/// The start and end dates are stored independently; nothing here requires the start to
		/// come before the end, and either can be left at NullUtil.DateTimeNull.
		/// </summary>
		private DateTime			_startDate					= NullUtil.DateTimeNull;
		private DateTime			_endDate					= NullUtil.DateTimeNull;

		public PricingAdjustmentQO() {}

		public int PricingAdjustmentID
		{
			get { return _pricingAdjustmentID; }
			set { _pricingAdjustmentID = value; }
		}

		public int PricingAdjustmentTypeID
		{
			get { return _pricingAdjustmentTypeID; }
			set { _pricingAdjustmentTypeID = value; }
		}

		public decimal Amount
		{
			get { return _amount; }
			set { _amount = value; }
		}

		public int Percentage
		{
			get { return _percentage; }
			set { _percentage = value; }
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

		public DateTime StartDate
		{
			get { return _startDate; }
			set { _startDate = value; }
		}

		public DateTime EndDate
		{
			get { return _endDate; }
			set { _endDate = value; }
		}
	}
	#endregion
}
