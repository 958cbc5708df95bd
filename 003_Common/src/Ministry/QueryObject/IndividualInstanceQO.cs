/*
 * Carries search values for a person's attendance at an activity instance: individual or visitor,
 * individual type, activity instance and detail, tag comment and code, group, check-in machine,
 * check-in and check-out times, pager code and job. Every property is a plain get/set; IDs start
 * at NullUtil.Int, strings at null and times at NullUtil.DateTimeNull.
 */
using System;

using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class IndividualInstanceQO : FTQueryObject {
		private int  _individualInstanceID = NullUtil.Int;
		private int  _individualID         = NullUtil.Int;
		/// <summary>
		/// IndividualID and VisitorID are separate fields, and this class lets both, one or neither
		/// be set.
		/// </summary>
		private int  _visitorID            = NullUtil.Int;
		private int  _individualTypeID     = NullUtil.Int;
		private int  _activityInstanceID   = NullUtil.Int;
		private int  _activityDetailID     = NullUtil.Int;
		/// <summary>
		/// Tag comment and tag code are independent strings, and both start at null.
		/// </summary>
		private string _tagComment  = null;
		private string _tagCode     = null;
		private int  _individualGroupID    = NullUtil.Int;
		private int  _checkInMachineID     = NullUtil.Int;
		/// <summary>
		/// Check-in and check-out times both start at NullUtil.DateTimeNull because DateTime is a
		/// value type, and no ordering between them is enforced here.
		/// </summary>
		private DateTime _checkInTime      = NullUtil.DateTimeNull;
		private DateTime _checkOutTime     = NullUtil.DateTimeNull;
		private string _pagerCode   = null;
		private int  _jobID                = NullUtil.Int;
		
		public IndividualInstanceQO() : base() {
		}
		
		public int IndividualInstanceID {
			get { return _individualInstanceID; }
			set { _individualInstanceID = value; }
		}
		
		public int IndividualID {
			get { return _individualID; }
			set { _individualID = value; }
		}
		
		public int VisitorID {
			get { return _visitorID; }
			set { _visitorID = value; }
		}
		
		public int IndividualTypeID {
			get { return _individualTypeID; }
			set { _individualTypeID = value; }
		}
		
		public int ActivityInstanceID {
			get { return _activityInstanceID; }
			set { _activityInstanceID = value; }
		}
		
		public int ActivityDetailID {
			get { return _activityDetailID; }
			set { _activityDetailID = value; }
		}
		
		public string TagComment {
			get { return _tagComment; }
			set { _tagComment = value; }
		}
		
		public string TagCode {
			get { return _tagCode; }
			set { _tagCode = value; }
		}
		
		public int IndividualGroupID {
			get { return _individualGroupID; }
			set { _individualGroupID = value; }
		}
		
		public int CheckInMachineID {
			get { return _checkInMachineID; }
			set { _checkInMachineID = value; }
		}
		
		public DateTime CheckInTime {
			get { return _checkInTime; }
			set { _checkInTime = value; }
		}
		
		public DateTime CheckOutTime {
			get { return _checkOutTime; }
			set { _checkOutTime = value; }
		}
		
		public string PagerCode {
			get { return _pagerCode; }
			set { _pagerCode = value; }
		}
		
		public int JobID {
			get { return _jobID; }
			set { _jobID = value; }
		}
		
	} // END CLASS DEFINITION IndividualInstanceQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
