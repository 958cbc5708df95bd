/*
 * Extends DocumentQO with a format ID, an owning user ID, a three-state share flag and an optional
 * FormatImageQO, all as plain properties.
 */
using System;
using System.Web;
using System.Web.Security;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject.Statement {
	[Serializable]
	public class FormatQO: DocumentQO {
		#region Internal Data
		private int _formatID = Util.NullUtil.IntNull;
		private int _userID = Util.NullUtil.IntNull;
		private TriBool _shareFormat = TriBool.Null;
		/// <summary>
		/// FormatImageQO carries its own FormatID; setting this property does not copy FormatID
		/// into it or check that the two match.
		/// </summary>
		private FormatImageQO _formatImageQO = null;
		#endregion

		#region Constructor(s)
		/// <summary>
		/// Constructor
		/// </summary>
		public FormatQO() {
		}
		#endregion

		#region Property Methods
		public int FormatID {
			get { return _formatID; }
			set { _formatID = value; }
		}
		public int UserID {
			get { return _userID; }
			set { _userID = value; }
		}
		public TriBool ShareFormat {
			get { return _shareFormat; }
			set { _shareFormat = value; }
		}
		public FormatImageQO FormatImageQO {
			get { return _formatImageQO; }
			set { _formatImageQO = value; }
		}
		#endregion
	}
}
