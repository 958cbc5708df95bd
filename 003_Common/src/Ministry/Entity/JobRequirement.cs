/*
 * Links one job to one requirement by their integer IDs, each starting at int.MinValue until set.
 */
using System;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	public class JobRequirement : CymeZa.Common.Entity.FTEntity
	{
		private int _jobID			 = int.MinValue;
		private int _requirementID = int.MinValue;

		public JobRequirement() 
		{
		}
		
		public int JobID
		{
			get { return _jobID; }
			set  { _jobID = value; }
		}

		public int RequirementID
		{
			get { return _requirementID; }
			set  { _requirementID = value; }
		}
	}
}
