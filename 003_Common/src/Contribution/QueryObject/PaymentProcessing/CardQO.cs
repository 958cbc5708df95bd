/*
 * Carries the card details tied to a request as a serializable FTQueryObject, with plain
 * properties over private fields and no checks. Each ID starts at NullUtil.IntNull, each string at
 * null and DateEntered at NullUtil.DateTimeNull, so unset values stay apart from assigned ones.
 * RequestID refers to its request by number only; no request object is held.
 */
using System;
using System.Web;
using System.Web.Security;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing {
	[Serializable]
	public class CardQO: FTQueryObject {
		#region Internal Data
		private int _cardID = Util.NullUtil.IntNull;
		private int _requestID = Util.NullUtil.IntNull;
		private string _merchantRefCode = null;
		private string _ccNum = null;
		private string _typeCode = null;
		/// <summary>
		/// Start and expiry months and years are strings, not numbers, so no range check or padding
		/// happens here; the value set is the value returned.
		/// </summary>
		private string _startMonth = null;
		private string _startYear = null;
		private string _expMonth = null;
		private string _expYear = null;
		private string _cvcCode = null;
		private string _issueNumber = null;
		/// <summary>
		/// DateTime cannot hold null, so the field starts at NullUtil.DateTimeNull to show it has
		/// not been set.
		/// </summary>
		private DateTime _dateEntered = Util.NullUtil.DateTimeNull;
		#endregion

		#region Constructor(s)
		/// <summary>
		/// Constructor
		/// </summary>
		public CardQO() {
		}
		#endregion

		#region Property Methods
		public int CardID {
			get { return _cardID; }
			set { _cardID = value; }
		}
		public int RequestID {
			get { return _requestID; }
			set { _requestID = value; }
		}
		public string MerchantRefCode {
			get { return _merchantRefCode; }
			set { _merchantRefCode = value; }
		}
		public string CcNum {
			get { return _ccNum; }
			set { _ccNum = value; }
		}
		public string TypeCode {
			get { return _typeCode; }
			set { _typeCode = value; }
		}
		public string StartMonth {
			get { return _startMonth; }
			set { _startMonth = value; }
		}
		public string StartYear {
			get { return _startYear; }
			set { _startYear = value; }
		}
		public string ExpMonth {
			get { return _expMonth; }
			set { _expMonth = value; }
		}
		public string ExpYear {
			get { return _expYear; }
			set { _expYear = value; }
		}
		public string CvcCode {
			get { return _cvcCode; }
			set { _cvcCode = value; }
		}
		public string IssueNumber {
			get { return _issueNumber; }
			set { _issueNumber = value; }
		}
		public DateTime DateEntered {
			get { return _dateEntered; }
			set { _dateEntered = value; }
		}
		#endregion
	}
}
