/*
 * Pairs a job ID with a job information ID and the value stored for that pair, as criteria for the
 * values recorded against a job. Both IDs start at Int32.MinValue and the value starts at null
 * until assigned.
 */
#region Using Directives
using System;
#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
	#region JobJobInformation Query Object

	/// <summary>
	/// Query Object for Information values of a Job.
	/// </summary>
	[ Serializable ]
	public class JobJobInformationQO : Common.QueryObject.FTQueryObject
	{
		private int _jobID            = Int32.MinValue;
		private int _jobInformationID = Int32.MinValue;
		private string _informationValue = null;

		public JobJobInformationQO()
		{
		}

		public int JobID
		{
			get { return _jobID;	}
			set { _jobID = value;	}
		}

		public int JobInformationID
		{
			get { return _jobInformationID; }
			set { _jobInformationID = value; }
		}

		public string InformationValue
		{
			get { return _informationValue; }
			set { _informationValue = value; }
		}
	}
	#endregion
}
