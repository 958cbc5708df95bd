/*
 * Holds filter values for transactions: transaction, type, status, request, order set and
 * individual IDs, a request code, an amount, description and memo text, and a transaction date. It
 * can also carry an optional nested PaymentQO. Fields start at markers: Int32.MinValue for ints,
 * null for strings, and NullUtil.DecimalNull and NullUtil.DateTimeNull for the amount and date.
 * Every property is a plain accessor.
 */
#region Namespaces

using System;

using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
    /// <summary>
    /// Defines a TransactionQO object.
    /// </summary>
    [Serializable]
    public class TransactionQO : FTQueryObject
    {
        public TransactionQO()
        {
        }

        #region Properties

        /// <summary>
        /// Int32.MinValue is the starting value for this and every other int ID below, so an ID of
        /// 0 counts as assigned.
        /// </summary>
        int _transactionID = Int32.MinValue;
        
        /// <summary>
        /// A decimal cannot be null, so this starts at NullUtil.DecimalNull. Compare with that
        /// member to tell an unset amount from 0m.
        /// </summary>
        decimal _amount = NullUtil.DecimalNull;
        string _paymentDescription = null;
        string _memo = null;
        /// <summary>
        /// PPRequestCode, a string, and PPRequestID, an int, are separate fields; setting one does
        /// not fill the other.
        /// </summary>
        string _ppRequestCode = null;
        int _transactionTypeID = Int32.MinValue;
        int _transactionStatusTypeID = Int32.MinValue;
        int _ppRequestID = Int32.MinValue;
        int _orderSetID = Int32.MinValue;
        int _individualID = Int32.MinValue;
        /// <summary>
        /// Starts at NullUtil.DateTimeNull; compare with that member, not default(DateTime), to
        /// tell whether a date was given.
        /// </summary>
        DateTime _transactionDate = NullUtil.DateTimeNull;

        /// <summary>
        /// Null by default. The setter stores the caller's reference, so changes to that PaymentQO
        /// show through this object.
        /// </summary>
        PaymentQO _paymentQO = null;

        /// <summary>
        /// TransactionID
        /// </summary>
        public int TransactionID
        {
            get { return _transactionID; }
            set { _transactionID = value; }
        }

        /// <summary>
        /// TransactionTypeID
        /// </summary>
        public int TransactionTypeID
        {
            get { return _transactionTypeID; }
            set { _transactionTypeID = value; }
        }

        /// <summary>
        /// TransactionStatusTypeID
        /// </summary>
        public int TransactionStatusTypeID
        {
            get { return _transactionStatusTypeID; }
            set { _transactionStatusTypeID = value; }
        }

        /// <summary>
        /// PPRequestCode
        /// </summary>
        public string PPRequestCode
        {
            get { return _ppRequestCode; }
            set { _ppRequestCode = value; }
        }

        /// <summary>
        /// PPRequestID
        /// </summary>
        public int PPRequestID
        {
            get { return _ppRequestID; }
            set { _ppRequestID = value; }
        }

        /// <summary>
        /// Amount
        /// </summary>
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// PaymentDescription
        /// </summary>
        public string PaymentDescription
        {
            get { return _paymentDescription; }
            set { _paymentDescription = value; }
        }

        /// <summary>
        /// Memo
        /// </summary>
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }

        /// <summary>
        /// OrderSetID
        /// </summary>
        public int OrderSetID
        {
            get { return _orderSetID; }
            set { _orderSetID = value; }
        }

        /// <summary>
        /// IndividualID
        /// </summary>
        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }

        /// <summary>
        /// TransactionDate
        /// </summary>
        public DateTime TransactionDate
        {
            get { return _transactionDate; }
            set { _transactionDate = value; }
        }

        /// <summary>
        /// PaymentQO
        /// </summary>
        public PaymentQO PaymentQO
        {
            get { return _paymentQO; }
            set { _paymentQO = value; }
        }

        #endregion
    }
}
