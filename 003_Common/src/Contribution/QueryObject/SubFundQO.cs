/*
 * Carries a sub fund as a serializable FTQueryObject: ID, name, code, GL account, web-active flag,
 * account reference ID and an optional PledgeDriveQO, plus two ArrayLists that hold several names
 * or IDs at once. It adds a typed Clone over the base copy and a nested class holding a column
 * name for sort order.
 */
using System;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.QueryObject {
	[Serializable]
	public class SubFundQO : FTQueryObject {
		#region Internal Data
		private int _subFundID = NullUtil.IntNull;
		private string _subFundName = null;
		/// <summary>
		/// SubFundNames and SubFundIDs are untyped ArrayLists that start null; callers create them
		/// before adding and cast items when reading.
		/// </summary>
		private System.Collections.ArrayList _subFundNames = null;
		private string _subFundCode = null;
		private string _glAccount = null;
		/// <summary>
		/// IsWebActive is a plain bool starting false, so it cannot express "not given" the way
		/// TriBool fields can.
		/// </summary>
		private bool _isWebActive = false;
		private int _ppAccountReferenceID = NullUtil.IntNull;
		private PledgeDriveQO _pledgeDriveQO = null;
		private System.Collections.ArrayList _subFundIDs = null;
		#endregion
		#region Constructor(s)
		/// <summary>
		/// Constructor
		/// </summary>
		public SubFundQO() {
		}
		#endregion
		#region Property Methods
		public int SubFundID {
			get { return _subFundID; }
			set { _subFundID = value; }
		}
		public string SubFundName {
			get { return _subFundName; }
			set { _subFundName = value; }
		}
		public System.Collections.ArrayList SubFundNames {
			get { return _subFundNames; }
			set { _subFundNames = value; }
		}
		public string SubFundCode {
			get { return _subFundCode; }
			set { _subFundCode = value; }
		}
		public string GLAccount {
			get { return _glAccount; }
			set { _glAccount = value; }
		}
		public bool IsWebActive {
			get { return _isWebActive; }
			set { _isWebActive = value; }
		}
		public int PPAccountReferenceID {
			get { return _ppAccountReferenceID; }
			set { _ppAccountReferenceID = value; }
		}
		public PledgeDriveQO PledgeDriveQO {
			get { return _pledgeDriveQO; }
			set { _pledgeDriveQO = value; }
		}
		public System.Collections.ArrayList SubFundIDs {
			get { return _subFundIDs; }
			set { _subFundIDs = value; }
		}

		/// <summary>
		/// Makes a clone of this object
		/// </summary>
		public new SubFundQO Clone() {
			// CloneQueryObject builds the copy in the base class; the cast throws
			// InvalidCastException if the result is of another type. The new modifier hides the
			// base Clone, so this typed version runs only through a SubFundQO reference.
			return ((SubFundQO)(CloneQueryObject()));
		}
		#endregion

		#region Order By Columns
		public class OrderByColumn {
			/// <summary>
			/// Holds the column name used when sorting by sub fund name.
			/// </summary>
			public const string SubFundName = "sub_fund_name";

			public OrderByColumn() {
			}
		}
		#endregion
	}
}
