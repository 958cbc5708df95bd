/*
 * Holds payment criteria: payment and transaction IDs, lists of line item and order IDs, an order
 * set ID, an amount, a payment date and a transaction type ID. Line items and orders are given
 * only as lists, with no single-ID property. Integers start at Int32.MinValue, the amount at
 * NullUtil.DecimalNull, the date at NullUtil.DateTimeNull and the lists at null.
 */
#region Using Directives
using System;
using System.Collections;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
	#region Payment Query Object

	[ Serializable ]
	public class PaymentQO : Common.QueryObject.FTQueryObject
	{
		private int							_paymentID				= Int32.MinValue;
		private int							_transactionID			= Int32.MinValue;
		/// <summary>
		/// Both lists are ArrayLists stored by reference, with no typing of their elements.
		/// </summary>
		private ArrayList					_lineItemIDs			= null;
		private ArrayList					_orderIDs				= null;
		private int                         _orderSetID             = Int32.MinValue;
		private decimal						_amount                 = NullUtil.DecimalNull;
		/// <summary>
		/// DateTime is a value type and cannot be null, so the field starts at
		/// NullUtil.DateTimeNull instead.
		/// </summary>
		private DateTime                    _paymentDate            = NullUtil.DateTimeNull;
		private int                         _transactionTypeID      = Int32.MinValue;

		public PaymentQO(){}

		public int PaymentID
		{
			get { return _paymentID; }
			set { _paymentID = value; }
		}

		public int TransactionID
		{
			get { return _transactionID; }
			set { _transactionID = value; }
		}

		public ArrayList LineItemIDs
		{
			get { return _lineItemIDs; }
			set { _lineItemIDs = value; }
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

		public decimal Amount
		{
			get { return _amount; }
			set { _amount = value; }
		}

		public DateTime PaymentDate
		{
			get { return _paymentDate; }
			set { _paymentDate = value; }
		}

		public int TransactionTypeID
		{
			get { return _transactionTypeID; }
			set { _transactionTypeID = value; }
		}
	}
	#endregion
}
