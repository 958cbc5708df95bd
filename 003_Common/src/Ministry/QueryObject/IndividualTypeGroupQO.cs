/*
 * Search values for a group of individual types: ID, name and last-updating user ID.
 * IndividualTypeQO refers to a group through its IndividualTypeGroupID.
 */
using System;

using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class IndividualTypeGroupQO : CymeZa.Common.QueryObject.FTQueryObject {
		private int _individualTypeGroupID = NullUtil.Int;
		private string _individualTypeGroupName = null;
		/// <summary>
		/// A user ID stored as a plain int starting at NullUtil.Int; this class does not set it
		/// itself.
		/// </summary>
		private int _lastUpdatedUserID = NullUtil.Int;

		public IndividualTypeGroupQO() : base() {
		}
		
		public int IndividualTypeGroupID 
		{
			get { return this._individualTypeGroupID; }
			set { this._individualTypeGroupID = value; }
		}
		
		public string IndividualTypeGroupName 
		{
			get { return this._individualTypeGroupName; }
			set { this._individualTypeGroupName = value; }
		}
		
		public int LastUpdatedUserID 
		{
			get { return this._lastUpdatedUserID; }
			set { this._lastUpdatedUserID = value; }
		}
		
	} // END CLASS DEFINITION IndividualTypeGroupQO
	
} // END namespace CymeZa.Common.Ministry.QueryObject
