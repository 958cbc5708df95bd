/*
 * Typed list of JobMaritalStatus entries with first-match linear searches by job ID and by status
 * text.
 */
using System;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(JobMaritalStatus))]
	public class JobMaritalStatusCollection : FTCollection
	{
		public JobMaritalStatusCollection() 
		{
		}

		/// <summary>
		/// Anything other than a JobMaritalStatus, null included, is not added, and int.MinValue is
		/// returned.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is JobMaritalStatus) 
				return Add((JobMaritalStatus)obj);
			else
				return int.MinValue;
		}
		
		public int Add(JobMaritalStatus jobMaritalStatus)
		{
			return base.Add(jobMaritalStatus);
		}

		public JobMaritalStatus FindByID(int ID)
		{
			JobMaritalStatus o = null;

			foreach (JobMaritalStatus userDefinedData in this.Items)
			{
				if (userDefinedData.JobID == ID)
				{
					o = userDefinedData;
					break;
				}
			}
			return o;
		}

		/// <summary>
		/// Compares with the string == operator, so the match is exact and case-sensitive; passing
		/// null finds the first entry whose status is still null.
		/// </summary>
		public JobMaritalStatus FindByMaritalStatus(string maritalStatus)
		{
			JobMaritalStatus o = null;

			foreach (JobMaritalStatus userDefinedData in this.Items)
			{
				if (userDefinedData.MaritalStatus == maritalStatus)
				{
					o = userDefinedData;
					break;
				}
			}
			return o;
		}
		
		public new JobMaritalStatus this[int index]
		{
			get{return (JobMaritalStatus)base[index ];}
			set{base[index] = value;}
		}
	}
}
