/*
 * Typed list of JobStatusRestriction entries with three first-match lookups: by job, by status and
 * by status group. Each lookup scans the list in order and returns null when nothing matches.
 */
using System;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(JobStatusRestriction))]
	public class JobStatusRestrictionCollection : FTCollection
	{
		public JobStatusRestrictionCollection() 
		{
		}

		/// <summary>
		/// Objects that are not JobStatusRestriction, and null, are not stored; the caller gets
		/// int.MinValue instead of an index.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is JobStatusRestriction) 
				return Add((JobStatusRestriction)obj);
			else
				return int.MinValue;
		}
		
		public int Add(JobStatusRestriction jobStatusRestriction)
		{
			return base.Add(jobStatusRestriction);
		}

		/// <summary>
		/// Compares against JobID, because the entity has no restriction ID of its own.
		/// </summary>
		public JobStatusRestriction FindByID(int ID)
		{
			JobStatusRestriction o = null;

			foreach (JobStatusRestriction jobStatusRestriction in this.Items)
			{
				if (jobStatusRestriction.JobID == ID)
				{
					o = jobStatusRestriction;
					break;
				}
			}
			return o;
		}

		public JobStatusRestriction FindByStatusID(int statusID)
		{
			JobStatusRestriction o = null;

			foreach (JobStatusRestriction jobStatusRestriction in this.Items)
			{
				if (jobStatusRestriction.StatusID == statusID)
				{
					o = jobStatusRestriction;
					break;
				}
			}
			return o;
		}

		/// <summary>
		/// When several entries share the group, only the first one in list order is returned.
		/// </summary>
		public JobStatusRestriction FindByStatusGroupID(int statusGroupID)
		{
			JobStatusRestriction o = null;

			foreach (JobStatusRestriction jobStatusRestriction in this.Items)
			{
				if (jobStatusRestriction.StatusGroupID == statusGroupID)
				{
					o = jobStatusRestriction;
					break;
				}
			}
			return o;
		}
		
		public new JobStatusRestriction this[int index]
		{
			get{return (JobStatusRestriction)base[index ];}
			set{base[index] = value;}
		}
	}
}
