/*
 * Holds a type ID, a feature ID and a System.Type in PPType as a serializable FTQueryObject.
 * PPType keeps a Type object, not a name or ID, and starts null until assigned.
 */
using System;
using System.Web;
using System.Web.Security;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing {
	[Serializable]
	public class ChurchTypeProcessorQO : FTQueryObject {
		#region Internal Data
		private int _typeID = Util.NullUtil.IntNull;
		private int _featureID = Util.NullUtil.IntNull;
		private System.Type _ppType = null;
		#endregion

		#region Constructor(s)
		/// <summary>
		/// Constructor
		/// </summary>
		public ChurchTypeProcessorQO() {
		}
		#endregion

		#region Property Methods
		public int TypeID {
			get { return _typeID; }
			set { _typeID = value; }
		}
		public int FeatureID {
			get { return _featureID; }
			set { _featureID = value; }
		}
		public System.Type PPType {
			get { return _ppType; }
			set { _ppType = value; }
		}
		#endregion
	}
}
