#region Using Directives
using System;
#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
	#region JobRequirement Query Object

	[ Serializable ]
	public class JobRequirementQO : Common.QueryObject.FTQueryObject
	{
		/// <summary>
		/// Links a job to a requirement. Both IDs start at Int32.MinValue, so an unassigned ID
		/// stays distinguishable from 0.
		/// </summary>
		private int	 _jobID          = Int32.MinValue;
		private int  _requirementID  = Int32.MinValue;

		public JobRequirementQO()
		{
		}

		/// <summary>
		/// Gets or sets the job ID.
		/// </summary>
		public int JobID
		{
			get { return _jobID;	}
			set { _jobID = value;	}
		}
		
		/// <summary>
		/// Gets or sets the requirement ID.
		/// </summary>
		public int RequirementID
		{
			get { return _requirementID; }
			set { _requirementID = value; }
		}
	}
	#endregion
}
