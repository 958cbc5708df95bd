/*
 * Carries search values for breakout (individual) groups: ID, name, activity, description and tag
 * code. Integer IDs start at NullUtil.Int and strings at null, and the setters store whatever they
 * receive.
 */
using System;

using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class BreakoutGroupQO : CymeZa.Common.QueryObject.FTQueryObject {
		private int _individualGroupID = NullUtil.Int;
		private string _individualGroupName = null;
		private int _activityID = NullUtil.Int;
		private string _description = null;
		private string _tagCode = null;
		
		public BreakoutGroupQO() : base() {
		}
		
		public int IndividualGroupID {
			get { return _individualGroupID; }
			set { _individualGroupID = value; }
		}
		
		public string IndividualGroupName {
			get { return _individualGroupName; }
			set { _individualGroupName = value; }
		}
		
		public int ActivityID {
			get { return _activityID; }
			set { _activityID = value; }
		}
		
		public string Description {
			get { return _description; }
			set { _description = value; }
		}
		
		public string TagCode {
			get { return _tagCode; }
			set { _tagCode = value; }
		}
		
		/// <summary>
		/// Column name constant for ordering results; it is a plain string, so a misspelled column
		/// is not caught at compile time.
		/// </summary>
		public class OrderByColumn {
			public const string IndividualGroupName  = "individual_group_name";
		} // END CLASS DEFINITION OrderByColumn
		
	} // END CLASS DEFINITION BreakoutGroupQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
