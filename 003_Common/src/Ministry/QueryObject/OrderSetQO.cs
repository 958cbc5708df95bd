/*
 * Holds order set criteria: the set ID, an individual ID and an amount, plus nested order, payment
 * and transaction query objects. IDs start at Int32.MinValue, the amount at NullUtil.DecimalNull
 * and the nested objects at null.
 */
#region Using Directives
using System;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;
using CymeZa.Common.Ministry;

#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
	#region OrderSet Query Object

	[ Serializable ]
	public class OrderSetQO : Common.QueryObject.FTQueryObject
	{
		private int							    _orderSetID		    = Int32.MinValue;
		private int							    _individualID		= Int32.MinValue;
		private decimal					        _amount             = NullUtil.DecimalNull;
		/// <summary>
		/// The nested objects are independent: setting PaymentQO here does not set or read the
		/// PaymentQO inside OrderQO, so the two can hold different criteria.
		/// </summary>
		private OrderQO					        _orderQO            = null;
		private PaymentQO					    _paymentQO          = null;
		private TransactionQO					_transactionQO      = null;

		public OrderSetQO() {}

		/// <summary>
		/// Gets or sets the order set ID.
		/// </summary>
		public int OrderSetID
		{
			get { return _orderSetID; }
			set { _orderSetID = value; }
		}

		/// <summary>
		/// Gets or sets the buying individual ID.
		/// </summary>
		public int IndividualID
		{
			get { return _individualID; }
			set { _individualID = value; }
		}

		public decimal Amount
		{
			get { return _amount; }
			set { _amount = value; }
		}

		public OrderQO OrderQO
		{
			get { return _orderQO; }
			set { _orderQO = value; }
		}

		public PaymentQO PaymentQO
		{
			get { return _paymentQO; }
			set { _paymentQO = value; }
		}

		public TransactionQO TransactionQO
		{
			get { return _transactionQO; }
			set { _transactionQO = value; }
		}
	}
	#endregion
}
