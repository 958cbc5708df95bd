/*
 * Holds JobAttributeGroup objects on top of FTCollection, with a type-checked Add, a lookup by
 * JobAttributeGroupID, and a typed indexer. XmlInclude makes JobAttributeGroup known to
 * XmlSerializer.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    [XmlInclude(typeof(JobAttributeGroup))]
    public class JobAttributeGroupCollection : FTCollection
	{
        #region Constructor
        public JobAttributeGroupCollection()
        {
		}
		#endregion

		#region Methods
        /// <summary>
        /// Any object other than a JobAttributeGroup, null included, is rejected, and the call
        /// returns int.MinValue.
        /// </summary>
        public override int Add(Object obj)
		{
			if(obj is JobAttributeGroup)
				return this.Add((JobAttributeGroup)obj);
			else
				return int.MinValue;
		}

        public int Add(JobAttributeGroup jobAttributeGroup)
		{
			return base.Add(jobAttributeGroup);
		}        
		#endregion

        #region Methods
        
        /// <summary>
        /// Returns the first group whose JobAttributeGroupID equals ID, scanning in insertion
        /// order, or null if none matches.
        /// </summary>
        public JobAttributeGroup FindByID(int  ID)
        {
            JobAttributeGroup RetObj = null;
            foreach (JobAttributeGroup o in this.Items)
            {
                if (o.JobAttributeGroupID == ID)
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
        /// Returns JobAttributeGroup without a caller-side cast. The getter throws
        /// InvalidCastException if a different type is stored.
        /// </summary>
        public new JobAttributeGroup this[int index]
        {
            get
            {
                return (JobAttributeGroup)base[index];
            }
            set
            {
                base[index] = value;
            }
        }
        #endregion
  
        }
}
