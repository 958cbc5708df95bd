/*
 * Models one payment against an order, a line item or an order set, with its amount, date, memo,
 * transaction IDs and payment processing request details. Two IComparer classes order payments by
 * PaymentDate, one ascending and one descending, for sorts that take a non-generic comparer such
 * as ArrayList.Sort. Both comparers require both arguments to be Payment instances.
 */
using System;
using System.Collections;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	public class Payment : CymeZa.Common.Entity.FTEntity
	{
		private int _paymentID		  = int.MinValue;
		private int _transactionID	  = int.MinValue;
		/// <summary>
		/// A payment can point at a line item, an order and an order set at once; each link starts
		/// at int.MinValue until set.
		/// </summary>
		private int _lineItemID		  = int.MinValue;
        private int _orderID          = int.MinValue;
        private int _orderSetID       = int.MinValue;
		private decimal _amount       = NullUtil.DecimalNull;
		private DateTime _paymentDate = NullUtil.DateTimeNull;
		private string _memo;
		private int _transactionTypeID = int.MinValue;
		private int _transactionStatusTypeID = int.MinValue;

		private string _ppRequestCode;
		private int _ppRequestID = int.MinValue;
		private string _paymentDescription;

		/// <summary>
		/// PPTypeID is the value that PaymentCollection.FindByPPTypeID searches on.
		/// </summary>
		private int _ppTypeID = int.MinValue;

		public Payment() 
		{
		}
		
		public int PaymentID
		{
			get { return _paymentID; }
			set  { _paymentID = value; }
		}
		public int TransactionID
		{
			get{return _transactionID;}
			set{_transactionID = value;}
		}
		public int LineItemID
		{
			get{return _lineItemID;}
			set{_lineItemID = value;}
		}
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
        public decimal Amount
		{
			get{return _amount;}
			set{_amount = value;}
		}
		public DateTime PaymentDate
		{
			get{return _paymentDate;}
			set{_paymentDate = value;}
		}
		public string Memo
		{
			get{return _memo;}
			set{_memo= value;}
		}
	
		public string PPRequestCode
		{
			get{return _ppRequestCode;}
			set{_ppRequestCode= value;}
		}

		public int PPRequestID
		{
			get{return _ppRequestID;}
			set{_ppRequestID= value;}
		}
		public string PaymentDescription
		{
			get{return _paymentDescription;}
			set{_paymentDescription= value;}
		}
		public int TransactionTypeID
		{
			get{return _transactionTypeID;}
			set{_transactionTypeID = value;}
		}
		public int TransactionStatusTypeID
		{
			get{return _transactionStatusTypeID;}
			set{_transactionStatusTypeID = value;}
		}

		public int PPTypeID
		{
			get { return _ppTypeID; }
			set { _ppTypeID = value; }
		}
		
	}

	/// <summary>
	/// Sorts payments by PaymentDate, earliest first.
	/// </summary>
	public class PaymentPaymentDateComparerASC : IComparer
	{
		public PaymentPaymentDateComparerASC(){}
		#region IComparer Members

		public int Compare(object x, object y)
		{
			// Null also fails the is test, so a null argument throws ArgumentException rather than
			// NullReferenceException.
			if (!(x is Payment) || ! (y is Payment))
			{
				throw new ArgumentException("The objects to compare must be of type 'Payment'");
			}

			DateTime xr = (DateTime)((Payment)x).PaymentDate;
			DateTime yr = (DateTime)((Payment)y).PaymentDate;

			// DateTime.CompareTo returns a negative value when x is earlier, zero when the dates
			// are equal and a positive value when x is later. The comparer breaks no ties, so
			// payments with equal dates have no set order.
			return xr.CompareTo(yr);
		}

		#endregion
	}

	public class PaymentPaymentDateComparerDESC : IComparer
	{
		public PaymentPaymentDateComparerDESC(){}

		#region IComparer Members

		public int Compare(object x, object y)
		{
			if (!(x is Payment) || ! (y is Payment))
			{
				throw new ArgumentException("The objects to compare must be of type 'Payment'");
			}

			DateTime xr = (DateTime)((Payment)x).PaymentDate;
			DateTime yr = (DateTime)((Payment)y).PaymentDate;

			// The operands are swapped relative to the ascending comparer, so a later payment
			// compares as smaller and sorts first.
			return yr.CompareTo(xr);
		}
		#endregion
	}
}
