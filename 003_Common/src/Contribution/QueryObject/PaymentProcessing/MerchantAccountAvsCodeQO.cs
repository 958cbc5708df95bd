/*
 * Links a merchant account to an AVS code by holding just the two integer IDs in a serializable
 * FTQueryObject. Both start at NullUtil.IntNull, and no object is loaded for either side.
 */
using System;
using System.Web;
using System.Web.Security;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing {
	[Serializable]
	public class MerchantAccountAvsCodeQO: FTQueryObject {
		#region Internal Data
		private int _merchantAccountID = Util.NullUtil.IntNull;
		private int _avsCodeID = Util.NullUtil.IntNull;
		#endregion

		#region Constructor(s)
		/// <summary>
		/// Constructor
		/// </summary>
		public MerchantAccountAvsCodeQO() {
		}
		#endregion

		#region Property Methods
		public int MerchantAccountID {
			get { return _merchantAccountID; }
			set { _merchantAccountID = value; }
		}
		public int AvsCodeID {
			get { return _avsCodeID; }
			set { _avsCodeID = value; }
		}
		#endregion
	}
}
