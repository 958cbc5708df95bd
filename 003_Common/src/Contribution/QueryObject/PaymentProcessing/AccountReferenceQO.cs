/*
 * Holds the fields of an account reference record as a serializable query object derived from
 * FTQueryObject, with one getter/setter pair per field and no logic of its own. Each int field
 * starts at NullUtil.IntNull and each string at null, so a caller can tell which values were
 * filled in.
 */
using System;
using System.Web;
using System.Web.Security;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing {
	[Serializable]
	public class AccountReferenceQO: FTQueryObject {
		#region Internal Data
		private int _accountReferenceID = Util.NullUtil.IntNull;
		private string _accountCode = null;
		private string _accountDesc = null;
		private string _majorAccountCode = null;
		/// <summary>
		/// MerchantAccountID is kept as a plain int key; no merchant account object is held here.
		/// </summary>
		private int _merchantAccountID = Util.NullUtil.IntNull;

		#endregion

		#region Constructor(s)
		/// <summary>
		/// Constructor
		/// </summary>
		public AccountReferenceQO() {
		}
		#endregion

		#region Property Methods
		public int AccountReferenceID {
			get { return _accountReferenceID; }
			set { _accountReferenceID = value; }
		}
		public string AccountCode {
			get { return _accountCode; }
			set { _accountCode = value; }
		}
		public string AccountDesc {
			get { return _accountDesc; }
			set { _accountDesc = value; }
		}
		public string MajorAccountCode {
			get { return _majorAccountCode; }
			set { _majorAccountCode = value; }
		}
		public int MerchantAccountID {
			get { return _merchantAccountID; }
			set { _merchantAccountID = value; }
		}
		#endregion
	}
}
