/*
 * Ties a job to a status group and a status, plus a StatusSelectlist value. All four fields are
 * integers starting at int.MinValue, so an unassigned field can be told apart from zero.
 */
using System;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	public class JobStatusRestriction : CymeZa.Common.Entity.FTEntity
	{
		private int _jobID = int.MinValue;
		private int _statusGroupID = int.MinValue;
		private int _statusID = int.MinValue;
		private int _statusSelectlist = int.MinValue;
		
		public JobStatusRestriction() 
		{
		}
		
		public int JobID
		{
			get { return _jobID; }
			set  { _jobID = value; }
		}

		public int StatusGroupID
		{
			get { return _statusGroupID; }
			set  { _statusGroupID = value; }
		}

		public int StatusID
		{
			get { return _statusID; }
			set  { _statusID = value; }
		}

		public int StatusSelectlist
		{
			get { return _statusSelectlist; }
			set  { _statusSelectlist = value; }
		}
	}
}
