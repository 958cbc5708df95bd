/*
 * Holds one pairing of a job with a job attribute as two integer IDs, both starting at
 * int.MinValue until assigned.
 */
using System;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	public class JobJobAttribute : CymeZa.Common.Entity.FTEntity
	{
		private int _jobID = int.MinValue;
		private int _jobAttrbiuteID = int.MinValue;
		
		public JobJobAttribute() 
		{
		}
	
		public int JobID
		{
			get { return _jobID; }
			set  { _jobID = value; }
		}

		public int JobAttributeID
		{
			get { return _jobAttrbiuteID; }
			set  { _jobAttrbiuteID = value; }
		}
	}
}
