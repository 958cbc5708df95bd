/*
 * Carries the fields of an AVS code record as a serializable FTQueryObject: a numeric ID, the code
 * text, a summary and a description. The properties only store and return values, and each field
 * starts unset, with the ID at NullUtil.IntNull and the strings at null.
 */
using System;
using System.Web;
using System.Web.Security;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing {
	[Serializable]
	public class AvsCodeQO: FTQueryObject {
		#region Internal Data
		private int _avsCodeID = Util.NullUtil.IntNull;
		private string _avsCode = null;
		private string _summary = null;
		private string _description = null;
		#endregion

		#region Constructor(s)
		/// <summary>
		/// Constructor
		/// </summary>
		public AvsCodeQO() {
		}
		#endregion

		#region Property Methods
		public int AvsCodeID {
			get { return _avsCodeID; }
			set { _avsCodeID = value; }
		}
		public string AvsCode {
			get { return _avsCode; }
			set { _avsCode = value; }
		}
		public string Summary {
			get { return _summary; }
			set { _summary = value; }
		}
		public string Description {
			get { return _description; }
			set { _description = value; }
		}
		#endregion
	}
}
