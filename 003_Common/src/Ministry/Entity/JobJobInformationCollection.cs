/*
 * Typed list of JobJobInformation entries with linear lookups by job and by information ID. The
 * XmlInclude attribute lets the XML serializer recognise the element type.
 */
using System;

namespace CymeZa.Common.Ministry.Entity
{
	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(JobJobInformation))]
	public class JobJobInformationCollection : FTCollection
	{
		public JobJobInformationCollection() 
		{
		}

		/// <summary>
		/// Rejects any object that is not a JobJobInformation, null included, by returning
		/// int.MinValue instead of adding it.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is JobJobInformation) 
				return Add((JobJobInformation)obj);
			else
				return int.MinValue;
		}
		
		public int Add(JobJobInformation jobJobInformation)
		{
			return base.Add(jobJobInformation);
		}

		/// <summary>
		/// Matches on JobID, so it returns the first entry for that job in list order, or null if
		/// there is none.
		/// </summary>
		public JobJobInformation FindByID(int JobID)
		{
			JobJobInformation o = null;

			foreach (JobJobInformation userDefinedData in this.Items)
			{
				if (userDefinedData.JobID == JobID)
				{
					o = userDefinedData;
					break;
				}
			}
			return o;
		}

		public JobJobInformation FindByJobInformationID(int JobInformationID)
		{
			JobJobInformation o = null;

			foreach (JobJobInformation userDefinedData in this.Items)
			{
				if (userDefinedData.JobInformationID == JobInformationID)
				{
					o = userDefinedData;
					break;
				}
			}
			return o;
        }
		
		public new JobJobInformation this[int index]
		{
			get{return (JobJobInformation)base[index ];}
			set{base[index] = value;}
		}
    }
}
