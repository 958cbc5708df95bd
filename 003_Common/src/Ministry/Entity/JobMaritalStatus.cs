/*
 * Records a job's marital status text and the user who last updated it. The IDs start at
 * int.MinValue and the status starts null.
 */
using System;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	public class JobMaritalStatus : CymeZa.Common.Entity.FTEntity
	{
		private int _jobID			 = int.MinValue;
		private string _maritalStatus = null;
		private int _lastUpdatedUserID = int.MinValue;

		public JobMaritalStatus() 
		{
		}
		
		public int JobID
		{
			get { return _jobID; }
			set  { _jobID = value; }
		}

		public string MaritalStatus
		{
			get { return _maritalStatus; }
			set  { _maritalStatus = value; }
		}

		public int LastUpdatedUserID
		{
			get { return _lastUpdatedUserID; }
			set  { _lastUpdatedUserID = value; }
		}
	}
}
