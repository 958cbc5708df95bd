/*
 * Groups orders under one set ID for one individual ID. It also holds an amount, a payment
 * processing RequestType, a payment description, and child collections of orders, payments and
 * transactions. All three collections are created with the object, so they start empty rather than
 * null.
 */
using System;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using CymeZa.Common.Contribution.Enum.PaymentProcessing;
using CymeZa.Common.Util;


namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
    public class OrderSet : CymeZa.Common.Entity.FTEntity
    {
        private int _orderSetID = int.MinValue;
        private int _individualID  = int.MinValue;
        /// <summary>
        /// Amount is stored on its own; nothing here sums it from the orders.
        /// </summary>
        private decimal _amount = NullUtil.DecimalNull;
        /// <summary>
        /// Holds int.MinValue cast to RequestType, matching the int.MinValue default of the ID
        /// fields. An enum can store a value that may equal none of its named members, so code that
        /// switches on this field should allow for that.
        /// </summary>
        private RequestType _ppRequestType = (RequestType)(int.MinValue);
        private string _paymentDescription;

        #region ChildCollections
        private OrderCollection _orders = new OrderCollection();
        private PaymentCollection _payments = new PaymentCollection();
        private TransactionCollection _transactions = new TransactionCollection();
        #endregion

        public OrderSet() { }

        public int OrderSetID
        {
            get { return _orderSetID; }
            set { _orderSetID = value; }
        }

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

        public RequestType PPRequestType
        {
            get { return _ppRequestType; }
            set { _ppRequestType = value; }
        }

        public string PaymentDescription
        {
            get { return _paymentDescription; }
            set { _paymentDescription = value; }
        }

        public OrderCollection Orders
        {
            get { return _orders; }
            set { _orders = value; }
        }

        public PaymentCollection Payments
        {
            get { return _payments; }
            set { _payments = value; }
        }

        public TransactionCollection Transactions
        {
            get { return _transactions; }
            set { _transactions = value; }
        }
    }
}
