/*
 * Carries the bank check details tied to a request as a serializable FTQueryObject: its own ID,
 * the request ID, a merchant reference code, account and routing numbers and the entry date.
 * Properties store and return values unchanged, and fields start at the NullUtil values or null.
 */
using System;
using System.Web;
using System.Web.Security;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing {
	[Serializable]
	public class CheckQO: FTQueryObject {
		#region Internal Data
		private int _checkID = Util.NullUtil.IntNull;
		private int _requestID = Util.NullUtil.IntNull;
		private string _merchantRefCode = null;
		/// <summary>
		/// Account and routing numbers are kept as strings, so leading zeros survive and no digit
		/// or length check happens here.
		/// </summary>
		private string _checkAccountNumber = null;
		private string _checkRoutingNumber = null;
		private DateTime _dateEntered = Util.NullUtil.DateTimeNull;
		#endregion

		#region Constructor(s)
		/// <summary>
		/// Constructor
		/// </summary>
		public CheckQO() {
		}
		#endregion

		#region Property Methods
		public int CheckID {
			get { return _checkID; }
			set { _checkID = value; }
		}
		public int RequestID {
			get { return _requestID; }
			set { _requestID = value; }
		}
		public string MerchantRefCode {
			get { return _merchantRefCode; }
			set { _merchantRefCode = value; }
		}
		public string CheckAccountNumber {
			get { return _checkAccountNumber; }
			set { _checkAccountNumber = value; }
		}
		public string CheckRoutingNumber {
			get { return _checkRoutingNumber; }
			set { _checkRoutingNumber = value; }
		}
		public DateTime DateEntered {
			get { return _dateEntered; }
			set { _dateEntered = value; }
		}
		#endregion
	}
}
