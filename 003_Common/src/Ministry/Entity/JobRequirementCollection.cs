/*
 * Typed list of JobRequirement links with first-match searches by job ID or requirement ID. Each
 * search returns null when nothing matches or the list is empty.
 */
using System;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(JobRequirement))]
	public class JobRequirementCollection : FTCollection
	{
		public JobRequirementCollection() 
		{
		}

		/// <summary>
		/// Objects of any other type, and null, are skipped and reported with int.MinValue.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is JobRequirement) 
				return Add((JobRequirement)obj);
			else
				return int.MinValue;
		}
		
		public int Add(JobRequirement jobRequirement)
		{
			return base.Add(jobRequirement);
		}

		/// <summary>
		/// Matches on JobID, so when one job has several requirements only the first in list order
		/// comes back.
		/// </summary>
		public JobRequirement FindByID(int ID)
		{
			JobRequirement o = null;

			foreach (JobRequirement userDefinedData in this.Items)
			{
				if (userDefinedData.JobID == ID)
				{
					o = userDefinedData;
					break;
				}
			}
			return o;
		}

		public JobRequirement FindByRequirementID(int requirementID)
		{
			JobRequirement o = null;

			foreach (JobRequirement userDefinedData in this.Items)
			{
				if (userDefinedData.RequirementID == requirementID)
				{
					o = userDefinedData;
					break;
				}
			}
			return o;
		}
		
		public new JobRequirement this[int index]
		{
			get{return (JobRequirement)base[index ];}
			set{base[index] = value;}
		}
	}
}
