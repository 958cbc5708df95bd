/*
 * Carries the fields of an action record as a serializable FTQueryObject: an ID, a name, a default
 * message and a three-state retry flag, each exposed through a plain property.
 */
using System;
using System.Web;
using System.Web.Security;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing {
	[Serializable]
	public class ActionQO: FTQueryObject {
		#region Internal Data
		private int _actionID = Util.NullUtil.IntNull;
		private string _actionName = null;
		private string _defaultMessage = null;
		/// <summary>
		/// The retry flag starts at TriBool.Null rather than false, so a reader can tell "not
		/// given" apart from an explicit no.
		/// </summary>
		private TriBool _hasRetries = TriBool.Null;
		#endregion

		#region Constructor(s)
		/// <summary>
		/// Constructor
		/// </summary>
		public ActionQO() {
		}
		#endregion

		#region Property Methods
		public int ActionID {
			get { return _actionID; }
			set { _actionID = value; }
		}
		public string ActionName {
			get { return _actionName; }
			set { _actionName = value; }
		}
		public string DefaultMessage {
			get { return _defaultMessage; }
			set { _defaultMessage = value; }
		}
		public TriBool HasRetries {
			get { return _hasRetries; }
			set { _hasRetries = value; }
		}
		#endregion
	}
}
