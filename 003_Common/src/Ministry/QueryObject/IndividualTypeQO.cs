/*
 * Search values for an individual type: its ID, owning group ID, name and a timesheet flag, each
 * behind a get/set property over this-qualified fields.
 */
using System;

using CymeZa.Common.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class IndividualTypeQO : CymeZa.Common.QueryObject.FTQueryObject {
		private int _individualTypeID = NullUtil.Int;
		private int _individualTypeGroupID = NullUtil.Int;
		private string _individualTypeName = null;
		/// <summary>
		/// A three-state flag starting at TriBool.Null, so a caller can leave it unset instead of
		/// choosing true or false.
		/// </summary>
		private TriBool _hasTimesheet = TriBool.Null;

		public IndividualTypeQO() : base() {
		}
		
		public int IndividualTypeID 
		{
			get { return this._individualTypeID; }
			set { this._individualTypeID = value; }
		}
		
		public int IndividualTypeGroupID 
		{
			get { return this._individualTypeGroupID; }
			set { this._individualTypeGroupID = value; }
		}
		
		public string IndividualTypeName 
		{
			get { return this._individualTypeName; }
			set { this._individualTypeName = value; }
		}

		public TriBool HasTimesheet 
		{
			get { return this._hasTimesheet; }
			set { this._hasTimesheet = value; }
		}
		
	} // END CLASS DEFINITION IndividualTypeQO
	
} // END namespace CymeZa.Common.Ministry.QueryObject
