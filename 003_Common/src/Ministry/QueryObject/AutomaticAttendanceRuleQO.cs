/*
 * Holds search values for automatic attendance rules: a rule ID, ministry, activity, activity
 * detail and a three-state flag, each behind a plain get/set property with no checks. It extends
 * FTQueryObject and is marked serializable, so its field values travel with it.
 */
using System;

using CymeZa.Common;
using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class AutomaticAttendanceRuleQO : FTQueryObject {
		private int  _automaticAttendanceRuleID = NullUtil.Int;
		private int  _ministryID                = NullUtil.Int;
		private int  _activityID                = NullUtil.Int;
		private int  _activityDetailID          = NullUtil.Int;
		/// <summary>
		/// Three-state rather than bool, so it can start at TriBool.Null as well as hold true or
		/// false.
		/// </summary>
		private TriBool _useMinistryWrite       = TriBool.Null;
		
		public AutomaticAttendanceRuleQO() : base() {
		}
		
		public int AutomaticAttendanceRuleID {
			get { return _automaticAttendanceRuleID; }
			set { _automaticAttendanceRuleID = value; }
		}

		public int MinistryID {
			get { return _ministryID; }
			set { _ministryID = value; }
		}
		
		public int ActivityID {
			get { return _activityID; }
			set { _activityID = value; }
		}
		
		public int ActivityDetailID {
			get { return _activityDetailID; }
			set { _activityDetailID = value; }
		}
		
		public TriBool UseMinistryWrite {
			get { return _useMinistryWrite; }
			set { _useMinistryWrite = value; }
		}
		
	} // END CLASS DEFINITION AutomaticAttendanceRuleQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
