/*
 * Keeps Job objects on top of FTCollection, adding only Jobs, finding one by JobID, and indexing
 * them as Job. XmlInclude registers Job with XmlSerializer for the collection's elements.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    [XmlInclude(typeof(Job))]
    public class JobCollection : FTCollection
	{
        #region Constructor
        public JobCollection()
        {
		}
		#endregion

		#region Methods
        /// <summary>
        /// Non-Job input and null are not added, and int.MinValue comes back in place of an index.
        /// </summary>
        public override int Add(Object obj)
		{
			if(obj is Job)
				return this.Add((Job)obj);
			else
				return int.MinValue;
		}

        public int Add(Job job)
		{
			return base.Add(job);
		}        
		#endregion

        #region Methods
        
        /// <summary>
        /// Linear search on JobID that returns the first match or null. Looking up int.MinValue
        /// would find a job whose id was never set.
        /// </summary>
        public Job FindByID(int  ID)
        {
            Job RetObj = null;
            foreach (Job o in this.Items)
            {
                if (o.JobID == ID)
                {
                    RetObj = o;
                    break;
                }
            }

            return RetObj;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Typed indexer; the getter's cast throws InvalidCastException if the element at that
        /// index is not a Job.
        /// </summary>
        public new Job this[int index]
        {
            get
            {
                return (Job)base[index];
            }
            set
            {
                base[index] = value;
            }
        }
        #endregion
    }
}
