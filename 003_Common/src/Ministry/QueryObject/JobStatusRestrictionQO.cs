/*
 * Holds criteria for status restrictions on a job: a job ID, a status group ID, a status ID and
 * StatusSelectlist, all ints that start at Int32.MinValue.
 */
using System;

namespace CymeZa.Common.Ministry.QueryObject
{
	/// <summary>
	/// Summary description for JobStatusRestrictionQO.
	/// </summary>
	[ Serializable ]
	public class JobStatusRestrictionQO : Common.QueryObject.FTQueryObject
	{
		private int _jobID  = Int32.MinValue;
		private int _statusGroupID = Int32.MinValue;
		private int _statusID = Int32.MinValue;
		private int _statusSelectlist = Int32.MinValue;


		public JobStatusRestrictionQO() {}
		
		public int JobID
		{
			get { return _jobID; }
			set { _jobID = value; } 
		}

		public int StatusGroupID
		{
			get { return _statusGroupID; }
			set { _statusGroupID = value; }
		}

		/// <summary>
		/// The setter is declared before the getter here, which has no effect on behavior.
		/// </summary>
		public int StatusID
		{
			set { _statusID = value; }
			get { return _statusID; }
		}

		public int StatusSelectlist
		{
			set { _statusSelectlist = value; }
			get { return _statusSelectlist; }
		}

	}
}
