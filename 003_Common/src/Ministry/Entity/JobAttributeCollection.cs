/*
 * Holds JobAttribute objects on top of FTCollection. Add accepts only that type, FindByID searches
 * by JobAttributeID, and the indexer returns typed items. Job and JobAttributeGroup each carry one
 * of these, and XmlInclude registers JobAttribute with XmlSerializer.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
    [Serializable]
    [XmlInclude(typeof(JobAttribute))]
    public class JobAttributeCollection : FTCollection
	{
        #region Constructor
        public JobAttributeCollection()
        {
		}
		#endregion

		#region Methods
        /// <summary>
        /// Non-JobAttribute objects and null are not stored, and the caller gets int.MinValue back.
        /// </summary>
        public override int Add(Object obj)
		{
			if(obj is JobAttribute)
				return this.Add((JobAttribute)obj);
			else
				return int.MinValue;
		}

        public int Add(JobAttribute jobAttribute)
		{
			return base.Add(jobAttribute);
		}        
		#endregion

        #region Methods
        
        /// <summary>
        /// First JobAttribute with a matching JobAttributeID, or null. Items flagged through
        /// IsDeleted are still returned, since the flag is not checked.
        /// </summary>
        public JobAttribute FindByID(int  ID)
        {
            JobAttribute RetObj = null;
            foreach (JobAttribute o in this.Items)
            {
                if (o.JobAttributeID == ID)
                {
                    RetObj = o;
                    break;
                }
            }

            return RetObj;
        }
        #endregion

        /// <summary>
        /// Typed element access. The getter throws InvalidCastException if the element is not a
        /// JobAttribute.
        /// </summary>
        public new JobAttribute this[int index]
        {
            get
            {
                return (JobAttribute)base[index];
            }
            set
            {
                base[index] = value;
            }
        }
  
        }
}
