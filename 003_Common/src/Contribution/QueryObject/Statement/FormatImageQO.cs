/*
 * Extends DocumentQO with one integer FormatID, starting at NullUtil.IntNull, so a document record
 * can be tied to a format by number.
 */
using System;
using System.Web;
using System.Web.Security;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject.Statement {
	[Serializable]
	public class FormatImageQO: DocumentQO {
		#region Internal Data
		private int _formatID = Util.NullUtil.IntNull;
		#endregion

		#region Constructor(s)
		/// <summary>
		/// Constructor
		/// </summary>
		public FormatImageQO() {
		}
		#endregion

		#region Property Methods
		public int FormatID {
			get { return _formatID; }
			set { _formatID = value; }
		}
		#endregion
	}
}
