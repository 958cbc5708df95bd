/*
 * Pairs a reason code with an action as a serializable FTQueryObject, keeping both IDs, a message
 * for each, a retry count and an optional loaded ActionQO.
 */
using System;
using System.Web;
using System.Web.Security;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing {
	[Serializable]
	public class ChurchReasonCodeActionQO: FTQueryObject {
		#region Internal Data
		private int _reasonCodeID = Util.NullUtil.IntNull;
		private int _actionID = Util.NullUtil.IntNull;
		private string _reasonMessage = null;
		private string _actionMessage = null;
		/// <summary>
		/// NoRetries starts at NullUtil.IntNull, not the int default, until a count is assigned.
		/// </summary>
		private int _noRetries = Util.NullUtil.IntNull;
		/// <summary>
		/// ActionQO and ActionID are set separately; assigning one does not update the other, so
		/// code filling this object keeps them matching. A non-null ActionQO is serialized along
		/// with this object.
		/// </summary>
		private ActionQO _actionQO = null;
		#endregion

		#region Constructor(s)
		/// <summary>
		/// Constructor
		/// </summary>
		public ChurchReasonCodeActionQO() {
		}
		#endregion

		#region Property Methods
		public int ReasonCodeID {
			get { return _reasonCodeID; }
			set { _reasonCodeID = value; }
		}
		public int ActionID {
			get { return _actionID; }
			set { _actionID = value; }
		}
		public string ReasonMessage {
			get { return _reasonMessage; }
			set { _reasonMessage = value; }
		}
		public string ActionMessage {
			get { return _actionMessage; }
			set { _actionMessage = value; }
		}
		public int NoRetries {
			get { return _noRetries; }
			set { _noRetries = value; }
		}
		public ActionQO ActionQO {
			get { return _actionQO; }
			set { _actionQO = value; }
		}
		#endregion
	}
}
