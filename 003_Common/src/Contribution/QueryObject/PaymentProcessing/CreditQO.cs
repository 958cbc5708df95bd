/*
 * Carries the fields of a credit record as a serializable FTQueryObject: IDs, request and
 * reconciliation codes, request date, numeric reason code, decision text, purchase item, amount
 * and transaction token. Properties only store and return; nothing here checks that the decision
 * and reason code agree or that the amount is positive.
 */
using System;
using System.Web;
using System.Web.Security;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing {
	[Serializable]
	public class CreditQO: FTQueryObject {
		#region Internal Data
		private int _creditID = Util.NullUtil.IntNull;
		private int _requestID = Util.NullUtil.IntNull;
		private string _requestCode = null;
		private string _reconciliationID = null;
		private DateTime _requestDate = Util.NullUtil.DateTimeNull;
		/// <summary>
		/// ReasonCode is an int while Decision is free text; both start unset, the first at
		/// NullUtil.IntNull and the second at null.
		/// </summary>
		private int _reasonCode = Util.NullUtil.IntNull;
		private string _decision = null;
		private int _purchaseItemID = Util.NullUtil.IntNull;
		/// <summary>
		/// decimal cannot be null, so Amount starts at NullUtil.DecimalNull until set; check for
		/// that value before using Amount in arithmetic.
		/// </summary>
		private decimal _amount = Util.NullUtil.DecimalNull;
		private string _transactionToken = null;
		#endregion

		#region Constructor(s)
		/// <summary>
		/// Constructor
		/// </summary>
		public CreditQO() {
		}
		#endregion

		#region Property Methods
		public int CreditID {
			get { return _creditID; }
			set { _creditID = value; }
		}
		public int RequestID {
			get { return _requestID; }
			set { _requestID = value; }
		}
		public string RequestCode {
			get { return _requestCode; }
			set { _requestCode = value; }
		}
		public string ReconciliationID {
			get { return _reconciliationID; }
			set { _reconciliationID = value; }
		}
		public DateTime RequestDate {
			get { return _requestDate; }
			set { _requestDate = value; }
		}
		public int ReasonCode {
			get { return _reasonCode; }
			set { _reasonCode = value; }
		}
		public string Decision {
			get { return _decision; }
			set { _decision = value; }
		}
		public int PurchaseItemID {
			get { return _purchaseItemID; }
			set { _purchaseItemID = value; }
		}
		public decimal Amount {
			get { return _amount; }
			set { _amount = value; }
		}
		public string TransactionToken {
			get { return _transactionToken; }
			set { _transactionToken = value; }
		}
		#endregion
	}
}
