using System;
using System.Xml.Serialization;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the class for the Transaction Entity.
	/// </summary>
	[Serializable()]
	public class Transaction : FTEntity
	{
		/// <summary>
		/// Each ID starts at int.MinValue, meaning not set.
		/// </summary>
		private int _transactionID = int.MinValue;
		private int _transactionTypeID = int.MinValue;
		private int _transactionStatusTypeID = int.MinValue;
		/// <summary>
		/// Amount starts at NullUtil.DecimalNull so an unset amount can be told apart from a real
		/// one.
		/// </summary>
		private decimal _amount = NullUtil.DecimalNull;
		private string _paymentDescription = null;
		private string _memo = null;
		private string _ppRequestCode = null;
		private int _ppRequestID = int.MinValue;
		private int _orderSetID = int.MinValue;
		private int _individualID = int.MinValue;
		/// <summary>
		/// TransactionDate starts at NullUtil.DateTimeNull until a value is assigned.
		/// </summary>
		private DateTime _transactionDate = NullUtil.DateTimeNull;
		/// <summary>
		/// Created up front so a fresh Transaction exposes an empty Payments collection rather than
		/// null.
		/// </summary>
		private PaymentCollection _payments = new PaymentCollection();

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public Transaction() : base()
		{
		}
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Get or set TransactionID
		/// </summary>
		public int TransactionID
		{
			get
			{
				return _transactionID;
			}
			set
			{
				_transactionID = value;
			}
		}

		/// <summary>
		/// Get or set TransactionTypeID
		/// </summary>
		public int TransactionTypeID
		{
			get
			{
				return _transactionTypeID;
			}
			set
			{
				_transactionTypeID = value;
			}
		}

		/// <summary>
		/// Get or set TransactionStatusTypeID
		/// </summary>
		public int TransactionStatusTypeID
		{
			get
			{
				return _transactionStatusTypeID;
			}
			set
			{
				_transactionStatusTypeID = value;
			}
		}

		/// <summary>
		/// Get or set PPRequestCode
		/// </summary>
		public string PPRequestCode
		{
			get
			{
				return _ppRequestCode;
			}
			set
			{
				_ppRequestCode = value;
			}
		}

		/// <summary>
		/// Get or set PPRequestID
		/// </summary>
		public int PPRequestID
		{
			get
			{
				return _ppRequestID;
			}
			set
			{
				_ppRequestID = value;
			}
		}

		/// <summary>
		/// Get or set Amount
		/// </summary>
		public decimal Amount
		{
			get
			{
				return _amount;
			}
			set
			{
				_amount = value;
			}
		}

		/// <summary>
		/// Get or set PaymentDescription
		/// </summary>
		public string PaymentDescription
		{
			get
			{
				return _paymentDescription;
			}
			set
			{
				_paymentDescription = value;
			}
		}

		/// <summary>
		/// Get or set Memo
		/// </summary>
		public string Memo
		{
			get
			{
				return _memo;
			}
			set
			{
				_memo = value;
			}
		}

		/// <summary>
		/// Get or set OrderSetID
		/// </summary>
		public int OrderSetID
		{
			get
			{
				return _orderSetID;
			}
			set
			{
				_orderSetID = value;
			}
		}

		/// <summary>
		/// Get or set IndividualID
		/// </summary>
		public int IndividualID
		{
			get
			{
				return _individualID;
			}
			set
			{
				_individualID = value;
			}
		}

		/// <summary>
		/// Get or set TransactionDate
		/// </summary>
		public DateTime TransactionDate
		{
			get
			{
				return _transactionDate;
			}
			set
			{
				_transactionDate = value;
			}
		}

		/// <summary>
		/// Get or set Payments
		/// </summary>
		public PaymentCollection Payments
		{
			get
			{
				return _payments;
			}
			set
			{
				// Replaces the reference rather than copying entries, so the caller's collection
				// is shared. Null is accepted too, after which Payments returns null.
				_payments = value;
			}
		}
		#endregion Public Properties
	}
}
